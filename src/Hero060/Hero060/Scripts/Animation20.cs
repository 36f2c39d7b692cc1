/*
 * Runs the hero through a wire-and-TV scene by polling flags that FixWire, OpenTV and others set
 * on AnimationContro. Clicking the wire plays "fix-wire", and when it ends the repaired wire shows
 * and the TV becomes clickable. Clicking the TV loops "open-TV". endSay triggers a roar, and the
 * roar's end queues "run-away" with a 2-second delay.
 */
using UnityEngine;

public class Animation20 : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;


	public tk2dSprite wire1;
	public tk2dSprite wire2;
	public tk2dSprite TV;
	
	private bool touchWire;
	
	private bool roarEnd;
	
	private bool clickTV;
	
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		GameMusicController.Instance.Level01BackMusic ();
		touchWire = false;
		
		roarEnd = false;
		
		clickTV = false;
		
		wire1.renderer.enabled = true;
		wire2.renderer.enabled = false;
		TV.collider2D.enabled = false;
		wire1.collider2D.enabled = true;
		
		
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		skeletonAnimation.state.AddAnimation(0, "heroBrow", true,0);
		// The End handler only raises flags, matching the current entry's text against an
		// animation name. Update acts on those flags on a later frame.
		skeletonAnimation.state.End +=delegate(Spine.AnimationState state, int trackIndex) {
			if(state.GetCurrent(trackIndex).ToString()=="fix-wire"){
				touchWire = true;
			}
			
			if(state.GetCurrent(trackIndex).ToString()=="roar"){
				
				roarEnd = true;
			}
			
		};
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		// clickWire is reset as soon as it is consumed, so each click replays "fix-wire" once.
		if(AnimationContro.Instance.clickWire){
			GameMusicController.Instance.Fix ();
			skeletonAnimation.state.SetAnimation(0, "fix-wire", false);
			AnimationContro.Instance.clickWire = false;
		}
		
		if(touchWire){
			skeletonAnimation.state.AddAnimation(0, "heroBrow",true,0);
			wire1.renderer.enabled = false;
			wire2.renderer.enabled = true;
			TV.collider2D.enabled = true;
			wire1.collider2D.enabled = false;
			touchWire = false;
		}
		
		// clickTV is not reset here, so the local clickTV latch keeps "open-TV" from restarting
		// every frame.
		if(AnimationContro.Instance.clickTV&&!clickTV){
			skeletonAnimation.state.SetAnimation(0, "open-TV", true);
			clickTV = true;
		}
		
		if(AnimationContro.Instance.endSay){
			GameMusicController.Instance.No ();
			skeletonAnimation.state.SetAnimation(0, "roar", false);
			AnimationContro.Instance.endSay = false;
		}
		
		if(roarEnd){
			skeletonAnimation.state.AddAnimation(0, "run-away", false,2);
			roarEnd = false;
		}
	}
	
	
	
	/// <summary>
	/// Restores the start state: wire1 is shown and clickable, the TV is disabled, and all latches
	/// are cleared.
	/// </summary>
	public void ReStartGame(){
		skeletonAnimation.state.SetAnimation(0, "heroBrow", true);
		
		
		wire1.renderer.enabled = true;
		wire2.renderer.enabled = false;
		TV.collider2D.enabled = false;
		wire1.collider2D.enabled = true;
		
		roarEnd = false;
		
		touchWire = false;
		clickTV = false;
		
	}
}
