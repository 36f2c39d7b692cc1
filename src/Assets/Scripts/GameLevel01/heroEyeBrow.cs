/*
 * Plays the eyebrow "eye" animation every two seconds until the hero dies, then stops the loop and
 * hides the object.
 */
using UnityEngine;
using System.Collections;

public class heroEyeBrow : MonoBehaviour {
    
	private SkeletonAnimation skeletonAnimation;
	
	// Use this for initialization
	void Start () {
		gameObject.SetActive (true);
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		StartCoroutine("PlayEyeBrow");
	}

	void Update () {
		if(AnimationContro.Instance.heroDie){
			StopCoroutine("PlayEyeBrow");
			gameObject.SetActive (false);
			// Clearing heroDie consumes the flag so the death is handled once.
			AnimationContro.Instance.heroDie = false;
		}
	}
	
	IEnumerator PlayEyeBrow(){
		while (true) {
			yield return new WaitForSeconds(2f);
			skeletonAnimation.state.AddAnimation(0,"eye",false,0);
		}
	}
}
