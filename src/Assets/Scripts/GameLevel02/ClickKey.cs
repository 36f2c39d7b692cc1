/*
 * Clicking the key loses the round and raises clickKey so the hero plays the pick-key sequence;
 * the collider is disabled on any win or loss and restored on restart.
 */
using UnityEngine;

public class ClickKey : MonoBehaviour {
	private bool isWin;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void Update () {
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			// isWin only makes the disable run once per round.
			if(!isWin){
				collider2D.enabled = false;
				isWin = true;
			}
		}
	}

	void OnMouseUpAsButton () {
		AnimationContro.Instance.clickKey = true;
		GUIManager.Instance.gameLose = true;
		collider2D.enabled = false;
	}

	public void ReStartGame(){
		isWin = false;
		collider2D.enabled = true;
	}
}
