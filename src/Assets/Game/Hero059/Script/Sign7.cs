/*
 * A click on this sign marks the round lost, plays the error sound and queues its animation.
 */
using UnityEngine;

public class Sign7 : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;
	
	void Start () {
		skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation>();
	}
	
	void OnMouseUpAsButton(){
		GameMusicController.Instance.Level19Error ();
		GUIManager.Instance.gameLose = true;
		skeletonAnimation.state.AddAnimation(0, "animation", false, 0);
	}
}
