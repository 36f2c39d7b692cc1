/*
 * Queues the Knife animation on this skeleton whenever AnimationContro raises enterTrump1, and
 * queues the game animation when a restart is broadcast.
 */
using UnityEngine;

public class Knife1 : MonoBehaviour {

	private SkeletonAnimation skeletonAnimation;
	
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if(AnimationContro.Instance.enterTrump1){
			
			skeletonAnimation.state.AddAnimation(0, "Knife", false, 0);
			// Clearing the shared flag here means one raise queues exactly one Knife animation.
			AnimationContro.Instance.enterTrump1 = false;
		}
	}
	public void ReStartGame(){
		skeletonAnimation.state.AddAnimation(0, "game", false, 0);
	}
}
