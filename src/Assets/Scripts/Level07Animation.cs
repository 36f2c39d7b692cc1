/*
 * Cycles a scene through game, elephant and mouse pictures, each shown for 2 s with a 0.2667 s
 * cloud between them, and starts a giggle at each picture. The collider is on only during the game
 * picture, so a click there wins. The click stops the loop and giggles, then plays the win
 * animation and the hero's voice sequence. ReStartGame disables the collider and restarts the
 * loop, whose first step turns it on again.
 */
using UnityEngine;
using System.Collections;

public class Level07Animation : MonoBehaviour {


	private SkeletonAnimation skeletonAnimation;


	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}

	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}


	void Start () {
		GameMusicController.Instance.Level04BackMusic ();
		skeletonAnimation=GetComponent<SkeletonAnimation>();

		StartCoroutine("PlayAnimation");


	}

	IEnumerator PlayAnimation(){
		while(true){
				collider2D.enabled=true;
				// Each Smile lasts 0.8 + 0.5 = 1.3 s, which ends inside its 2 s picture, so
				// giggles do not overlap.
				StartCoroutine("Smile");
				skeletonAnimation.state.SetAnimation(0,"game",false);
				yield return new WaitForSeconds(2f);
				// The collider stays off through the elephant and mouse phases, about 4.8 s of
				// each 6.8 s loop.
				collider2D.enabled=false;
				skeletonAnimation.state.SetAnimation(0,"cloud",false);
				yield return new WaitForSeconds(0.2667f);
				StartCoroutine("Smile");
				skeletonAnimation.state.SetAnimation(0,"elephant",false);
				yield return new WaitForSeconds(2f);
				
				skeletonAnimation.state.SetAnimation(0,"cloud",false);
				yield return new WaitForSeconds(0.2667f);
				StartCoroutine("Smile");
				skeletonAnimation.state.SetAnimation(0,"mouse",false);
				yield return new WaitForSeconds(2f);
				
				skeletonAnimation.state.SetAnimation(0,"cloud",false);
				yield return new WaitForSeconds(0.2667f);
		}
	}

	IEnumerator Smile(){
		yield return new WaitForSeconds(0.8f);
		GameMusicController.Instance.GirlSmile1();
		yield return new WaitForSeconds(0.5f);
		GameMusicController.Instance.GirlSmile2();
	}
	
	void OnMouseUpAsButton () {
		// Stopping by name halts the loop and any giggles still waiting before the win sequence
		// starts.
		StopCoroutine("PlayAnimation");
		StopCoroutine("Smile");
		StartCoroutine("HeroSmile");
		GUIManager.Instance.gameWin=true;
		collider2D.enabled=false;
		
		skeletonAnimation.state.SetAnimation(0,"win",false);
	}

	IEnumerator HeroSmile(){
		yield return new WaitForSeconds(1f);
		GameMusicController.Instance.HeroSay();
		yield return new WaitForSeconds(0.8f);
		GameMusicController.Instance.HeroSmile();
		GameMusicController.Instance.Insect();
	}
	
	public void ReStartGame(){
		collider2D.enabled=false;
		StartCoroutine("PlayAnimation");
	}
}
