/*
 * Handles the first women's door: a click plays its sound, raises clickDoor1 and queues the
 * "women-door2" animation. Once the sign is clicked, the door moves to (984, -61.6), and a restart
 * moves it back to (492, -61.6).
 */
using UnityEngine;

public class ClickMomanDoor1 : MonoBehaviour {
	
	private bool clickDoor;
	private SkeletonAnimation skeletonAnimation;
	private bool transformPosition;
	
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Start(){
		clickDoor = false;
		transformPosition = false;
		skeletonAnimation = GetComponent<SkeletonAnimation>();
	}
	
	
	void OnMouseUpAsButton () {
		GameMusicController.Instance.OpenWomenDoor();
		clickDoor = true;
		AnimationContro.Instance.clickDoor1 = true;
		// The collider is off only until the next Update, which queues the animation and turns it
		// back on.
		collider2D.enabled = false;
	}
	
	
	void Update () {
		if (clickDoor) {
			skeletonAnimation.state.AddAnimation(0,"women-door2",false,0);
			clickDoor = false;
			collider2D.enabled = true;
		}
		
		if(AnimationContro.Instance.clickSymbol && !transformPosition)
		{
			// transformPosition makes this move happen once per round while clickSymbol stays set.
			transform.position = new Vector3(984, -61.6f, -0.1f);
			transformPosition = true;
		}
	}
	
	public void ReStartGame(){
		clickDoor = false;
		transformPosition = false;
		collider2D.enabled = true;
		transform.position = new Vector3(492, -61.6f, -0.1f);
	}
}
