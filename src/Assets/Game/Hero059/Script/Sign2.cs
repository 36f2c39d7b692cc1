/*
 * Last step of the sign order: after Sign3, Sign1 and Sign4, this sign is valid only once
 * clickFourSign is set, and then it sets clickTwoSign.
 */
using UnityEngine;

public class Sign2 : MonoBehaviour {
	SkeletonAnimation skeletonAnimation;
	public SkeletonAnimation falseAnimation;
	

	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		falseAnimation = falseAnimation.GetComponent<SkeletonAnimation>();
	}
	

	
	
	void OnMouseUpAsButton(){
		// A repeat click plays the error sound and loses.
		if(AnimationContro.Instance.clickTwoSign){
			GameMusicController.Instance.Level19Error ();
			GUIManager.Instance.gameLose = true;
			falseAnimation.state.AddAnimation(0, "animation", false, 0);
			return;
		}
		
		if(AnimationContro.Instance.clickFourSign){
			GameMusicController.Instance.Music4 ();
			skeletonAnimation.state.AddAnimation(0, "sign", false, 0);
			AnimationContro.Instance.clickTwoSign = true;
		}else{
			// Clicking before clickFourSign is set loses, with no sound.
			GUIManager.Instance.gameLose = true;
			falseAnimation.state.AddAnimation(0, "animation", false, 0);
		}
	}
}
