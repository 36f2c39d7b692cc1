/*
 * A TV click plays two sounds, raises AnimationContro.clickTV and disables the collider. A restart
 * keeps it disabled, and Animation20 re-enables it once the wire is fixed.
 */
using UnityEngine;

public class OpenTV : MonoBehaviour {

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void OnMouseUpAsButton(){

		GameMusicController.Instance.TurnOnTV ();
		GameMusicController.Instance.SoundTV ();
		AnimationContro.Instance.clickTV = true;
		
		collider2D.enabled = false;
	}

	public void ReStartGame(){
		collider2D.enabled = false;
	}
}
