/*
 * A two-step click puzzle: the first click hides lowImage and shows stop, and the second moves win
 * on screen to (366, 196.5) and hides stop. Every click plays the button sound, but clicks after
 * the second change nothing else. ReStartGame restores all three sprites, moving win back off to
 * x=772.
 */
using UnityEngine;

//关卡11
public class ClickUpperimage : MonoBehaviour {

	public tk2dSprite lowImage;
	public tk2dSprite win;
	public tk2dSprite stop;
	private Vector3 lowImageStore;
	byte ClickNumber;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}

	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	// Use this for initialization
	void Start () {
		stop.gameObject.SetActive(false);
		lowImageStore = lowImage.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if (GUIManager.Instance.gameLose || GUIManager.Instance.gameWin) {
			collider2D.enabled=false;
		}
	}

	void OnMouseUpAsButton (){
		GameMusicController.Instance.BtnLevel11 ();
		ClickNumber++;

		// Only the exact counts 1 and 2 act, so the order of the two steps is fixed by the
		// counter.
		if (ClickNumber == 1) {
			lowImage.gameObject.SetActive(false);
			stop.gameObject.SetActive(true);
		} else if(ClickNumber == 2) {
			win.transform.position=new Vector3(366,196.5f,-0.3f);
			stop.gameObject.SetActive(false);
		}
	}

	void ReStartGame(){
		collider2D.enabled = true;
		stop.gameObject.SetActive (false);
		ClickNumber=0;
		lowImage.gameObject.SetActive (true);
		win.transform.position = new Vector3 (772,196,-0.3f);
	}
}
