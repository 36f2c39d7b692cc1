/*
 * Runs the level's hero. Each click moves it to the next costume in a fixed cycle, and only the
 * gas-mask costume sets AnimationContro.heroStateOK to true. Each frame Update reads the five pipe
 * flags that the Pipe scripts write. With all five set, it declares a win if heroStateOK is true
 * and a loss otherwise. After a loss, the end of "die1" raises isDown, and the next Update plays a
 * fall animation chosen by the costume being worn.
 */
using UnityEngine;
using System.Collections;

public class HeroLevel04 : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;

	/// <summary>
	/// State names for the costume cycle. temp holds the current one and is compared with these by
	/// string value.
	/// </summary>
	string game;
	string veil;
	string glasses;
	string gasMask;
	string sheep;
	string smoking;
	string swimMask;
	string hair;
	string temp;

	/// <summary>
	/// isWin and isDie keep the win and lose branches from firing again every frame. isDown is a
	/// one-shot signal from the End handler.
	/// </summary>
	private bool isWin;
	private bool isDie;
	private bool isDown;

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

		GameMusicController.Instance.Level04BackMusic ();

		game = "game";
		temp = "game";
		veil = "veil";
		glasses = "glasses";
		gasMask = "gasMask";
		sheep = "sheep";
		smoking = "smoking";
		swimMask = "swimMask";
		hair = "hair";

		isWin = false;
		isDie = false;
		isDown = false;

		skeletonAnimation = this.GetComponent<SkeletonAnimation> ();
		skeletonAnimation.state.SetAnimation (0, game, true);

		// The handler only sets a flag; Update picks and starts the matching down animation.
		skeletonAnimation.state.End += delegate(Spine.AnimationState state, int trackIndex) {	
			if(state.GetCurrent(trackIndex).ToString() == "die1")
			{
				isDown = true;
			}
		};
	}

	// Update is called once per frame
	void Update () {

		// Win: every pipe flag is set and the hero wears the gas mask.
		if(AnimationContro.Instance.pipe111OK && AnimationContro.Instance.pipe11OK && AnimationContro.Instance.pipe1OK && AnimationContro.Instance.pipe33OK
		   && AnimationContro.Instance.pipe3OK && AnimationContro.Instance.heroStateOK && !isWin)
		{
			GameMusicController.Instance.SmileLevel04 ();
			GUIManager.Instance.gameWin = true;
			skeletonAnimation.state.SetAnimation(0, "win", true);
			isWin = true;
			this.collider2D.enabled = false;
		}
		// Loss: every pipe flag is set but heroStateOK is false. For example, connecting the last
		// pipe while wearing glasses plays "die1" and sets gameLose.
		if(AnimationContro.Instance.pipe111OK && AnimationContro.Instance.pipe11OK && AnimationContro.Instance.pipe1OK && AnimationContro.Instance.pipe33OK
		   && AnimationContro.Instance.pipe3OK && !AnimationContro.Instance.heroStateOK && !isDie)
		{
			// Plays the smoke sound one second after death, through the DieSmoke coroutine started
			// by name.
			StartCoroutine("DieSmoke");
			GUIManager.Instance.gameLose = true;
			skeletonAnimation.state.SetAnimation(0, "die1", false);
			isDie = true;
			this.collider2D.enabled = false;
		}
		// Uses the costume worn at death: glasses gives "down-glasses", smoking gives
		// "down-smoking", anything else gives "down". Clearing isDown makes it play once.
		if(isDown && temp == glasses)
		{
			skeletonAnimation.state.SetAnimation(0, "down-glasses", false);
			isDown = false;
		}
		else if(isDown && temp == smoking)
		{
			skeletonAnimation.state.SetAnimation(0, "down-smoking", false);
			isDown = false;
		}
		else if(isDown)
		{
			skeletonAnimation.state.SetAnimation(0, "down", false);
			isDown = false;
		}
	}
	IEnumerator DieSmoke()
	{
		yield return new WaitForSeconds (1.0f);
		GameMusicController.Instance.Smoke ();
	}
	void OnMouseUpAsButton()
	{
		// The upper bound of the integer Random.Range is excluded, so change is 1, 2 or 3, and
		// exactly one sound plays.
		int change = Random.Range (1,4);
		if(change == 1)
		{
			GameMusicController.Instance.Change1();
		}
		if(change == 2)
		{
			GameMusicController.Instance.Change2();
		}
		if(change == 3)
		{
			GameMusicController.Instance.Change3();
		}
		// Order is game, veil, hair, swimMask, glasses, gasMask, sheep, smoking, then back to
		// game. Clicking away from gasMask clears heroStateOK again.
		if(temp == game)
		{
			skeletonAnimation.state.SetAnimation(0, "game-veil", true);
			temp = veil;
			AnimationContro.Instance.heroStateOK = false;
		}
		else if(temp == veil)
		{
			skeletonAnimation.state.SetAnimation(0, "game-hair", true);
			temp = hair;
			AnimationContro.Instance.heroStateOK = false;
		}
		else if(temp == hair)
		{
			skeletonAnimation.state.SetAnimation(0, "game-swim-mask", true);
			temp = swimMask;
			AnimationContro.Instance.heroStateOK = false;
		}
		else if(temp == swimMask)
		{
			skeletonAnimation.state.SetAnimation(0, "game-glasses", true);
			temp = glasses;
			AnimationContro.Instance.heroStateOK = false;
		}
		else if(temp == glasses)
		{
			skeletonAnimation.state.SetAnimation(0, "game-gas-mask", true);
			temp = gasMask;
			AnimationContro.Instance.heroStateOK = true;
		}
		else if(temp == gasMask)
		{
			skeletonAnimation.state.SetAnimation(0, "game-sheep", true);
			temp = sheep;
			AnimationContro.Instance.heroStateOK = false;
		}
		else if(temp == sheep)
		{
			skeletonAnimation.state.SetAnimation(0, "game-smoking", true);
			temp = smoking;
			AnimationContro.Instance.heroStateOK = false;
		}
		else if(temp == smoking)
		{
			skeletonAnimation.state.SetAnimation(0, "game", true);
			temp = game;
			AnimationContro.Instance.heroStateOK = false;
		}
	}
	/// <summary>
	/// Restores the field values Start set and re-enables clicking. It does not restart the music
	/// or add another End handler.
	/// </summary>
	public void ReStartGame()
	{
		game = "game";
		temp = "game";
		veil = "veil";
		glasses = "glasses";
		gasMask = "gasMask";
		sheep = "sheep";
		smoking = "smoking";
		swimMask = "swimMask";
		hair = "hair";
		
		isWin = false;
		isDie = false;
		isDown = false;

		skeletonAnimation.state.SetAnimation (0, "game", true);
		skeletonAnimation.state.SetAnimation (0, "game", true);
		this.collider2D.enabled = true;
	}
}
