/*
 * Shows the red and green buttons in their unpressed state, records where all four sprites start,
 * and each frame passes both pairs to ButtonManager.CheckPosition. While AnimationContro's
 * clickGreenNumber equals 99, the red and green sprites take each other's places. A restart event
 * moves them back.
 */
using UnityEngine;

public class BtnManager : MonoBehaviour {

	//up 无点击 down 点击
	public tk2dSprite redButtonUp;
	public tk2dSprite redButtonDown;
	public tk2dSprite greenButtonUp;
	public tk2dSprite greenButtonDown;

	// 某个位置的存储
	private Vector3 greenButtonPositionUp;
	private Vector3 redButtonPositionUp;
	private Vector3 redButtonPositionDown;
	private Vector3 greenButtonPositionDown;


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
		//平和背景音乐
		GameMusicController.Instance.SmileLevel15 (true);
		GameMusicController.Instance.Level05BackMusic ();



		redButtonUp.renderer.enabled = true;
		redButtonDown.renderer.enabled = false;
		//不启用绿色按钮按下的属性
		greenButtonDown.renderer.enabled = false;
		greenButtonUp.renderer.enabled = true;

		// Positions are captured once in Start, before any swap can happen, so ReStartGame and the
		// swap both work from these originals.
		greenButtonPositionUp = greenButtonUp.transform.position;
		redButtonPositionUp = redButtonUp.transform.position;
		greenButtonPositionDown = greenButtonDown.transform.position;
		redButtonPositionDown = redButtonDown.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		ButtonManager.Instance.CheckPosition (redButtonUp,redButtonDown);
		ButtonManager.Instance.CheckPosition (greenButtonUp,greenButtonDown);

		// This runs on every frame while the value stays 99, but it assigns stored originals
		// rather than current positions. Repeating it therefore leaves the swap in place instead
		// of flipping the buttons back.
		if (AnimationContro.Instance.clickGreenNumber == 99) {
			redButtonUp.transform.position = greenButtonPositionUp;
			redButtonDown.transform.position = greenButtonPositionDown;
			greenButtonDown.transform.position = redButtonPositionDown;
			greenButtonUp.transform.position = redButtonPositionUp;
		}
	}


	public void ReStartGame(){
		GameMusicController.Instance.SmileLevel15 (true);
		
		redButtonUp.transform.position = redButtonPositionUp;
		redButtonDown.transform.position = redButtonPositionDown;
		greenButtonDown.transform.position = greenButtonPositionDown;
		greenButtonUp.transform.position = greenButtonPositionUp;


	}
}
