/*
 * Does for the small head what the big-head script does for the big one. Clicks raise the shared
 * clickSmallNumber. At ten clicks on this head alone, or ten on both heads with at least one here,
 * the head shakes once and a loss is flagged.
 */
using UnityEngine;

public class ClickSmallHead : MonoBehaviour {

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
		isShake=false;
		skeletonAnimation=GetComponent<SkeletonAnimation>();
	}
	
	// Update is called once per frame
	void Update () {
		if (AnimationContro.Instance.clickSmallNumber >= 10 && !isShake) {
			GameMusicController.Instance.SmallHead ();
			skeletonAnimation.state.SetAnimation (0, "shake-head", false);
			isShake=true;
			GUIManager.Instance.gameLose=true;
		}else if(AnimationContro.Instance.clickBigNumber+AnimationContro.Instance.clickSmallNumber>=10 && AnimationContro.Instance.clickSmallNumber!=0 && !isShake){
			GameMusicController.Instance.SmallHead ();
			skeletonAnimation.state.SetAnimation (0, "shake-head", false);
			isShake=true;
			GUIManager.Instance.gameLose=true;
		}

		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			// Disabled on any win or loss; ReStartGame re-enables it.
			collider2D.enabled=false;
		}
	}
	
	void OnMouseUpAsButton(){
		Debug.Log ("click big button");
		AnimationContro.Instance.clickSmallNumber++;
	}

	public void ReStartGame(){
		isShake = false;
		collider2D.enabled = true;
	}
}
