/*
 * Counts clicks on the green button toward a win. Each click plays a sound, raises the shared
 * AnimationContro.clickGreenNumber and lowers a local countdown shown in clickNumber. Update
 * declares the win once the shared counter reaches 100 and disables the collider after any win or
 * loss. ReStartGame re-enables the collider and resets the countdown.
 */
using UnityEngine;

public class ClickGreenbutton : MonoBehaviour {

	public tk2dTextMesh clickNumber;
	byte number;
	private bool isWin;

	void OnEnable()
	{
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable()
	{
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void OnMouseUpAsButton(){
		GameMusicController.Instance.GreenBtn ();
		AnimationContro.Instance.clickGreenNumber++;
		number--;
	
	}

	// Use this for initialization
	void Start () {
		isWin = false;
		clickNumber = clickNumber.GetComponent<tk2dTextMesh> ();
		clickNumber.text = "100";
		number = 100;
	}//Start
	
	// Update is called once per frame
	void Update () {
		// isWin keeps the win sound and flag from firing again on later frames while the counter
		// stays at 100 or more.
		if (AnimationContro.Instance.clickGreenNumber >= 100 && !isWin) {
			//倒计时停止,游戏胜利
			GameMusicController.Instance.SmileLevel15 (false);
			GUIManager.Instance.gameWin = true;
			isWin = true;
				}
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			collider.enabled = false;
				}

		if (number >= 0) {
			clickNumber.text = number.ToString ();
			
				}
	}//update

	public void ReStartGame(){
		collider.enabled = true;
		isWin = false;
		number = 100;

	}
}//class
