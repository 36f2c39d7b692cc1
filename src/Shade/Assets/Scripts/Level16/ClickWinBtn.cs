/*
 * A click on this button wins the level and sets clickWinBtn for the hero's "win" animation. Until
 * then, Update slides it left toward an anchor object. After the win it slides right back off to x
 * = 850, where ReStartGame also places it.
 */
using UnityEngine;

public class ClickWinBtn : MonoBehaviour {




	void OnMouseUpAsButton(){
		GameMusicController.Instance.Wall ();

		AnimationContro.Instance.clickWinBtn = true;
		GUIManager.Instance.gameWin = true;
	}
	
	private GameObject anchorRightPosition;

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
		// The anchor is looked up once by tag here, and Update reads its position every frame.
		anchorRightPosition = GameObject.FindWithTag ("AnchorMiddleRight");


}
	
	// Update is called once per frame
	void Update () {
		//关闭碰撞
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			collider2D.enabled = false;
				}
		//到右侧目标
		if(!GUIManager.Instance.gameWin){
			// It moves left at 50 units per second while x is at least the anchor's x minus 20, so
			// it stops just past that point. A loss also stops it.
			if(transform.position.x >= anchorRightPosition.transform.position.x - 20 && !GUIManager.Instance.gameLose){
				transform.Translate(Vector3.left * Time.deltaTime * 50f);
			}
		}
		if (GUIManager.Instance.gameWin) {
			// After a win it moves right at 500 units per second until x reaches 850, the start x
			// used by ReStartGame.
			if(transform.position.x < 850f){
				transform.Translate(Vector3.right * Time.deltaTime * 500f);
			}
				}


	}//update
	public void ReStartGame(){
		collider2D.enabled = true;
		transform.position = new Vector3 (850f,215.546f,-0.25f);
	}
}//class
