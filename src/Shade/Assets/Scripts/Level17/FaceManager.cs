/*
 * Holds the nine face sprites of level 17 and manages their colliders as a group. When
 * AnimationContro.endTime is set as the countdown runs out, Update disables every collider so no
 * more faces can be clicked. The local endTime flag makes that happen once. On restart, every face
 * object is reactivated and its collider re-enabled, and the flag is cleared so the shutdown can
 * happen again in the next round.
 */
using UnityEngine;

public class FaceManager : MonoBehaviour {

	public tk2dSprite face1;
	public tk2dSprite face2;
	public tk2dSprite face3;
	public tk2dSprite face4;
	public tk2dSprite face5;
	public tk2dSprite face6;
	public tk2dSprite face7;
	public tk2dSprite face8;
	public tk2dSprite face9;


	bool endTime;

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
	
		// The shared endTime may stay set across frames, so the local flag keeps this shutdown
		// from repeating every frame.
		if (AnimationContro.Instance.endTime && !endTime) {
			face1.collider2D.enabled = false;
			face2.collider2D.enabled = false;
			face3.collider2D.enabled = false;
			face4.collider2D.enabled = false;
			face5.collider2D.enabled = false;
			face6.collider2D.enabled = false;
			face7.collider2D.enabled = false;
			face8.collider2D.enabled = false;
			face9.collider2D.enabled = false;

			endTime = true;

				}

	}//update

	public void ReStartGame(){
		
		// The faces are set active before their colliders are enabled again, so every face is back
		// in play.
		face1.gameObject.SetActive (true);
		face2.gameObject.SetActive (true);
		face3.gameObject.SetActive (true);
		face4.gameObject.SetActive (true);
		face5.gameObject.SetActive (true);
		face6.gameObject.SetActive (true);
		face7.gameObject.SetActive (true);
		face8.gameObject.SetActive (true);
		face9.gameObject.SetActive (true);
		
		face1.collider2D.enabled = true;
		face2.collider2D.enabled = true;
		face3.collider2D.enabled = true;
		face4.collider2D.enabled = true;
		face5.collider2D.enabled = true;
		face6.collider2D.enabled = true;
		face7.collider2D.enabled = true;
		face8.collider2D.enabled = true;
		face9.collider2D.enabled = true;
		
		endTime = false;

	}

}//class
