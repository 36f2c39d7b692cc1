/*
 * Clicking this medicine loses the level. It sets clickMedicine3 so HeroLevel16 plays "drink3",
 * and sets isDrink, which stops WallRight. The collider stays off after any result until
 * ReStartGame.
 */
using UnityEngine;

public class ClickMedicine3 : MonoBehaviour {

	void OnMouseUpAsButton(){
		GameMusicController.Instance.Drink ();

		AnimationContro.Instance.clickMedicine3 = true;
		AnimationContro.Instance.isDrink = true;
		GUIManager.Instance.gameLose = true;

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
		if (GUIManager.Instance.gameWin || GUIManager.Instance.gameLose){
			collider2D.enabled =false;
				}

	}//update

	public void ReStartGame(){
		collider2D.enabled = true;
	}
}//class
