/*
 * The second women's door is the winning exit. Once the sign is clicked, it moves to (492, -61.6),
 * the first door's restart position. Clicking it then wins the round, signals the hero to run and
 * plays "door2".
 */
using UnityEngine;

public class WomenDoor2 : MonoBehaviour {
	private SkeletonAnimation skeletonAnimation;
	private bool clickSymbol;
	private bool clickDoor;
	private bool isWin;

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Start () {
		clickDoor = false;
		clickSymbol = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
	}
	
	void OnMouseUpAsButton () {
		clickDoor = true;
		// Setting gameWin also lets the Update block below disable this collider, along with the
		// other clickable objects that check the same flag.
		GUIManager.Instance.gameWin = true;
		AnimationContro.Instance.clickDoor2 = true;
		collider2D.enabled = false;
	}
	
	void Update () {
		if (AnimationContro.Instance.clickSymbol && !clickSymbol) {
			transform.position = new Vector3(492,-61.6f,-0.1f);
			clickSymbol = true;
		}

		if (clickDoor) {
			skeletonAnimation.state.SetAnimation(0,"door2",false);
			clickDoor = false;
		}
		
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			if(!isWin){
				collider2D.enabled = false;
				isWin = true;
			}
		}
	}

	public void ReStartGame(){
		isWin = false;
		clickDoor = false;
		clickSymbol = false;
		// Restart returns the door to (950, -215.6) with its closed clip and turns clicks back on.
		transform.position = new Vector3(950,-215.6f,-0.1f);
		skeletonAnimation.state.SetAnimation (0, "women-door-close", false);
		collider2D.enabled = true;
	}
}
