/*
 * Queues the "eye" animation after every two-second wait for as long as the coroutine runs.
 */
using UnityEngine;
using System.Collections;

public class Eye : MonoBehaviour {
    
	private SkeletonAnimation skeletonAnimation;

	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		StartCoroutine("PlayEye");
	}
	
	IEnumerator PlayEye(){
		while (true) {
			yield return new WaitForSeconds(2f);
			skeletonAnimation.state.AddAnimation(0,"eye",false,0);
		}
	}
}
