/*
 * Keeps a character hidden until the shared clickBadMan flag is set, then shows it and tweens it
 * once to (-1000, 31) at speed 200 with easeInOutQuad. A restart stops the tween, hides the
 * character and returns it to (46.9, -89).
 */
using UnityEngine;

public class BadManLevel14 : MonoBehaviour {

    private SkeletonAnimation skeletonAnimation;
    private bool isRun = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start () {
        skeletonAnimation  = GetComponent<SkeletonAnimation>();
        renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	    if(AnimationContro.Instance.clickBadMan==true && isRun==false){
	        renderer.enabled = true;
	        iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(-1000,31,-0.1f),"speed",200f,"easetype",iTween.EaseType.easeInOutQuad));
	        isRun = true;
	    }
	}

    public void ReStartGame(){
        iTween.Stop(gameObject);
        renderer.enabled = false;
        isRun = false;
        this.transform.position = new Vector3(46.9f,-89f,-0.1f);
    }
}
