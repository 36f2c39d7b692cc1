/*
 * Losing tap on the cloud: it sets gameLose and plays the lightning animation, then plays its
 * sound 0.4 s later.
 */
using UnityEngine;
using System.Collections;

public class CloudCollider : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;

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
	}
	
	// Update is called once per frame
	void Update () {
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
		GUIManager.Instance.gameLose = true;
		skeletonAnimation.state.SetAnimation (0, "lighing", false);
		// Switched off in the same call, ahead of the end-state check in Update.
		this.collider2D.enabled = false;
		StartCoroutine ("Lighting");
	}
	IEnumerator Lighting()
	{
		yield return new WaitForSeconds (0.4f);
		GameMusicController.Instance.Lighting ();
	}
	private void ReStartGame()
	{
		isWin = false;
		// Restart re-enables the cloud directly, unlike the bow and leaf, which wait for
		// ColliderAll.
		this.collider2D.enabled = true;
	}
}
