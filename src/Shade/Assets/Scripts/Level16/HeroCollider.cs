/*
 * When the hero's trigger touches an object tagged Wall, the level is lost. The isDrink flag stops
 * the wall, and isCollider makes HeroLevel16 play "hit-die".
 */
using UnityEngine;

public class HeroCollider : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Wall") {
			//声音
			GameMusicController.Instance.DieLevel16 ();

			//结束
			GUIManager.Instance.gameLose = true;
			
			AnimationContro.Instance.isDrink = true;
			AnimationContro.Instance.isCollider = true;
				}

	}

}//class
