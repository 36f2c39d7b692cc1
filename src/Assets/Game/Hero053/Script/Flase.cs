/*
 * Plays "game" once on track 0 at start, and restarts it directly whenever ReStartGame fires while
 * this component is enabled.
 */
using UnityEngine;

public class Flase : MonoBehaviour {


	SkeletonAnimation skeletonAnimation;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		skeletonAnimation.state.AddAnimation(0,"game",false,0);
		
	}
	
	public void ReStartGame(){
		skeletonAnimation.state.SetAnimation(0,"game",false);
	}
}
