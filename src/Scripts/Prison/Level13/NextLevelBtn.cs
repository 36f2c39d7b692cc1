/*
 * A click plays the button sound and sets the win flag, then disables the 2D collider so that
 * later clicks are ignored until a restart re-enables it.
 */
using UnityEngine;

public class NextLevelBtn : MonoBehaviour {

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }
    
    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void OnMouseUpAsButton()
    {
        GameMusicController.Instance.ClickTVButton();
        GUIManager.Instance.gameWin = true;
        collider2D.enabled = false;
    }

    public void ReStartGame(){
        collider2D.enabled = true;
    }
}
