/*
 * Walks the hero right in clicked steps and wins the round once it passes endHeroPosition, which
 * also stops the electric sound. A click plays the walk animation and disables the collider.
 * Update then starts Walk once and moves the hero 100 units per second until Walk's 0.6-second
 * wait clears isClick and re-enables clicking. heroPosition and endHeroPosition are hidden markers
 * for the start and finish.
 */
using UnityEngine;
using System.Collections;
//关卡9

public class HeroLevel09 : MonoBehaviour {


	private SkeletonAnimation skeletonAnimation;
	public Transform endHeroPosition;
	public Transform heroPosition;
	bool isClick;
	bool isWalk;
	bool isWin;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		GameMusicController.Instance.Level04BackMusic ();
		GameMusicController.Instance.Eletric (true);
		isClick = false;
		isWalk = false;
		isWin = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		heroPosition.gameObject.renderer.enabled=false;
		endHeroPosition.gameObject.renderer.enabled=false;
		skeletonAnimation.state.SetAnimation (0, "eyebrow", true);
	}

	void OnMouseUpAsButton(){
		GameMusicController.Instance.HeroWalk ();
		collider2D.enabled = false;
		isClick=true;
		skeletonAnimation.state.SetAnimation(0,"walk",false);
		skeletonAnimation.state.AddAnimation(0, "eyebrow", true, 1);
	}
	// Update is called once per frame
	void Update () {
		if (isClick) {
			if(!isWalk){
				StartCoroutine("Walk");
				// isWalk stops Update from starting another Walk coroutine on later frames of the
				// same step.
				isWalk=true;

			}
			// -Vector3.left points along +x, so each step covers about 100 × 0.6 = 60 units.
			transform.Translate(-Vector3.left*Time.deltaTime*100);
		}

		if(transform.position.x>endHeroPosition.transform.position.x && !isWin){
			GUIManager.Instance.gameWin=true;
			GameMusicController.Instance.Eletric(false);
			isWin=true;
		}
	}

	IEnumerator Walk(){
		yield return new WaitForSeconds(0.6f);
		isClick = false;
		isWalk=false;
		collider2D.enabled = true;
	}

	[ContextMenu("ReStartGame")]
	public void ReStartGame(){
		GameMusicController.Instance.Eletric (true);
		isClick = false;
		isWalk = false;
		isWin = false;
		collider2D.enabled = true;
		transform.position=heroPosition.transform.position;
	}
}
