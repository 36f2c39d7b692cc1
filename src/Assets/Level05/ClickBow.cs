/*
 * Losing choice of level 5: tapping the bow sets gameLose and plays the bow shot, then 0.2 s later
 * plays the hero's death.
 */
using UnityEngine;
using System.Collections;

public class ClickBow : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;
	public SkeletonAnimation heroAnimation;

	private bool isWin;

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
	}
	
	// Update is called once per frame
	void Update () {
		// Either end state turns the collider off once, latched by isWin.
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
		GameMusicController.Instance.Shoot ();
		GUIManager.Instance.gameLose = true;
		skeletonAnimation.state.SetAnimation (0, "clickBow", false);
		StartCoroutine ("HeroDie");
	}
	IEnumerator HeroDie()
	{
		yield return new WaitForSeconds (0.2f);
		heroAnimation.state.SetAnimation (0, "die", false);
	}
	public void ReStartGame()
	{
		isWin = false;
		// Restart leaves the bow untappable; ColliderAll switches this collider on again when its
		// own target is tapped.
		this.gameObject.collider2D.enabled = false;
	}
}
