/*
 * Turns a clickable sword area into a one-way switch: a click plays "manUpArm", sets
 * AnimationContro.swordposition to true, enables the paired up collider and disables this one.
 * ClickSwordUp does the reverse. After a win or loss the collider is switched off, and a
 * ReStartGame event restores the starting setup.
 */
using UnityEngine;

public class ClickSwordDown : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;

	public Transform upCollider;

	/// <summary>
	/// Latch so the game-over branch in Update runs once per round; ReStartGame clears it.
	/// </summary>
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
		skeletonAnimation.state.SetAnimation (0, "manUpArm", false);
		AnimationContro.Instance.swordposition = true;
		upCollider.gameObject.collider2D.enabled = true;
		this.gameObject.collider2D.enabled = false;
	}
	public void ReStartGame()
	{
		isWin = false;
		this.gameObject.collider2D.enabled = true;
		upCollider.gameObject.collider2D.enabled = false;

		// Returns the arm to the "game" pose, which matches the down collider being the only one
		// enabled.
		skeletonAnimation.state.SetAnimation (0, "game", false);
	}
}
