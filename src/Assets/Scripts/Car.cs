/*
 * Drives the car forward in short bursts when clicked. It ends the round as a loss if it reaches
 * x=225 or touches a "Wall"-tagged collider. Each click disables the collider and sets isRun, so
 * Update moves the car 60 units per second. RunCar then stops it after 0.7 seconds and re-enables
 * clicking unless AnimationContro reports a breakdown. ReStartGame puts the car back at its start
 * and replays the idle animation.
 */
using UnityEngine;
using System.Collections;

public class Car : MonoBehaviour {

	private SkeletonAnimation skeletonAnimation;
	private bool isRun;
	bool isBreakDown;


	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}


	// Use this for initialization
	void Start () {
		skeletonAnimation=GetComponent<SkeletonAnimation>();
		GameMusicController.Instance.BackMusic ();
		GameMusicController.Instance.Level05BackMusic ();
	}
	
	// Update is called once per frame
	void Update () {
		if (isRun) {
			transform.Translate(new Vector3(Time.deltaTime*60,0));
		}

		// Each burst covers about 60 × 0.7 = 42 units, so from the restart point at x=-375 about
		// 15 clicks reach 225. isBreakDown keeps this block to once per round.
		if(transform.position.x>=225f && !isBreakDown){
			GUIManager.Instance.gameLose=true;
			AnimationContro.Instance.isBreakDown=true;
			isBreakDown=true;
			skeletonAnimation.state.SetAnimation(0,"breakDownCar",false);
			collider2D.enabled=false;
		}
	}
	
	void OnMouseUpAsButton(){
		GameMusicController.Instance.DriverCar ();
		collider2D.enabled=false;
		isRun=true;
		skeletonAnimation.state.AddAnimation(0,"runCar",false,0);
		StartCoroutine("RunCar");
	}


	
	IEnumerator RunCar(){
		yield return new WaitForSeconds(0.7f);
		isRun=false;
		// Leaves the car unclickable if a breakdown or crash was flagged during the burst.
		collider2D.enabled=!AnimationContro.Instance.isBreakDown;
	}

	void OnTriggerEnter2D(Collider2D other){
		if(other.tag== "Wall"){
			GameMusicController.Instance.Explore ();
			GUIManager.Instance.gameLose=true;
			AnimationContro.Instance.isBreakDown=true;
			collider2D.enabled=false;

			skeletonAnimation.state.SetAnimation(0,"explosion",false);
		}
	}

	[ContextMenu("ReStartGame")]
	void ReStartGame(){
		GameMusicController.Instance.BackMusic ();
		isBreakDown=false;
		collider2D.enabled=true;

		transform.position=new Vector3(-375f,-218f,-0.1f);
		skeletonAnimation.state.SetAnimation(0,"gameCar",false);
	}
}
