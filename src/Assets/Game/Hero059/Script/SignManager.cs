/*
 * Runs a memory round for seven signs. PlayMusic flashes four of them in turn with notes, then
 * flashes all seven, then enables every collider so the player can click. Update polls
 * GUIManager's shared flags. On a win it plays a final note and sign7's animation once. On a win
 * or a loss it disables all seven colliders once. The isWin and isDie latches enforce both limits,
 * and ReStartGame clears them and replays the sequence.
 */
using UnityEngine;
using System.Collections;

public class SignManager : MonoBehaviour {
	
	public SkeletonAnimation sign1;
	public SkeletonAnimation sign2;
	public SkeletonAnimation sign3;
	public SkeletonAnimation sign4;
	public SkeletonAnimation sign5;
	public SkeletonAnimation sign6;
	public SkeletonAnimation sign7;
	
	
	
	private bool isWin;
	private bool isDie;
	void OnEnable(){
		GameEventManager.ReStartGame += ReStartGame;
	}
	
	void OnDisable(){
		GameEventManager.ReStartGame -= ReStartGame;
	}
	void Start () {
		
		// Colliders start off so no sign can be clicked while the sequence plays.
		sign1.gameObject.collider2D.enabled = false;
		sign2.gameObject.collider2D.enabled = false;
		sign3.gameObject.collider2D.enabled = false;
		sign4.gameObject.collider2D.enabled = false;
		sign5.gameObject.collider2D.enabled = false;
		sign6.gameObject.collider2D.enabled = false;
		sign7.gameObject.collider2D.enabled = false;
		
		sign1 = sign1.GetComponent<SkeletonAnimation>();
		sign2 = sign2.GetComponent<SkeletonAnimation>();
		sign3 = sign3.GetComponent<SkeletonAnimation>();
		sign4 = sign4.GetComponent<SkeletonAnimation>();
		
		StartCoroutine("PlayMusic");
	}
	
	
	void Update () {

	
		// isWin makes this run only on the first frame gameWin is seen, not on every frame while
		// it stays true.
		if(GUIManager.Instance.gameWin && !isWin){
			GameMusicController.Instance.Music7 ();
			sign7.state.AddAnimation(0, "sign", false, 0);
			isWin = true;
		}

		if(GUIManager.Instance.gameWin||GUIManager.Instance.gameLose){
			if(!isDie){
				sign1.gameObject.collider2D.enabled = false;
				sign2.gameObject.collider2D.enabled = false;
				sign3.gameObject.collider2D.enabled = false;
				sign4.gameObject.collider2D.enabled = false;
				sign5.gameObject.collider2D.enabled = false;
				sign6.gameObject.collider2D.enabled = false;
				sign7.gameObject.collider2D.enabled = false;
				isDie = true;
			}
		}
	}
	
	/// <summary>
	/// Timeline: after a 1 s wait, sign3, sign1, sign4 and sign2 flash 0.5 s apart, at 1.0, 1.5,
	/// 2.0 and 2.5 s. All seven are queued at 3.0 s, and clicks are enabled at 3.2 s.
	/// </summary>
	IEnumerator PlayMusic(){
		yield return new WaitForSeconds(1f);
		GameMusicController.Instance.Music1 ();
		sign3.state.AddAnimation(0, "sign", false, 0);
		GameMusicController.Instance.Music2 ();
		yield return new WaitForSeconds(0.5f);
		GameMusicController.Instance.Music3 ();
		sign1.state.AddAnimation(0, "sign", false, 0);
		GameMusicController.Instance.Music4 ();
		yield return new WaitForSeconds(0.5f);
		GameMusicController.Instance.Music5 ();
		sign4.state.AddAnimation(0, "sign", false, 0);
		GameMusicController.Instance.Music6 ();
		yield return new WaitForSeconds(0.5f);
		GameMusicController.Instance.Music7 ();
		sign2.state.AddAnimation(0, "sign", false, 0);
		
		yield return new WaitForSeconds(0.5f);
		sign5.state.AddAnimation(0, "sign", false, 0);
		sign6.state.AddAnimation(0, "sign", false, 0);
		sign7.state.AddAnimation(0, "sign", false, 0);
		
		sign3.state.AddAnimation(0, "sign", false, 0);
		sign1.state.AddAnimation(0, "sign", false, 0);
		sign4.state.AddAnimation(0, "sign", false, 0);
		sign2.state.AddAnimation(0, "sign", false, 0);
		
		GameMusicController.Instance.Music7 ();
		
		yield return new WaitForSeconds(0.2f);
		
		sign1.gameObject.collider2D.enabled = true;
		sign2.gameObject.collider2D.enabled = true;
		sign3.gameObject.collider2D.enabled = true;
		sign4.gameObject.collider2D.enabled = true;
		sign5.gameObject.collider2D.enabled = true;
		sign6.gameObject.collider2D.enabled = true;
		sign7.gameObject.collider2D.enabled = true;
	}

	/// <summary>
	/// Clears the once-only latches so Update can react to the next win or loss, replays the
	/// sequence, and blocks clicks until the sequence enables them.
	/// </summary>
	public void ReStartGame(){
		isDie = false;
		isWin = false;
		
		StartCoroutine("PlayMusic");
		sign1.gameObject.collider2D.enabled = false;
		sign2.gameObject.collider2D.enabled = false;
		sign3.gameObject.collider2D.enabled = false;
		sign4.gameObject.collider2D.enabled = false;
		sign5.gameObject.collider2D.enabled = false;
		sign6.gameObject.collider2D.enabled = false;
		sign7.gameObject.collider2D.enabled = false;
	}
}
