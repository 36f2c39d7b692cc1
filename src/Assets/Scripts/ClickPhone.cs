/*
 * Clicking the phone loses the round and raises AnimationContro's clickPhone flag, which the hero
 * and pole scripts read to play their reactions. The collider stays off after any win or loss
 * until restart.
 */
using UnityEngine;
//手机
public class ClickPhone : MonoBehaviour {
	
	void OnMouseUpAsButton(){
		GUIManager.Instance.gameLose=true;
		AnimationContro.Instance.clickPhone=true;
	}
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	// Update is called once per frame
	void Update () {
		if (GUIManager.Instance.gameLose || GUIManager.Instance.gameWin) {
			collider2D.enabled=false;
		}
	}

	public void ReStartGame(){
		collider2D.enabled = true;
	}
}
