/*
 * Hides the lose sprite, the face sprite and both restart-button sprites at start. Each frame
 * while endGUIAnimation is set, it shows the lose sprite, the face sprite and the unpressed
 * button, then hands the button pair to ButtonManager.CheckPosition.
 */
using UnityEngine;

public class ReStartManager : MonoBehaviour {
	//panda down up 是两个位置
	public tk2dSprite reStartBtnUp;
	public tk2dSprite reStartBtnDown;

	public tk2dSprite lose;

	public tk2dSprite face;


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
		reStartBtnUp.renderer.enabled = false;
		reStartBtnDown.renderer.enabled = false;
		lose.renderer.enabled = false;
		face.renderer.enabled = false;

}
	
	// Update is called once per frame
	void Update () {

		if (AnimationContro.Instance.endGUIAnimation) {
			lose.renderer.enabled = true;
			reStartBtnUp.renderer.enabled = true;
			// The pressed sprite is set hidden again on every frame before CheckPosition runs.
			reStartBtnDown.renderer.enabled = false;
			face.renderer.enabled = true;
			ButtonManager.Instance.CheckPosition(reStartBtnUp,reStartBtnDown);
				}
	}//update

	public void ReStartGame(){
		
		// A restart hides all four sprites, which is the same state Start sets.
		lose.renderer.enabled = false;
		reStartBtnUp.renderer.enabled = false;
		reStartBtnDown.renderer.enabled = false;
		face.renderer.enabled = false;
	}
}
