/*
 * A wire click raises AnimationContro.clickWire and disables this collider until ReStartGame
 * re-enables it.
 */
using UnityEngine;

public class FixWire : MonoBehaviour {

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	void OnMouseUpAsButton(){
		AnimationContro.Instance.clickWire = true;
		collider2D.enabled = false;
	}
	
	public void ReStartGame(){
		collider2D.enabled = true;
	}
}
