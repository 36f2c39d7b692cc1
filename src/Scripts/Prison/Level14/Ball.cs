/*
 * Rolls a spinning ball linearly toward (700, -113) at speed 250, either from Start or from a
 * restart, which first puts it back at (-719.6, 36.8). Touching a Hero-tagged collider loses the
 * level; clicking the ball while it is near the hero wins.
 */
using UnityEngine;

public class Ball : MonoBehaviour
{
    public Transform hero;
    private bool isClick = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        GameMusicController.Instance.RollStone();
         iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(700,-113,-0.3f),"speed",250f,"easetype",iTween.EaseType.linear)); 
    }

    void Update()
    { 
        transform.Rotate(Vector3.back * Time.deltaTime * 150f,Space.Self);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Hero"){
            GameMusicController.Instance.DieLevel14();
            // Disabling the collider keeps further overlaps with the hero from repeating the sound
            // and the flags.
            collider2D.enabled = false;
            AnimationContro.Instance.bumpHero = true;
            GUIManager.Instance.gameLose = true;
        }
    }

    void OnMouseUpAsButton()
    {
        // The click counts only within 250 units of the hero; at 260 units it is ignored and can
        // be tried again, since isClick stays false.
        if(Vector3.Distance(hero.transform.position,transform.position)<= 250){
            if(isClick == false){
                GameMusicController.Instance.ManLevel14();
                renderer.enabled = false;
                collider2D.enabled = false;
                isClick = true;
                AnimationContro.Instance.clickBadMan = true;
                GUIManager.Instance.gameWin = true;
            }
        }
    }

    public void ReStartGame(){
        GameMusicController.Instance.RollStone();
        isClick = false;
        transform.position = new Vector3(-719.6f,36.8f,-0.3f);
        renderer.enabled = true;
        collider2D.enabled = true;
        iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(700,-113,-0.3f),"speed",250f,"easetype",iTween.EaseType.linear));
    }
}
