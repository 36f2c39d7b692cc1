/*
 * Drives the pole's animations from AnimationContro flags. A stone or stop click queues "die"
 * after 0.2 s, and a phone click after 0.7 s. clickWin plays "win" with its sound and then clears
 * the flag. When the "win" track ends, the End handler raises winLevel11, which HeroLevel11 uses
 * to play the hero's win run. isDie keeps the death to once per round until ReStartGame.
 */
using UnityEngine;
using System.Collections;

public class Pole : MonoBehaviour {

	private SkeletonAnimation skeletonAnimation;
	bool isDie;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		skeletonAnimation.state.AddAnimation (0, "game", false, 0);
		skeletonAnimation.state.End+=delegate(Spine.AnimationState state, int trackIndex){
			// Matches the ended track by its entry's string form, which must equal the animation
			// name "win".
			if(state.GetCurrent(trackIndex).ToString()=="win"){
				AnimationContro.Instance.winLevel11=true;
			}
		};

	}
	
	// Update is called once per frame
	void Update () {
		if (AnimationContro.Instance.clickStone || AnimationContro.Instance.clickStop) {
			if(!isDie){
				StartCoroutine("die1");
				isDie=true;
			}
		}

		if (AnimationContro.Instance.clickPhone && !isDie) {
			StartCoroutine("die2");
			isDie=true;
		}

		if (AnimationContro.Instance.clickWin) {
			skeletonAnimation.state.SetAnimation(0,"win",false);

			GameMusicController.Instance.Pole ();
			AnimationContro.Instance.clickWin=false;
		}
	}

	IEnumerator die1(){
		yield return new WaitForSeconds(0.2f);
		skeletonAnimation.state.AddAnimation (0, "die", false,0);
	}

	IEnumerator die2(){
		yield return new WaitForSeconds(0.7f);
		skeletonAnimation.state.AddAnimation (0, "die", false,0);
		
	}

	public void ReStartGame(){
		isDie = false;
		skeletonAnimation.state.SetAnimation(0,"game",false);
	}
}
