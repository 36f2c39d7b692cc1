/*
 * Each frame, ButtonManager updates the up/down sprites. The first time the obstacle-click flag is
 * set, this object jumps from x -752 to x 206, and a restart moves it back.
 */
using UnityEngine;

public class BtnManagerLevel13 : MonoBehaviour
{
    public tk2dSprite btnUp;
    public tk2dSprite btnDown;
    private bool transformPosition = false;
    
    void Update()
    {
        ButtonManager.Instance.CheckPosition(btnUp,btnDown);

        if(AnimationContro.Instance.isClickObstacle == true && transformPosition == false){
            transform.position = new Vector3(206,-151,0);
            // This latch limits the jump to once per round.
            transformPosition = true;
        }
    }

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    public void ReStartGame(){
        transformPosition = false;
        transform.position = new Vector3(-752,-151,0);
    }
}
