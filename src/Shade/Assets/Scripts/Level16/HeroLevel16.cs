/*
 * Plays the level 16 hero's Spine animations by polling one-shot flags on AnimationContro each
 * frame. The drink, hit and win flags are set by the click and collision scripts. Each flag starts
 * its animation on track 0 and is then cleared. ReStartGame restores the music and the looping
 * "game" animation.
 */
using UnityEngine;

public class HeroLevel16 : MonoBehaviour {

	//骨骼动画
	private SkeletonAnimation skeletonAnimation;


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
		GameMusicController.Instance.Level02BackMusic();
		GameMusicController.Instance.BackMusic ();

		skeletonAnimation = GetComponent<SkeletonAnimation>();

		// Queues the looping "game" animation on track 0 as the idle state.
		skeletonAnimation.state.AddAnimation(0, "game", true,0);
	}
	
	// Update is called once per frame
	void Update () {
		//点击Medicine
		if (AnimationContro.Instance.clickMedicine1) {
			// SetAnimation replaces whatever is playing on track 0 at once. Clearing the flag
			// right after makes the animation start only once per time the flag is set.
			skeletonAnimation.state.SetAnimation(0, "drink1", false);
			AnimationContro.Instance.clickMedicine1 = false;

				}

		if (AnimationContro.Instance.clickMedicine2) {
			skeletonAnimation.state.SetAnimation(0, "drink2", false);
			AnimationContro.Instance.clickMedicine2 = false;
				}
		if (AnimationContro.Instance.clickMedicine3) {
			skeletonAnimation.state.SetAnimation(0, "drink3", false);
			AnimationContro.Instance.clickMedicine3 = false;
				}
		if (AnimationContro.Instance.clickMedicine4) {
			skeletonAnimation.state.SetAnimation(0, "drink4", false);
			AnimationContro.Instance.clickMedicine4 = false;
				}

		// The checks run in this order, so when several flags are set in one frame the last one
		// wins. For example, clickMedicine3 and isCollider together end on "hit-die".
		if (AnimationContro.Instance.isCollider) {
			skeletonAnimation.state.SetAnimation(0,"hit-die",false);
			AnimationContro.Instance.isCollider = false;
				}

		if (AnimationContro.Instance.clickWinBtn) {
			skeletonAnimation.state.SetAnimation(0,"win",true);
			AnimationContro.Instance.clickWinBtn = false;
				}



	}//update

	/// <summary>
	/// The ContextMenu entry lets ReStartGame be run from the inspector, as well as through the
	/// GameEventManager event.
	/// </summary>
	[ContextMenu ("ReStartGame")]
	public void ReStartGame(){
		GameMusicController.Instance.BackMusic ();
		skeletonAnimation.state.SetAnimation(0, "game",true);
	}
}//class
