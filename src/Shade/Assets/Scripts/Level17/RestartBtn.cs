/*
 * A click plays the button sound, sets AnimationContro.GUIActive and logs the value.
 */
using UnityEngine;

public class RestartBtn : MonoBehaviour {

	void OnMouseUpAsButton()
	{

		GameMusicController.Instance.Button ();

		AnimationContro.Instance.GUIActive = true;
		Debug.Log (AnimationContro.Instance.GUIActive + "GUIActive");


	}
}
