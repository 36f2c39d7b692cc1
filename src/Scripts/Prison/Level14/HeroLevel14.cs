/*
 * Drives the hero's Spine animation from shared flags: it queues the looping game animation at
 * start, switches once to hit-die when bumpHero is set, switches to a looping win when clickBadMan
 * is set, and returns to game on restart.
 */
using UnityEngine;

public class HeroLevel14 : MonoBehaviour {
	
	private SkeletonAnimation skeletonAnimation;
    /// <summary>
    /// SetAnimation restarts the clip, so without these guards the clip would restart every frame
    /// while its flag stays true.
    /// </summary>
    private bool isDie = false;
    private bool isWin = false; 

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

	// Use this for initialization
	void Start () {
        GameMusicController.Instance.Level03BackMusic();
		skeletonAnimation = GetComponent<SkeletonAnimation>();
        skeletonAnimation.state.AddAnimation(0,"game",true,0);
	}
	// Update is called once per frame
	void Update () {
	    if(AnimationContro.Instance.bumpHero==true&&isDie==false){
            skeletonAnimation.state.SetAnimation(0,"hit-die",false);
            isDie = true;
        }

        if(AnimationContro.Instance.clickBadMan==true&&isWin==false){
            skeletonAnimation.state.SetAnimation(0,"win",true);
            isWin = true;
        }
	}

    public void ReStartGame(){
        skeletonAnimation.state.SetAnimation(0,"game",true);
        isDie = false;
        isWin = false;
    }
}
