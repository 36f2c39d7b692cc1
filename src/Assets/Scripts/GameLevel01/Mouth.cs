/*
 * Loops forever: every 2.5 s it plays SpeakerTooth for one second, and once the TV is on it
 * alternates between two smile sounds on each cycle.
 */
using UnityEngine;
using System.Collections;

public class Mouth : MonoBehaviour {
    private SkeletonAnimation skeletonAnimation;
	private bool faceSound;

	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		StartCoroutine("PlayMouth");
	}
	
	IEnumerator PlayMouth(){
		while (true) {
			yield return new WaitForSeconds(1.5f);
			if(AnimationContro.Instance.turnOnTV){
				if(faceSound){
					GameMusicController.Instance.FaceSmile1();
					faceSound = false;
				}else{
					GameMusicController.Instance.FaceSmile2();
					faceSound= true;
				}
			}
			skeletonAnimation.state.AddAnimation(0,"SpeakerTooth",true,0);
			yield return new WaitForSeconds(1f);
			skeletonAnimation.state.SetAnimation(0,"SpeakerTooth",false);
		}
	}
}
