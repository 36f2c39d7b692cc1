/*
 * Drives the TV skeleton. It starts off, plays turnOnTV and then loops runTV once AnimationContro
 * reports clickTV. On restart it switches back to the off animation.
 */
using UnityEngine;

public class ScreenLevel20 : MonoBehaviour {

	
	SkeletonAnimation skeletonAnimation;

	private bool clickTV;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}

	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		clickTV = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		skeletonAnimation.state.AddAnimation(0,"TurnOffTV",false,0);
	}
	
	// Update is called once per frame
	void Update () {
		// The local clickTV latch keeps the turn-on sequence from being queued again each frame
		// while the shared flag stays set.
		if(AnimationContro.Instance.clickTV&&!clickTV){
			skeletonAnimation.state.AddAnimation(0,"turnOnTV",false,0);
			skeletonAnimation.state.AddAnimation(0,"runTV",true,0);
			
			clickTV = true;
		}
	}
	
	public void ReStartGame(){
		// SetAnimation replaces the looping runTV track immediately, whereas AddAnimation would
		// queue behind the endless loop.
		skeletonAnimation.state.SetAnimation(0,"TurnOffTV",false);
	
		clickTV = false;
	}
}
