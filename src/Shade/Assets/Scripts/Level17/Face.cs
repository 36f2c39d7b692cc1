/*
 * Each face can be clicked once. Every click raises the shared faceNumber, and the click that
 * brings it to 10 or more wins the level.
 */
using UnityEngine;

public class Face : MonoBehaviour {
	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void OnMouseUpAsButton() {
		AnimationContro.Instance.faceNumber++;
		
		if (AnimationContro.Instance.faceNumber >= 10) {
			//播放trump3的声音
			GameMusicController.Instance.Level17Smile3 ();

			GUIManager.Instance.gameWin = true;

				}

		// Turning off the collider stops the same face from counting twice until ReStartGame.
		collider2D.enabled = false;

	}


	public void ReStartGame(){
		collider2D.enabled = true;
	}



}
