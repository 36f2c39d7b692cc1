/*
 * After the TV is clicked, fades in two speech sprites one after the other with voice lines, then
 * marks endSay and wins the round. The startSay latch starts the coroutine once, and a restart
 * stops it and hides both sprites again.
 */
using UnityEngine;
using System.Collections;

public class EndSay : MonoBehaviour {

	public tk2dSprite speak1;
	public tk2dSprite speak2;
	public bool startSay;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	// Use this for initialization
	void Start () {
		startSay = false;
		
		// Lowering alpha by 1 takes a sprite authored at full opacity (alpha 1) to 0, so the fade
		// starts from transparent.
		speak1.GetComponent<tk2dSprite>().color -= new Color(0,0,0,1);
		speak2.GetComponent<tk2dSprite>().color -= new Color(0,0,0,1);
			
		speak1.renderer.enabled = false;
		speak2.renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(AnimationContro.Instance.clickTV&&!startSay){
			// The coroutine is started by name so that StopCoroutine("floatFont") in ReStartGame
			// can stop it.
			StartCoroutine("floatFont");
			startSay = true;
		}
	}
	
	
	IEnumerator floatFont(){
		yield return new WaitForSeconds(2f);
		GameMusicController.Instance.Say1 ();
		speak1.renderer.enabled = true;
		// 50 steps of +0.02 alpha take the sprite from 0 to 1 over about one second.
		for(int i=50;i>0;i--){
			speak1.GetComponent<tk2dSprite>().color +=new Color(0,0,0,0.02f); 
			yield return new WaitForSeconds(0.02f);
		}
		speak2.renderer.enabled = true;
		GameMusicController.Instance.Say2 ();
		for(int i=50;i>0;i--){
			speak2.GetComponent<tk2dSprite>().color +=new Color(0,0,0,0.02f); 
			yield return new WaitForSeconds(0.02f);
		}
		
		// The win is set only after both fades finish, about four seconds after the click.
		AnimationContro.Instance.endSay = true;
		GUIManager.Instance.gameWin = true;
	}
	public void ReStartGame(){
		StopCoroutine("floatFont");
		// Subtracting the current alpha sets it to 0, wherever the fade was stopped.
		speak1.GetComponent<tk2dSprite>().color -= new Color(0,0,0,speak1.color.a);
		speak2.GetComponent<tk2dSprite>().color -= new Color(0,0,0,speak2.color.a);
		
		speak1.renderer.enabled = false;
		speak2.renderer.enabled = false;
		
		startSay = false;
	
	}
}
