/*
 * A clickable face that plays a random one of three sounds, adds one to
 * AnimationContro.faceNumber, and hides itself.
 */
using UnityEngine;

public class Face1 : MonoBehaviour {
	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void Start(){
		collider2D.enabled = true ;
		gameObject.SetActive (true); ;
	}

	void OnMouseUpAsButton() {
		// The integer Random.Range excludes its upper bound, so smile is 1, 2 or 3.
		int smile = Random.Range (1,4);
		if (smile == 1) {
			//播放trump1的声音
			GameMusicController.Instance.Level17Smile1 ();
				}
		if (smile == 2) {
			//播放2trump
			GameMusicController.Instance.Level17Smile2 ();
				}
		if (smile == 3) {
			//播放3trump
			GameMusicController.Instance.Level17Smile3 ();
				}
		AnimationContro.Instance.faceNumber++;
		collider2D.enabled = false;
		// Deactivating the object calls OnDisable, which removes the restart handler, so a clicked
		// face does not get later restarts.
		gameObject.SetActive( false );
	}

	public void ReStartGame(){
		collider2D.enabled = true;
	}

}//class
