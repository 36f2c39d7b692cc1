/*
 * Counts clicks on this object and sets the global win flag at the tenth. Its collider turns off
 * once the round is won or lost, until ReStartGame resets the count and re-enables it.
 */
using UnityEngine;

public class ClickFont : MonoBehaviour {


	private byte clickNumber;
	private bool isWin;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		isWin=false;
		clickNumber = 0;
	}

	void OnMouseUpAsButton(){
		clickNumber++;
	}
	// Update is called once per frame
	void Update () {
		if (clickNumber >= 10 && !isWin) {
			GUIManager.Instance.gameWin = true;
			isWin=true;
		}

		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose) {
			collider2D.enabled=false;
		}
	}

	public void ReStartGame(){
		clickNumber = 0;
		isWin=false;
		collider2D.enabled = true;
	}
}
