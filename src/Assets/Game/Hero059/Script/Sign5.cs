/*
 * Wrong sign: a click sets the shared lose flag, plays the error sound and queues this sign's own
 * animation.
 */
using UnityEngine;

public class Sign5 : MonoBehaviour {
	public SkeletonAnimation skeletonAnimation;
	
	// Use this for initialization
	void Start () {
		skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation>();
	}
	
	void OnMouseUpAsButton(){
		GameMusicController.Instance.Level19Error ();
		GUIManager.Instance.gameLose = true;
		skeletonAnimation.state.AddAnimation(0, "animation", false, 0);
	}
}
