/*
 * Mirror of ClickSwordDown. A click plays "manDownArm", sets swordposition to false and hands
 * input back to the down collider. Start disables this collider, so the down one is the only
 * clickable side at first.
 */
using UnityEngine;

public class ClickSwordUp : MonoBehaviour {

	public Transform downCollider;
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
		// Disabled at start; only ClickSwordDown's click turns it on.
		this.gameObject.collider2D.enabled = false;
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
		GameMusicController.Instance.WaveSword ();
		skeletonAnimation.state.SetAnimation (0, "manDownArm", false);
		downCollider.gameObject.collider2D.enabled = true;
		AnimationContro.Instance.swordposition = false;
		this.gameObject.collider2D.enabled = false;
	}
	public void ReStartGame()
	{
		// Restart leaves this side off; ClickSwordDown's restart re-enables its own collider.
		this.gameObject.collider2D.enabled = false;
		isWin = false;
	}
}
