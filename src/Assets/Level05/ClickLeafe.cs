/*
 * Winning choice of level 5: tapping the leaf sets gameWin, stops the fire sound and, 0.1 s later,
 * puts the fire out with water sounds. When the clickLeafe animation ends, the Spine End callback
 * raises isOverTime. The next Update then plays the run and win animations once, with their
 * sounds.
 */
using UnityEngine;
using System.Collections;

public class ClickLeafe : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;
	public SkeletonAnimation heroAnimation;
	public SkeletonAnimation fire;

	public bool isOverTime;
	public bool isWin; 

	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}

	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	// Use this for initialization
	void Start () {
		skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation> ();
		heroAnimation = heroAnimation.GetComponent<SkeletonAnimation> ();
		fire = fire.GetComponent<SkeletonAnimation> ();

		skeletonAnimation.state.End += delegate(Spine.AnimationState state, int trackIndex) {	
			// Only the end of clickLeafe counts; the ends of other animations on this skeleton are
			// ignored.
			if(state.GetCurrent(trackIndex).ToString() == "clickLeafe")
			{
				isOverTime = true;
			}
		};
	}
	
	// Update is called once per frame
	void Update () {
		if(isOverTime)
		{
			skeletonAnimation.state.SetAnimation(0, "run", false);
			heroAnimation.state.SetAnimation(0, "win", false);
			GameMusicController.Instance.BadSmile();
			GameMusicController.Instance.BadManRun();
			// Cleared at once so the follow-up animations and sounds start a single time each time
			// the flag is raised.
			isOverTime = false;
		}

		if(GUIManager.Instance.gameLose || GUIManager.Instance.gameWin)
		{
			if(!isWin)
			{
				this.gameObject.collider2D.enabled = false;
				isWin = true;
			}
		}
	}
	void OnMouseUpAsButton()
	{
		GUIManager.Instance.gameWin = true;
		skeletonAnimation.state.SetAnimation (0, "clickLeafe", false);
		GameMusicController.Instance.Fire(false);
		StartCoroutine ("fireDown");
	}
	IEnumerator fireDown()
	{
		yield return new WaitForSeconds (0.1f);
		GameMusicController.Instance.FireDown ();
		GameMusicController.Instance.Water ();
		fire.state.SetAnimation (0, "fireDown", false);
	}
	public void ReStartGame()
	{
		isWin = false;
		isOverTime = false;
		// As with the bow, ColliderAll turns this collider back on.
		this.gameObject.collider2D.enabled = false;
	}
}
