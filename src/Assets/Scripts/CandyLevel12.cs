/*
 * Lets the player drag this object toward the pointer. Touching a "Line"-tagged collider ends the
 * round as a loss, and touching a "Face"-tagged one plays the win sound and shows both sprites.
 * Clicks and mouse-button events set isClick, and Update tweens the object toward the pointer
 * while isClick is set and neither isWin nor GUIManager's gameWin is set. The ReStartGame event
 * hides the sprites and returns the object to its start point.
 */
using UnityEngine;

public class CandyLevel12 : MonoBehaviour {
	
	private Vector3 mousePosition=new Vector3(0f,0f,0f);
	public tk2dSprite font;
	public tk2dSprite nextFont;
	bool isClick;
	/// <summary>
	/// Blocks further dragging once set, whether by hitting a line or by the global win flag; only
	/// ReStartGame clears it.
	/// </summary>
	bool isWin;
	// Use this for initialization
	void Start () {
		GameMusicController.Instance.Level03BackMusic ();
		font.renderer.enabled=false;
		nextFont.renderer.enabled=false;
		nextFont.collider2D.enabled=false;

	}

	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}

	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Line") {
			GameMusicController.Instance.BumpRedLine();
			GUIManager.Instance.gameLose=true;
			nextFont.renderer.enabled=false;
			nextFont.collider2D.enabled=false;
			AnimationContro.Instance.isCollision=true;
			isClick=false;
			// Halts the tween in flight so the object stops where it touched the line instead of
			// finishing its move.
			iTween.Stop(gameObject);
			isWin=true;
		}

		if (other.tag == "Face") {
			GameMusicController.Instance.GameWin();
			font.renderer.enabled=true;
			nextFont.renderer.enabled=true;
			// The next sprite becomes clickable only after the face is reached; every other path
			// turns its collider off again.
			nextFont.collider2D.enabled=true;
		}
	}

	void OnMouseUpAsButton(){
		Debug.Log ("click");
		isClick = true;
	}

	// Update is called once per frame
	void Update () {
		if(isClick && !GUIManager.Instance.gameWin && !isWin){
			mousePosition=Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// A new MoveTo is issued every frame at 350 units per second, so the target keeps
			// following the pointer while z stays at -0.05.
			iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(mousePosition.x,mousePosition.y,-0.05f),"speed",350f,"easetype",iTween.EaseType.linear));
		}

		if (Input.GetMouseButtonUp (0)) {
			Debug.Log("mouse up");
			isClick=false;
		}

		if (Input.GetMouseButtonDown (0)) {
			isClick=true;
		}
		if (GUIManager.Instance.gameWin) {
			isWin=true;
		}
	}

	void ReStartGame(){
		isWin = false;
		nextFont.renderer.enabled=false;
		nextFont.collider2D.enabled=false;
		isClick=false;
		font.renderer.enabled=false;
		transform.position = new Vector3 (119, -257, -0.05f);
	}
}
