/*
 * Drives the level's main skeleton, starting the level 5 music and keeping the looping game
 * animation on track 0.
 */
using UnityEngine;

public class AnimationLevel05 : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;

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

		GameMusicController.Instance.Level05BackMusic ();

		skeletonAnimation = this.GetComponent<SkeletonAnimation> ();
		// Queued after whatever is already playing on track 0, whereas ReStartGame replaces the
		// track at once.
		skeletonAnimation.state.AddAnimation (0,"game",true,0);
	}
	public void ReStartGame()
	{
		skeletonAnimation.state.SetAnimation(0, "game", true);
	}
}
