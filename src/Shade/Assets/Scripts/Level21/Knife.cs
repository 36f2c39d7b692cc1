using UnityEngine;

public class Knife : MonoBehaviour {

	private SkeletonAnimation skeletonAnimation;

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
		skeletonAnimation = GetComponent<SkeletonAnimation>();
	}//start
	
	// Update is called once per frame
	void Update () {

		if (AnimationContro.Instance.enterTrump2) {
			skeletonAnimation.state.AddAnimation(0, "Knife", false, 0f);
			AnimationContro.Instance.enterTrump2 = false;
				}
		

	}//update

	public void ReStartGame(){
		skeletonAnimation.state.AddAnimation(0, "game", false, 0f);
	}
}//class
