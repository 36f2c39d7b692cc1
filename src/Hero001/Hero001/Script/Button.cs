/*
 * A click increments the level number, then fires the next-level event.
 */
using UnityEngine;

public class Button : MonoBehaviour {

	void OnMouseUpAsButton(){
		GameMusicController.Instance.Button ();
		GUIManager.Instance.levelNumber++;
		GameEventManager.TriggerNextLevelGame();
	}
}
