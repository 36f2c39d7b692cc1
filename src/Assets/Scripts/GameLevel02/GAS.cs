/*
 * Starts the looping "GAS" animation and the warning sound once all five pipe flags in
 * AnimationContro are set, and goes back to the "game" clip on restart.
 */
using UnityEngine;

public class GAS : MonoBehaviour {
	private SkeletonAnimation skeletonAnimation;
	private bool isPipeOK;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Start () {
		isPipeOK = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
	}
	
	void Update () {
		if(AnimationContro.Instance.pipe111OK && AnimationContro.Instance.pipe11OK
		   && AnimationContro.Instance.pipe1OK && AnimationContro.Instance.pipe33OK
		   && AnimationContro.Instance.pipe3OK && !isPipeOK){
			GameMusicController.Instance.Warn();
			skeletonAnimation.state.AddAnimation(0,"GAS",true,0);
			// isPipeOK latches, so the warning plays once while the pipe flags stay true.
			isPipeOK = true;
		}
	}

	public void ReStartGame(){
		isPipeOK = false;
		skeletonAnimation.state.SetAnimation (0, "game", false);
	}
}
