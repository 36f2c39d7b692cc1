/*
 * Clicking the man's door plays its sound and the "mandoor" animation without ending the round;
 * the collider is switched off after a win or loss and back on at restart.
 */
using UnityEngine;

public class ClickManDoor : MonoBehaviour {
	private SkeletonAnimation skeletonAnimation;
	private bool isWin;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
	}

	void Update () {
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			if(!isWin){
				collider2D.enabled = false;
				isWin = true;
			}
		}
	}

	void OnMouseUpAsButton () {
		GameMusicController.Instance.OpenManDoor();
		// The collider stays on, so each further click restarts the animation from its beginning.
		skeletonAnimation.state.SetAnimation(0,"mandoor",false);
	}
	
	public void ReStartGame(){
		isWin = false;
		collider2D.enabled = true;
	}
}
