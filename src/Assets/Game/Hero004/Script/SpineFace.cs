/*
 * Animates a Spine face: Start launches two endless coroutines that both drive track 0, one
 * queuing "tooth" with a smile sound every 2 seconds, the other restarting "eye" every 1.5
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class SpineFace : MonoBehaviour {

	SkeletonAnimation skeletonAnimation;
	public bool faceSound;
	
	// Use this for initialization
	void Start () {
		skeletonAnimation = GetComponent<SkeletonAnimation>();
		
		StartCoroutine("PlayToothAnimation");	
		StartCoroutine("PlayEyeAnimation");
	}
	
	
	IEnumerator PlayToothAnimation(){
		
		
		while(true){
			yield return new WaitForSeconds(2f);
			skeletonAnimation.state.AddAnimation(0, "tooth", true, 2);
			// faceSound flips on every pass, so the two smile sounds alternate, starting from the
			// Inspector value.
			if(faceSound){
				GameMusicController.Instance.FaceSmile1 ();
				faceSound = false;
			}else{
				GameMusicController.Instance.FaceSmile2 ();
				faceSound = true;
			}
		}
		
	}
	
	IEnumerator PlayEyeAnimation(){
		
		while(true){
			yield return new WaitForSeconds(1.5f);

			skeletonAnimation.state.SetAnimation(0, "eye", false);
		}
		 
	}
}
