/*
 * A click on the red button loses the level: it plays its sound, sets gameLose and stops the level
 * music. After any win or loss the collider stays off until ReStartGame.
 */
using UnityEngine;

public class ClickRedButton : MonoBehaviour {

	void OnMouseUpAsButton(){
		GameMusicController.Instance.RedBtn ();

		GUIManager.Instance.gameLose = true;
				
		GameMusicController.Instance.SmileLevel15 (false);
	}

	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	// Update is called once per frame
	void Update () {
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			collider.enabled = false;
		}

	}//update

	public void ReStartGame(){
		collider.enabled = true;
	}
}//class
