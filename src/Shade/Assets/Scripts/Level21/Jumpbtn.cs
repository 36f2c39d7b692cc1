/*
 * The jump button sets AnimationContro.jump and turns its own collider off. Update turns the
 * collider back on once jump is cleared, and turns it off for good after a win or loss.
 * ReStartGame re-arms both states.
 */
using UnityEngine;

public class Jumpbtn : MonoBehaviour {


	//判断主动结束
	private bool isOver;
	//判断跳过了
	private bool isJump;


	void OnMouseUpAsButton(){
					GameMusicController.Instance.Jump ();

			AnimationContro.Instance.jump = true;
				collider.enabled = false;
				// Clearing isJump lets Update re-enable the collider once AnimationContro.jump
				// becomes false again.
				isJump = false;

	}

	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	// Update is called once per frame
	void Update () {

		if (!AnimationContro.Instance.jump && !isJump) {
			collider.enabled = true;
			isJump = true;
				}


		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			// isOver makes this shutdown and its log run once per round.
			if(!isOver){
				collider.enabled = false;
				Debug.Log ("111");
				isOver = true;
					}

				}
	}//update

	public void ReStartGame(){
		isJump = false;
		collider.enabled = true;
		isOver = false;
	}
}//class
