/*
 * Clicking the wire loses the round; the collider is switched off after any win or loss and comes
 * back on restart.
 */
using UnityEngine;

public class ClickWire : MonoBehaviour {
    void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Update(){
		if(GUIManager.Instance.gameWin || GUIManager.Instance.gameLose){
			collider2D.enabled = false;
		}
	}

	void OnMouseUpAsButton () {
		AnimationContro.Instance.clickWire = true;
		GUIManager.Instance.gameLose = true;
		collider2D.enabled = false;
	}

	public void ReStartGame(){
		collider2D.enabled = true;
	}
}
