/*
 * Rotating pipe piece: each tap turns it through 0, 270, 180, 90 and back to 0 degrees. Only the
 * 180 position sets pipe111OK, which Smoke reads.
 */
using UnityEngine;

public class Pipe111 : MonoBehaviour {

	/// <summary>
	/// Current rotation, held as one of the four angle strings that Start sets.
	/// </summary>
	string angle;
	string angle90;
	string angle180;
	string angle0;
	string angle270;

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
		angle0 = "0";
		angle90 = "90";
		angle180 = "180";
		angle270 = "270";
		angle = angle0;
	}
	
	// Update is called once per frame
	void Update () {
		if(GUIManager.Instance.gameLose || GUIManager.Instance.gameWin)
		{
			collider2D.enabled = false;
		}
	}
	void OnMouseUpAsButton()
	{
		GameMusicController.Instance.ClickPipe ();
		// From the start at 0, one tap gives 270 and a second gives 180, where pipe111OK becomes
		// true; a third tap moves on to 90 and clears it.
		if(angle == angle270)
		{
			iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,180),"time",0.1f));
			angle = angle180;
			AnimationContro.Instance.pipe111OK = true;
		}
		else if(angle == angle180)
		{
			iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,90),"time",0.1f));
			angle = angle90;
			AnimationContro.Instance.pipe111OK = false;
		}
		else if(angle == angle90)
		{
			iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,0),"time",0.1f));
			angle = angle0;
			AnimationContro.Instance.pipe111OK = false;
		}
		else if(angle == angle0)
		{
			iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,270),"time",0.1f));
			angle = angle270;
			AnimationContro.Instance.pipe111OK = false;
		}
	}
	public void ReStartGame()
	{
		angle = angle0;
		iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,0),"time",0.1f));
		collider2D.enabled = true;
	}
}
