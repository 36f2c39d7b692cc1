/*
 * Shows startBtn1 and hides startBtn2, then lets ButtonManager toggle the pair each frame.
 */
using UnityEngine;

public class StartBtn : MonoBehaviour {
	
	public tk2dSprite startBtn1;
	public tk2dSprite startBtn2;
	void Start () {
		startBtn1.renderer.enabled = true;
		startBtn2.renderer.enabled = false;
		
	}
	

	void Update () {
		ButtonManager.Instance.CheckPosition(startBtn1,startBtn2);
		
	}
}
