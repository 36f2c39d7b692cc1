/*
 * Runs the chain tap target of this level: one tap wins the level. It reveals the hidden hero,
 * plays the hero's looping win animation and slides the hero upward. The target then stays inert
 * until the ReStartGame event puts the hero and the collider back.
 */
using UnityEngine;
using System.Collections;

public class ClickChain : MonoBehaviour {

	public SkeletonAnimation skeletonAnimation;

	public SkeletonAnimation heroAnimation;

	/// <summary>
	/// Latch set once the game is won or lost, so the collider is switched off a single time rather
	/// than every frame; ReStartGame clears it.
	/// </summary>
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
		GameMusicController.Instance.Level03BackMusic ();
		skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation> ();
		heroAnimation = heroAnimation.GetComponent<SkeletonAnimation> ();
		heroAnimation.gameObject.renderer.enabled = false;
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
		heroAnimation.gameObject.renderer.enabled = true;

		skeletonAnimation.state.SetAnimation (0, "upperHero", false);
		heroAnimation.state.SetAnimation (0, "win", true);

		GUIManager.Instance.gameWin = true;
		StartCoroutine ("MoveUp");

		GameMusicController.Instance.SmileWin ();
	}
	IEnumerator MoveUp()
	{
		yield return new WaitForSeconds(0.1f);
		
		// The hero rises from y -188 (its ReStartGame position) to -110, a distance of 78 units,
		// at 800 units per second, so the slide takes about 0.1 s.
		iTween.MoveTo(heroAnimation.gameObject, iTween.Hash("position",new Vector3(82,-110,-0.3f),"speed", 800f, "easetype", iTween.EaseType.linear));
	}
	public void ReStartGame()
	{
		isWin = false;
		this.gameObject.collider2D.enabled = true;
		heroAnimation.gameObject.renderer.enabled = false;
		heroAnimation.gameObject.transform.position = new Vector3 (82, -188, -0.1f);
	}
}
