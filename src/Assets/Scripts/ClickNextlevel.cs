/*
 * A click plays the button sound, bumps the shared level number, shows the float GUI and fires the
 * next-level event.
 */
using UnityEngine;

public class ClickNextlevel : MonoBehaviour {
	void OnMouseUpAsButton () {
		GameMusicController.Instance.Button();
		GUIManager.Instance.levelNumber ++;
		GUIManager.Instance.floatGUIActive = true;
		GameEventManager.TriggerNextLevelGame();
	}
}
