/*
 * Two-position pipe piece: each tap flips it between 180 degrees, which sets pipe33OK for Smoke,
 * and 270 degrees, which clears it.
 */
using UnityEngine;

public class Pipe33 : MonoBehaviour {

	/// <summary>
	/// True means the next tap turns the pipe to 180; Start and ReStartGame both set it, so the
	/// first tap after either one goes to 180.
	/// </summary>
	private bool isRotate;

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

		isRotate = true;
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
		if(isRotate)
		{
			iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,180),"time",0.1f));
			isRotate = false;
			AnimationContro.Instance.pipe33OK = true;
		}
		else
		{
			iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,270),"time",0.1f));
			isRotate = true;
			AnimationContro.Instance.pipe33OK = false;
		}
	}
	public void ReStartGame()
	{
		isRotate = true;
		// Restart returns the piece to 270 over 0.1 s.
		iTween.RotateTo(gameObject, iTween.Hash("rotation",new Vector3(0,0,270),"time",0.1f));
		collider2D.enabled = true;
	}
}
