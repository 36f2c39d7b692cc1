/*
 * Drives the hero's Spine animations from AnimationContro flags that are polled each frame. The TV
 * flags move the hero to startHero and queue the win loop, each only once. A wire click plays the
 * touch animation, and the AnimationState End callback turns its end into the death sequence.
 */
using UnityEngine;
using System.Collections;

public class Heroanimation : MonoBehaviour {
	public Transform startHero;
	private SkeletonAnimation skeletonAnimation;

	bool touchWire;
	bool die;
	bool clickTV;
	bool turnOnTV;
	
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Start () {
		touchWire = false;
		die = false;
		clickTV = false;
		startHero.renderer.enabled = true;
		
		skeletonAnimation = GetComponent<SkeletonAnimation>();

		// End fires when a track's animation ends; the entry is matched by its string name, which
		// sets touchWire for Update to handle.
		skeletonAnimation.state.End +=  delegate(Spine.AnimationState state, int trackIndex) {
			if(state.GetCurrent(trackIndex).ToString() == "attachElectricWire"){
				touchWire = true;
			}
		};
	}

	void Update () {
		
		if (AnimationContro.Instance.turnOnTV && !turnOnTV) {
			transform.position = startHero.transform.position;
			startHero.renderer.enabled = false;
			turnOnTV = true;
		}

		if (AnimationContro.Instance.clickTV && !clickTV) {
			skeletonAnimation.state.AddAnimation(0,"win",true,0);
			clickTV = true;
			GameMusicController.Instance.Win();
		}
		
		// clickWire is cleared here, so each click starts the touch animation only once.
		if(AnimationContro.Instance.clickWire){
			skeletonAnimation.state.SetAnimation(0,"attachElectricWire",false);
			AnimationContro.Instance.clickWire = false;
		}
		
		// Queues the heroDie loop 2 s in and marks the hero dead in AnimationContro, then sets die
		// so the next block queues hero_down 1.3 s after that.
		if(touchWire){
			GameMusicController.Instance.TouchElectic();
			StartCoroutine("HeroDie");
			touchWire = false;
			die = true;
			AnimationContro.Instance.heroDie = true;
		}
		
		if(die){
			skeletonAnimation.state.AddAnimation(0,"hero_down",false,1.3f);
			die = false;
		}
	}
	
	IEnumerator HeroDie(){
		skeletonAnimation.state.AddAnimation(0,"heroDie",true,2f);
		yield return new WaitForSeconds(0.5f);
	}
	
	IEnumerator ApproachingWire(){
		yield return new WaitForSeconds(0.5f);
	}

	[ContextMenu ("ReStartGame")]
	public void ReStartGame(){
		turnOnTV = false;
		GameMusicController.Instance.Level01BackMusic();
		skeletonAnimation.state.SetAnimation(0,"heroBrow",true);
		touchWire = false;
		die = false;
		clickTV = false;
	}
}
