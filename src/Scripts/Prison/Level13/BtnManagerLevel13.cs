using UnityEngine;

public class BtnManagerLevel13 : MonoBehaviour
{
    public tk2dSprite btnUp;
    public tk2dSprite btnDown;
    private bool tranformPosition = false;
    
    void Update()
    {
        ButtonManager.Instance.CheckPosition(btnUp,btnDown);

        if(AnimationContro.Instance.isClickObstacle == true && tranformPosition == false){
            transform.position = new Vector3(206,-151,0);
            tranformPosition = true;
        }
    }

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    public void ReStartGame(){
        tranformPosition = false;
        transform.position = new Vector3(-752,-151,0);
    }
}
