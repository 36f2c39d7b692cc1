/*
 * Shows the end-of-level panel once AnimationContro reports the over animation finished and
 * GUIManager reports a win or a loss. Start hides every sprite and disables the button colliders.
 * Update polls these flags each frame and uses gameWin and gameLose as one-shot latches, so the
 * sound and layout for a result run only once. Handlers subscribed in OnEnable are removed in
 * OnDisable. NextLevelGame clears both latches and hides everything, while ReStartGame hides only
 * the button renderers and the face.
 */
using UnityEngine;

public class FloatBtn : MonoBehaviour {
	
	public tk2dSprite nextLevel1;
	public tk2dSprite nextLevel2;
	public tk2dSprite restart1;
	public tk2dSprite restart2;
	public tk2dSprite win;
	public tk2dSprite lose;
	public tk2dSprite face;

	public bool gameWin;
	public bool gameLose;
	
	void OnEnable(){
		GameEventManager.ReStartGame   += ReStartGame;
		GameEventManager.NextLevelGame += NextLevelGame;
	}


	void OnDisable(){
		GameEventManager.ReStartGame   -= ReStartGame;
		GameEventManager.NextLevelGame -= NextLevelGame;
	}

	// Use this for initialization
	void Start () {
		// Buttons start hidden and unclickable until a result is shown.
		nextLevel1.renderer.enabled = false;
		nextLevel2.renderer.enabled = false;
		restart1.renderer.enabled   = false;
		restart2.renderer.enabled   = false;
		
		face.renderer.enabled = false;
		win.renderer.enabled  = false;
		lose.renderer.enabled = false;

		nextLevel1.gameObject.collider.enabled = false;
		nextLevel2.gameObject.collider.enabled = false;
		restart1.gameObject.collider.enabled   = false;
		restart2.gameObject.collider.enabled   = false;
	}

	void Update () {

		//是否胜利或失败
		if (AnimationContro.Instance.overAnimation && GUIManager.Instance.gameWin && !gameWin) {
			// Runs once per win: the gameWin latch set at the end of the block keeps the sound
			// from replaying on later frames.
			GameMusicController.Instance.GameWin();
			//打开相应按钮
			win.renderer.enabled 	   = true;
			nextLevel1.renderer.enabled = true;
			// Only the first sprite of each pair is drawn, but both get colliders, and
			// ButtonManager.CheckPosition receives the pair.
			nextLevel2.renderer.enabled = false;

			restart1.renderer.enabled = true;
			restart2.renderer.enabled = false;

			// On a win, restart moves to x -126, which leaves room for the next-level button; on a
			// loss it goes to x 172 instead.
			restart1.transform.position = new Vector3(-126, -72, -0.5f);
			restart2.transform.position = new Vector3(-126, -72, -0.5f);

			nextLevel1.gameObject.collider.enabled = true;
			nextLevel2.gameObject.collider.enabled = true;
			restart1.gameObject.collider.enabled   = true;
			restart2.gameObject.collider.enabled   = true;
			ButtonManager.Instance.CheckPosition(nextLevel1,nextLevel2);
			ButtonManager.Instance.CheckPosition(restart1,restart2);
			gameWin = true;
		}
		
		// The loss path shows only the restart pair and the face sprite, and leaves the next-level
		// colliders off.
		if (AnimationContro.Instance.overAnimation && GUIManager.Instance.gameLose && !gameLose) {
			GameMusicController.Instance.GameLose();
			//打开相应按钮
			nextLevel1.renderer.enabled 	   = false;
			nextLevel2.renderer.enabled 	   = false;
			win.renderer.enabled 	   = false;
			lose.renderer.enabled 	   = true;


			restart1.renderer.enabled = true;
			restart2.renderer.enabled = false;
			
			restart1.transform.position = new Vector3(172, -72, -0.5f);
			restart2.transform.position = new Vector3(172, -72, -0.5f);

			restart1.gameObject.collider.enabled   = true;
			restart2.gameObject.collider.enabled   = true;

			face.renderer.enabled = true;
			ButtonManager.Instance.CheckPosition(restart1,restart2);
			gameLose = true;
		}
	}

	/// <summary>
	/// Hides the button renderers and the face, but leaves the colliders, the win and lose sprites
	/// and both latches as they are.
	/// </summary>
	public void ReStartGame(){

		nextLevel1.renderer.enabled = false;
		nextLevel2.renderer.enabled = false;
		restart1.renderer.enabled   = false;
		restart2.renderer.enabled   = false;
		
		face.renderer.enabled = false;
	}

	/// <summary>
	/// Clears the latches so Update can show a result again, then hides and disables every sprite
	/// and button.
	/// </summary>
	public void NextLevelGame(){
		
		gameWin  = false;
		gameLose = false;

		win.renderer.enabled  = false;
		lose.renderer.enabled = false;
		
		nextLevel1.gameObject.collider.enabled = false;
		nextLevel2.gameObject.collider.enabled = false;
		restart1.gameObject.collider.enabled   = false;
		restart2.gameObject.collider.enabled   = false;
		
		nextLevel1.renderer.enabled = false;
		nextLevel2.renderer.enabled = false;
		restart1.renderer.enabled   = false;
		restart2.renderer.enabled   = false;

		face.renderer.enabled = false;
	}
}
