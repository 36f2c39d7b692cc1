/*
 * Controls the level hero. Its collider stays off until AnimationContro's clickTwoSign first
 * becomes true. Clicking it then roars and sets the shared win flag. The shared lose flag plays
 * "die" once. The two latches stop each polled flag from acting more than once per round, and
 * ReStartGame clears them.
 */
using UnityEngine;

public class HeroLevel19 : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;
	
	bool isClickTwoSign; 
		
	private bool gameLose = false;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}

	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		gameObject.collider2D.enabled = false;
		skeletonAnimation.state.SetAnimation(0,"game",true);
	}
	
	void Update () {
		
		if(AnimationContro.Instance.clickTwoSign&&!isClickTwoSign){
			Debug.Log ("00");
			gameObject.collider2D.enabled = true;
			isClickTwoSign = true;
		}
		
		if(GUIManager.Instance.gameLose&&!gameLose){
			GameMusicController.Instance.Javelin ();
			skeletonAnimation.state.SetAnimation(0,"die",false);
			gameLose = true;
		}
	}

	void OnMouseUpAsButton(){
		GameMusicController.Instance.RoarLevel19 ();
		skeletonAnimation.state.SetAnimation(0,"rora",false);
		GUIManager.Instance.gameWin = true;
		gameObject.collider2D.enabled = false;
	}
	[ContextMenu("ReStartGame")]
	public void ReStartGame(){
		isClickTwoSign = false;
		gameLose = false;
		gameObject.collider2D.enabled = false;
		skeletonAnimation.state.SetAnimation(0,"game",true);
	}
}
