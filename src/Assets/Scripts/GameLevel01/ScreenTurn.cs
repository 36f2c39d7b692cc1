/*
 * Drives the TV animation: on start it queues the turn-on clip, switches to the looping run clip
 * when that clip ends, and queues turn-off once after the TV is clicked. The End callback only
 * sets a flag, and Update does the switch on the next frame.
 */
using UnityEngine;

public class ScreenTurn : MonoBehaviour {
	private SkeletonAnimation skeletonAnimation;
	private bool turnOnTV;
	private bool turnOffTV;

	void OnEnable(){
		GameEventManager.ReStartGame   += ReStartGame;
		GameEventManager.NextLevelGame += NextLevelGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame   -= ReStartGame;
		GameEventManager.NextLevelGame -= NextLevelGame;
	}
	
	void Start () {
		GameMusicController.Instance.SoundTV();
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		turnOnTV = false;
		turnOffTV = false;
		skeletonAnimation.state.AddAnimation(0,"turnOnTV",false,0);
		skeletonAnimation.state.End += delegate(Spine.AnimationState state, int trackIndex) {
			// Only the end of "turnOnTV" starts the loop; the end of "TurnOffTV" is ignored.
			if(state.GetCurrent(trackIndex).ToString() == "turnOnTV"){
				turnOnTV = true;
			}
		};
	}
	
	// Update is called once per frame
	void Update () {
		if(turnOnTV){
			GameMusicController.Instance.TurnOnTV();
			skeletonAnimation.state.AddAnimation(0,"runTV",true,0);
			turnOnTV = false;
		}
		
		// clickTV is not cleared here, so turnOffTV keeps the turn-off clip from being queued
		// again every frame.
		if(AnimationContro.Instance.clickTV && !turnOffTV){
			GameMusicController.Instance.TurnOnTV();
			skeletonAnimation.state.AddAnimation(0,"TurnOffTV",false,0);
			turnOffTV = true;
		}
	}

	public void NextLevelGame(){
		turnOffTV = false;
	}

	[ContextMenu ("ReStartGame")]
	public void ReStartGame(){
		// SetAnimation replaces the current clip, so a restart jumps straight back to the running
		// TV without the turn-on sequence.
		skeletonAnimation.state.SetAnimation(0,"runTV",true);
		turnOffTV = false;
	}
}
