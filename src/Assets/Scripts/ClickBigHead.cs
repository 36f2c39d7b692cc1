/*
 * Counts clicks on the big head into AnimationContro's shared clickBigNumber and plays a head
 * shake and flags a loss at ten. The small-head script reads and writes the same two counters, so
 * the two heads share one limit.
 */
using UnityEngine;

public class ClickBigHead : MonoBehaviour {

	private SkeletonAnimation skeletonAnimation;
	bool isShake;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		GameMusicController.Instance.Level02BackMusic ();
		isShake = false;
		skeletonAnimation=GetComponent<SkeletonAnimation>();
	}
	
	// Update is called once per frame
	void Update () {
		// The first branch needs ten clicks on this head alone. The second needs at least one
		// click here and ten on both heads together, e.g. 4 big + 6 small. isShake keeps the shake
		// to once per round.
		if (AnimationContro.Instance.clickBigNumber >= 10 && !isShake) {
			GameMusicController.Instance.BigHead ();
			skeletonAnimation.state.SetAnimation (0, "shake-head", false);
			isShake=true;
			GUIManager.Instance.gameLose=true;
		} else if (AnimationContro.Instance.clickBigNumber != 0 && AnimationContro.Instance.clickBigNumber + AnimationContro.Instance.clickSmallNumber >= 10 && !isShake) {
			GameMusicController.Instance.BigHead ();
			skeletonAnimation.state.SetAnimation (0, "shake-head", false);
			isShake = true;
			GUIManager.Instance.gameLose=true;
		}

		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			// Stays disabled until ReStartGame turns it back on.
			collider2D.enabled=false;
		}
	}

	void OnMouseUpAsButton(){
		Debug.Log ("click big button");
		AnimationContro.Instance.clickBigNumber++;
	}

	public void ReStartGame(){
		isShake = false;
		collider2D.enabled = true;
	}
}
