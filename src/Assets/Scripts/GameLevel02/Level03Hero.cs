/*
 * Animates the hero in response to flags that the click scripts set on AnimationContro: picking up
 * the key, being eaten by the plant, and running away through the door. Each flag is cleared after
 * it is handled, so each reaction runs once. The pick-key death is chained by an End callback that
 * sets a local flag for Update to act on.
 */
using UnityEngine;
using System.Collections;

public class Level03Hero : MonoBehaviour {

	private SkeletonAnimation skeletonAnimation;
	private bool heroDie;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void Start () {
		GameMusicController.Instance.Level03BackMusic();
		heroDie = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		// The end of "pick-key" sets heroDie, so the death clip is queued on the next frame.
		skeletonAnimation.state.End +=  delegate(Spine.AnimationState state, int trackIndex) {
			if(state.GetCurrent(trackIndex).ToString() == "pick-key"){
				heroDie = true;
			}
		};
		skeletonAnimation.state.SetAnimation(0,"game",true);
	}
		
		
	void Update () {
		
		if(AnimationContro.Instance.clickKey){
			// The coroutine plays the pickup sound 0.3 s after the "pick-key" clip starts.
			StartCoroutine("PickKey");
			skeletonAnimation.state.SetAnimation(0,"pick-key",false);
			AnimationContro.Instance.clickKey = false;
		}
		
		if(AnimationContro.Instance.clickPlant){
			GameMusicController.Instance.Water();
			// The plant sound follows 1.5 s after the "be-eat" clip starts.
			StartCoroutine("Eat");
			skeletonAnimation.state.SetAnimation(0,"be-eat",false);
			AnimationContro.Instance.clickPlant = false;
		}
		
		if(heroDie){
			GameMusicController.Instance.PickKeyDie();
			skeletonAnimation.state.AddAnimation(0,"pick-key-die",false,0);
			heroDie = false;
		}
		
		if(AnimationContro.Instance.clickDoor2){
			GameMusicController.Instance.Run();
			skeletonAnimation.state.SetAnimation(0,"runAway",false);
			AnimationContro.Instance.clickDoor2 = false;
		}
	}
	
	IEnumerator PickKey(){
		yield return new WaitForSeconds(0.3f);
		GameMusicController.Instance.PickKey();
	}
	IEnumerator Eat(){
		yield return new WaitForSeconds(1.5f);
		GameMusicController.Instance.PlantEatHero();
	}

	public void ReStartGame(){
		heroDie = false;
		// Restores visibility and the looping idle "game" clip.
		renderer.enabled = true;
		skeletonAnimation.state.SetAnimation(0,"game",true);
	}
}
