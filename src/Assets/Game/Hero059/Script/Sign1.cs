/*
 * Second step of a four-sign order puzzle. This sign is valid only after clickThreeSign is set,
 * and it then sets clickOneSign.
 */
using UnityEngine;

public class Sign1 : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;
	public SkeletonAnimation falseAnimation;
	
	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		falseAnimation = falseAnimation.GetComponent<SkeletonAnimation>();
	}
	
	void OnMouseUpAsButton(){
		// A second click on an already signed sign loses, with the error sound.
		if(AnimationContro.Instance.clickOneSign){
			GameMusicController.Instance.Level19Error ();
			
			GUIManager.Instance.gameLose = true;
			falseAnimation.state.AddAnimation(0, "animation", false, 0);
			return;
		}
		
		if(AnimationContro.Instance.clickThreeSign){
			GameMusicController.Instance.Music2 ();
			skeletonAnimation.state.AddAnimation(0, "sign", false, 0);
			AnimationContro.Instance.clickOneSign = true;
		}else{
			
			// Clicking out of order loses without the error sound.
			GUIManager.Instance.gameLose = true;
			falseAnimation.state.AddAnimation(0, "animation", false, 0);
		}
	}
}
