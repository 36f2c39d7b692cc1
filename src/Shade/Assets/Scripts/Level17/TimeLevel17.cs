/*
 * Runs the level 17 ten-second countdown and shows it in timeMesh. It plays a tick in each of the
 * last three seconds. At zero it sets AnimationContro.endTime, which FaceManager and Level17GUI
 * react to, and stops the music. ReStartGame resets the timer, the tick flags and the music.
 */
using UnityEngine;

public class TimeLevel17 : MonoBehaviour {
	
	public GameObject floatGUI ;
	//倒计数
	public tk2dTextMesh timeMesh;
	
	private bool time1;
	private bool time2;
	private bool time3;

	private float time = 10f;
	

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
		//平和背景音乐
		GameMusicController.Instance.SmileLevel17 (true);
		GameMusicController.Instance.Level03BackMusic ();


		time = 10f;
		timeMesh = timeMesh.GetComponent<tk2dTextMesh>();
		timeMesh.text = time.ToString("#0");
		timeMesh.Commit();
	}//Start
	
	// Update is called once per frame
	void Update () {
		//倒计数
		if (time >= 0f ) {
			time -= Time.deltaTime;
			// "#0" rounds to a whole number, so 2.6 seconds shows as "3".
			timeMesh.text = time.ToString("#0");

				// Each window fires its tick once. For example, a frame at 2.4 seconds sets time1,
				// and later frames in that window skip the tick.
				if(time >= 2f && time <= 3f && !time1){
				GameMusicController.Instance.GreenBtn ();
				time1 = true;
				}

				if(time >= 1f && time <= 2f && !time2){
					GameMusicController.Instance.GreenBtn ();
					time2 = true;
				}

				if(time >= 0f && time <= 1f && !time3){
					GameMusicController.Instance.GreenBtn ();
					time3 = true;
				}

			//结束
			if (time <= 0f) {
				AnimationContro.Instance.endTime = true;
				GameMusicController.Instance.SmileLevel17 (false);
			}
	}



	}//update


	public void ReStartGame(){
		time1 = false;
		time2 = false;
		time3 = false;
		GameMusicController.Instance.SmileLevel17 (true);
		//倒计数
		time = 10f;
		timeMesh.text = time.ToString("#0");
		timeMesh.Commit();

	}

}
