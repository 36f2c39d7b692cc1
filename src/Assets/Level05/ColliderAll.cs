/*
 * Gate for the level 5 choice. Tapping it raises the bow animation and hands input to the leaf and
 * bow colliders while disabling its own collider. ReStartGame undoes this and replays the game
 * pose.
 */
using UnityEngine;

public class ColliderAll : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;

	public Transform leafe;
	public Transform bow;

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

		skeletonAnimation.state.SetAnimation (0, "game", false);
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame while gameLose holds, keeping the collider off for the whole lost
		// state.
		if(GUIManager.Instance.gameLose && !isWin)
		{
			this.gameObject.collider2D.enabled = false;
		}
	}
	void OnMouseUpAsButton()
	{
		GameMusicController.Instance.UpBow ();
		leafe.gameObject.collider2D.enabled = true;
		bow.gameObject.collider2D.enabled = true;
		this.gameObject.collider2D.enabled = false;
		skeletonAnimation.state.SetAnimation (0, "UpBow", false);
	}
	public void ReStartGame()
	{
		this.collider2D.enabled = true;
		skeletonAnimation.state.SetAnimation (0, "game", false);
		// Leaf and bow go back to untappable until this target is tapped again.
		leafe.gameObject.collider2D.enabled = false;
		bow.gameObject.collider2D.enabled = false;
		this.gameObject.collider2D.enabled = true;
	}
}
