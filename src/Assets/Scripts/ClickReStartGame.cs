/*
 * On click, plays the button sound, sets floatGUIActive, then raises restart.
 */
using UnityEngine;

public class ClickReStartGame : MonoBehaviour {
	void OnMouseUpAsButton () {
		GameMusicController.Instance.Button();
		GUIManager.Instance.floatGUIActive = true;
		GameEventManager.TriggerRestartGame();
	}
}
