/*
 * Clicking sets floatGUIActive and raises the shared restart event.
 */
using UnityEngine;

public class ReStartGameBtn : MonoBehaviour {

	void OnMouseUpAsButton()
	{
		GUIManager.Instance.floatGUIActive = true;

		GameEventManager.TriggerRestartGame ();
	}
}//class
