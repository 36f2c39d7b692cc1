/*
 * Shows smoke once all five pipe flags on AnimationContro are true, queuing the looping smoke
 * animation a single time. ReStartGame swaps back to nosmoke.
 */
using UnityEngine;

public class Smoke : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;

	bool isPipeOK;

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
		isPipeOK = false;
		skeletonAnimation = this.GetComponent<SkeletonAnimation>();
	}
	
	// Update is called once per frame
	void Update () {
		if(AnimationContro.Instance.pipe111OK && AnimationContro.Instance.pipe11OK && AnimationContro.Instance.pipe1OK && AnimationContro.Instance.pipe33OK
		   && AnimationContro.Instance.pipe3OK && !isPipeOK)
		{
			skeletonAnimation.state.AddAnimation(0, "smoke", true, 0);
			// Latch so the smoke is queued once, not every frame while the pipes stay correct.
			isPipeOK = true;
		}
	}

	/// <summary>
	/// ContextMenu also lets ReStartGame run from the component's menu in the Unity editor.
	/// </summary>
	[ContextMenu("ReStartGame")]
	public void ReStartGame()
	{
		isPipeOK = false;
		skeletonAnimation.state.SetAnimation(0, "nosmoke", false);
	}
}
