/*
 * Keeps the level 5 fire burning by looping the fire animation and its sound, both at start and on
 * each restart after ClickLeafe has put the fire out.
 */
using UnityEngine;

public class Fire : MonoBehaviour {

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
		skeletonAnimation = this.GetComponent<SkeletonAnimation> ();
		skeletonAnimation.state.SetAnimation (0, "fire", true);
		GameMusicController.Instance.Fire (true);
	}
	public void ReStartGame()
	{
		GameMusicController.Instance.Fire (true);
		skeletonAnimation.state.SetAnimation (0, "fire", true);
	}
}
