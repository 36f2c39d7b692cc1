/*
 * Each click plays the gun sound and the "gun" Spine animation. Once the game is won or lost, the
 * collider is switched off so no more clicks register, and ReStartGame turns it back on.
 */
using UnityEngine;

public class ClickBtnRed : MonoBehaviour
{
    public SkeletonAnimation skeletonAnimation;
    private bool isWin = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation>(); 
    }

    void Update()
    {
        if(GUIManager.Instance.gameWin == true || GUIManager.Instance.gameLose == true){
            // isWin latches so the collider is switched off only once per round.
            if(isWin == false){
                collider.enabled  = false;
                isWin = true;
            }
        }
    }

    void OnMouseUpAsButton()
    {
        GameMusicController.Instance.Gun();
        skeletonAnimation.state.SetAnimation(0,"gun",false);
    }

    public void ReStartGame(){
        isWin = false;
        collider.enabled  = true;
    }
}
