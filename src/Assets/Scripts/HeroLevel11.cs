/*
 * Plays the hero's reactions in the pole level by polling, each frame, the AnimationContro flags
 * that the click scripts set. clickTime and winLevel11 are cleared here after use, so they act as
 * one-shot events. clickPhone and the stone/stop flags stay raised, so local latches keep each of
 * those reactions to once per round. ReStartGame clears the latches and loops the idle animation.
 */
using UnityEngine;
using System.Collections;

public class HeroLevel11 : MonoBehaviour {
	
	private SkeletonAnimation skeletonAnimation;

	bool clickPhone;
	bool clickStop;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		GameMusicController.Instance.Level05BackMusic ();
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		skeletonAnimation.state.AddAnimation(0,"game",true,0);
	}
	
	// Update is called once per frame
	void Update () {
		if (AnimationContro.Instance.clickTime) {
			// The clock sound follows 0.3 s after this animation starts, through the ClickTime
			// coroutine.
			StartCoroutine("ClickTime");
			skeletonAnimation.state.SetAnimation(0,"clickTime",false);
			AnimationContro.Instance.clickTime=false;
		}
		if (AnimationContro.Instance.clickPhone && !clickPhone) {
			GameMusicController.Instance.ClickPhone ();

			StartCoroutine("ClickPhone");
			skeletonAnimation.state.SetAnimation(0,"clickPhone",false);
			clickPhone=true;
		}
		if (AnimationContro.Instance.clickStone || AnimationContro.Instance.clickStop) {
			// Stone and red-light clicks share this single latch, so only the first of them plays
			// the reaction.
			if(!clickStop){
				GameMusicController.Instance.ClickSton ();
				skeletonAnimation.state.SetAnimation(0,"clickStone",false);
				clickStop=true;
			}
		}

		if (AnimationContro.Instance.winLevel11) {
			GameMusicController.Instance.Level11Run ();
			skeletonAnimation.state.SetAnimation(0,"gameWin",false);
			AnimationContro.Instance.winLevel11=false;
		}
	}

	IEnumerator ClickPhone(){
		yield return new WaitForSeconds (0.8f);
		// The stone sound follows the phone animation 0.8 s later.
		GameMusicController.Instance.ClickSton();
	}

	IEnumerator ClickTime(){
		yield return new WaitForSeconds (0.3f);
		GameMusicController.Instance.ClickTime();
	}

	public void ReStartGame(){
		clickPhone = false;
		clickStop = false;
		skeletonAnimation.state.SetAnimation(0,"game",true);

	}
}
