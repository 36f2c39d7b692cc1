/*
 * Clicking the sign plays its sound and sets clickSymbol, which the door scripts read to swap door
 * positions; clicks are blocked after a win or loss until restart.
 */
using UnityEngine;

public class ClickSign : MonoBehaviour {
	private bool isWin;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void Update () {
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			if(!isWin){
				collider2D.enabled = false;
				isWin = true;
			}
		}
	}

	void OnMouseUpAsButton () {
		GameMusicController.Instance.ClickSign();
		AnimationContro.Instance.clickSymbol = true;
	}

	public void ReStartGame(){
		isWin = false;
		collider2D.enabled = true;
	}
}
