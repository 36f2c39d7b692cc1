using UnityEngine;

public class Share : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Application.platform == RuntimePlatform.Android){
			if (Input.GetKeyUp (KeyCode.Escape)) {
				EasySDK.CallExit();
			}
		}
	}
	
	void OnMouseUpAsButton () {
		EasySDK.CallShare ("#暴走大事件#我找到了一款好玩的游戏《暴走大事件》，你也来试试吧!");
	}
}
