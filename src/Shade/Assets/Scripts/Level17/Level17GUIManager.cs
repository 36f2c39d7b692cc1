/*
 * The first time endTime is seen, this plays the lose sound and spawns one copy of the Level17GUI
 * prefab. GUIControl stops further copies until ReStartGame clears it.
 */
using UnityEngine;

public class Level17GUIManager : MonoBehaviour {

	public GameObject Level17GUI;

	bool GUIControl;

	private GameObject temp;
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
	
		if (AnimationContro.Instance.endTime && !GUIControl) {
			
			GameMusicController.Instance.GameLose() ;

			 temp = Instantiate(this.Level17GUI, transform.position, Quaternion.identity) as GameObject;
			GUIControl = true;
		}
		// When GUIActive is set or ten faces have been counted, the spawned copy is destroyed.
		// Unless the game is won, a restart is also raised.
		if(AnimationContro.Instance.GUIActive || AnimationContro.Instance.faceNumber >= 10){
			Destroy(temp);
			if(!GUIManager.Instance.gameWin){
			GameEventManager.TriggerRestartGame ();
			}
		}

	}//update

	public void ReStartGame(){
		Debug.Log ("RestartGame");

		GUIControl = false;
	}
}//class
