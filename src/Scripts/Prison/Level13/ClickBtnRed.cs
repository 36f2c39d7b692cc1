using UnityEngine;

public class ClickBtnRed : MonoBehaviour
{
    public SkeletonAnimation skeletonAnimation;
    private bool isWin = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStaetGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStaetGame;
    }

    void Start()
    {
        skeletonAnimation = skeletonAnimation.GetComponent<SkeletonAnimation>(); 
    }

    void Update()
    {
        if(GUIManager.Instance.gameWin == true || GUIManager.Instance.gameLose == true){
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

    public void ReStaetGame(){
        isWin = false;
        collider.enabled  = true;
    }
}
