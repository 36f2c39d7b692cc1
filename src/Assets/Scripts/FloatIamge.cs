/*
 * Plays the one-shot "floatGUI" Spine animation once per round when the game is won or lost, and
 * sets overAnimation on AnimationContro when that clip ends; the restart and next-level events
 * re-arm it for the next round.
 */
using UnityEngine;

public class FloatIamge : MonoBehaviour {
	
	SkeletonAnimation skeletonAnimation;
	bool isPlay;
	
	void OnEnable(){
		GameEventManager.ReStartGame   += ReStartGame;
		GameEventManager.NextLevelGame += NextLevelGame;
	}
	
	
	void OnDisable(){
		GameEventManager.ReStartGame   -= ReStartGame;
		GameEventManager.NextLevelGame -= NextLevelGame;
	}

	// Use this for initialization
	void Start () {
		isPlay = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		skeletonAnimation.state.End += delegate(Spine.AnimationState state, int trackIndex) {
			// The track entry's string is compared to the animation name, so only the end of
			// "floatGUI" sets overAnimation.
			if(state.GetCurrent(trackIndex).ToString() == "floatGUI"){
				AnimationContro.Instance.overAnimation = true;
			}
		};
	}
	
	// Update is called once per frame
	void Update () {
		// isPlay stops the clip from restarting every frame while the win or lose flag stays set.
		if(!isPlay){
			if(GUIManager.Instance.gameWin || GUIManager.Instance.gameLose){
				skeletonAnimation.state.SetAnimation(0,"floatGUI",false);
				isPlay = true;
			}
		}
	}

	public void ReStartGame(){
		isPlay = false;
	}

	public void NextLevelGame(){
		isPlay = false;
	}
}
