/*
 * First sign in the order puzzle, with no prerequisite. The first click plays Music1, sets
 * clickThreeSign, which Sign1 checks, and plays the sign animation.
 */
using UnityEngine;

public class Sign3 : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;
	public SkeletonAnimation falseAnimation;

	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		falseAnimation = falseAnimation.GetComponent<SkeletonAnimation>();
	}
	
	void OnMouseUpAsButton(){
		// A repeat click plays the error sound and loses.
		if(AnimationContro.Instance.clickThreeSign){
			GameMusicController.Instance.Level19Error ();
			GUIManager.Instance.gameLose = true;
			falseAnimation.state.AddAnimation(0, "animation", false, 0);
			return;
		}
		GameMusicController.Instance.Music1 ();
		AnimationContro.Instance.clickThreeSign = true;
		skeletonAnimation.state.AddAnimation(0, "sign", false, 0);
	}
}
