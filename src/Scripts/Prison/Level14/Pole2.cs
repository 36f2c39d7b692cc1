/*
 * Plays the pole's Spine animations from shared flags: once per restart, clickBtn2 queues
 * float-face with the pole sound, and bumpPole2 plays break with its own sound. A restart queues
 * game after whatever animation is playing.
 */
using UnityEngine;
using Spine;

public class Pole2 : MonoBehaviour {

    private SkeletonAnimation skeletonAnimation;
    private bool isClick = false;
    
    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }
    
    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }
    
    void Start () {
        skeletonAnimation = GetComponent<SkeletonAnimation>();
    }
    
    void Update () {
        if(AnimationContro.Instance.clickBtn2==true&&isClick==false){
            GameMusicController.Instance.Pole();
            skeletonAnimation.state.AddAnimation(0,"float-face",false,0);
            isClick = true;
        }
        
        if(AnimationContro.Instance.bumpPole2==true){
            GameMusicController.Instance.PoleBreak();
            skeletonAnimation.state.SetAnimation(0,"break",false);
            // Clearing the flag consumes it, so break plays once for each time another script sets
            // it.
            AnimationContro.Instance.bumpPole2 = false;
        }
    }
    
    public void ReStartGame(){
        isClick = false;
        skeletonAnimation.state.AddAnimation(0,"game",false,0);
    }
}
