/*
 * Runs the level-one intro: three speech sprites fade in one after another, each with its voice
 * line, and then the TV and the broken wire become clickable.
 */
using UnityEngine;
using System.Collections;

public class Font : MonoBehaviour {
	public tk2dSprite speak1;
	public tk2dSprite speak2;
	public tk2dSprite speak3;

	public tk2dSprite electircWire;
	public tk2dSprite breakdownEletricWire;

	public tk2dSprite TV;
	
	// Use this for initialization
	void Start () {
		// Lowers each speech sprite's alpha by 1 so the coroutine can fade it in from transparent.
		speak1.GetComponent<tk2dSprite> ().color -= new Color (0, 0, 0, 1);
		speak2.GetComponent<tk2dSprite> ().color -= new Color (0, 0, 0, 1);
		speak3.GetComponent<tk2dSprite> ().color -= new Color (0, 0, 0, 1);

		speak1.renderer.enabled = false;
		speak2.renderer.enabled = false;
		speak3.renderer.enabled = false;

		electircWire.renderer.enabled = true;
		breakdownEletricWire.renderer.enabled = false;
		breakdownEletricWire.collider2D.enabled = false;
		TV.collider2D.enabled = false;
		StartCoroutine ("floatFont");
	}

	IEnumerator floatFont(){
		yield return new WaitForSeconds (2f);
		speak1.renderer.enabled = true;
		GameMusicController.Instance.Say1();
		// Fifty steps of +0.02 alpha, each followed by a 0.02 s wait, add 1.0 alpha over about one
		// second.
		for (int i = 50; i>0; i--) {
			speak1.GetComponent<tk2dSprite> ().color += new Color (0, 0, 0, 0.02f);
			yield return new WaitForSeconds (0.02f);
		}
		
		yield return new WaitForSeconds (0.8f);
		speak2.renderer.enabled = true;
		GameMusicController.Instance.Say2();
		for (int i = 50; i>0; i--) {
			speak2.GetComponent<tk2dSprite> ().color += new Color (0, 0, 0, 0.02f);
			yield return new WaitForSeconds (0.02f);
		}
		
		yield return new WaitForSeconds (1f);
		speak3.renderer.enabled = true;
		GameMusicController.Instance.Say3();
		for (int i = 50; i>0; i--) {
			speak3.GetComponent<tk2dSprite> ().color += new Color (0, 0, 0, 0.02f);
			yield return new WaitForSeconds (0.02f);
		}
		// After the last line, tells AnimationContro to turn on the TV, swaps the intact wire for
		// the broken one and enables the TV and wire colliders, so clicks only count after the
		// intro.
		AnimationContro.Instance.turnOnTV = true;
		AnimationContro.Instance.star = true;
		electircWire.renderer.enabled = false;
		breakdownEletricWire.renderer.enabled = true;
		breakdownEletricWire.collider2D.enabled = true;
		
		TV.collider2D.enabled = true;
		GameMusicController.Instance.Level01BackMusic();
	}
}
