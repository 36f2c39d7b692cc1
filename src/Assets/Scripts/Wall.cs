/*
 * Slides the wall right at 35 units per second while no breakdown is flagged, and wins the round
 * once, when it reaches x=-550 with no breakdown. From the restart point at x=-1250 that takes 700
 * / 35 = 20 seconds. ReStartGame moves the wall back and re-arms the win.
 */
using UnityEngine;

//关卡5

public class Wall : MonoBehaviour {

	bool isWin;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Update is called once per frame
	void Update () {
		if (transform.position.x <= -550 && !AnimationContro.Instance.isBreakDown) {
			transform.Translate (new Vector3(Time.deltaTime*35f,0f));
		}

		if(transform.position.x>=-550.0f && !AnimationContro.Instance.isBreakDown && !isWin){
			GUIManager.Instance.gameWin=true;
			isWin=true;
		}
	}

	[ContextMenu("ReStartGame")]
	public void ReStartGame(){
		transform.position=new Vector3(-1250,-234f,-0.2f);
		isWin=false;
	}
}
