/*
 * A click plays the button sound, sets the shared clickBtn3 flag and disables this object's 3D
 * collider until the restart event re-enables it.
 */
using UnityEngine;

public class ClickBtn3 : MonoBehaviour {

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void OnMouseUpAsButton()
    {
        GameMusicController.Instance.ClickTVButton();
        AnimationContro.Instance.clickBtn3 = true;
        collider.enabled = false;
    }

    public void ReStartGame(){
        collider.enabled = true;
    }
}
