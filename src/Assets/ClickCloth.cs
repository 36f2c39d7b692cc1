/*
 * Handles the losing tap on the red cloth. It sets gameLose, starts the bull sounds and picks a
 * cloth animation from AnimationContro.swordposition, then the collider stays off until restart.
 */
using UnityEngine;
using System.Collections;

public class ClickCloth : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;

	private bool isWin;
	// Use this for initialization

	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void Start () {
		skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation> ();
	}
	
	// Update is called once per frame
	void Update () {
		if(GUIManager.Instance.gameWin || GUIManager.Instance.gameLose)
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
		GameMusicController.Instance.Rora ();
		GameMusicController.Instance.BullRun ();
		StartCoroutine ("KillBull");
		GUIManager.Instance.gameLose = true;

		// When swordposition is true the die variant of the cloth animation plays; otherwise the
		// plain one plays.
		if(AnimationContro.Instance.swordposition == true)
		{
			skeletonAnimation.state.SetAnimation (0, "changeRedClothDie", false);
		}
		else
		{
			skeletonAnimation.state.SetAnimation (0, "changeRedCloth", false);
		}
	}
	IEnumerator KillBull()
	{
		// The kill sound trails the tap by 0.8 s.
		yield return new WaitForSeconds (0.8f);
		GameMusicController.Instance.KillBull ();
	}
	private void ReStartGame()
	{
		isWin = false;
		this.gameObject.collider2D.enabled = true;
	}
}
