/*
 * Plays the "floatGUI" animation once when the countdown ends. When that animation finishes, it
 * sets AnimationContro.endGUIAnimation. isPlay makes the animation start once per round, and
 * ReStartGame clears it.
 */
using UnityEngine;

public class Level17GUI : MonoBehaviour {
	
	//骨骼动画
	SkeletonAnimation skeletonAnimation;
	bool isPlay;


	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}


	// Use this for initialization
	void Start () {

		isPlay = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();

		skeletonAnimation.state.End += delegate (Spine.AnimationState state, int trackIndex) {

						
			// The End callback fires for any animation on any track. Comparing the current entry's
			// text with "floatGUI" limits the flag to that one animation.
			if (state.GetCurrent(trackIndex).ToString() == "floatGUI") {
				AnimationContro.Instance.endGUIAnimation = true;
					

			}

				
				};
	}//start

	
	
	// Update is called once per frame
	void Update () {

		if (AnimationContro.Instance.endTime && !isPlay) {
			skeletonAnimation.state.SetAnimation(0, "floatGUI",false);
			isPlay = true;
		}
	}//update

	public void ReStartGame(){
		isPlay = false;
	}





}//class
