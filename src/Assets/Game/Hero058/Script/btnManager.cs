/*
 * Keeps an up/down pair of button sprites in step through ButtonManager every frame. It disables
 * the up button's collider once a loss is reported, and restores both on restart.
 */
using UnityEngine;

public class btnManager : MonoBehaviour {

	public tk2dSprite btnDown;
	public tk2dSprite btnUp;
	 private bool gameLose;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	
	void Start () {
		
		btnDown.renderer.enabled = false;
		btnUp.renderer.enabled = true;
		
		
	}
	

	void Update () {
		ButtonManager.Instance.CheckPosition(btnUp,btnDown);

		// The local gameLose latch makes the collider switch-off run once per loss rather than
		// every frame; ReStartGame clears it.
		if(GUIManager.Instance.gameLose&&!gameLose){
			btnUp.collider.enabled = false;
			gameLose = true;
		}
		
	}
	public void ReStartGame(){
		btnDown.renderer.enabled = false;
		btnUp.renderer.enabled = true;
		btnUp.collider.enabled = true;
		gameLose = false;
		
	}
}
