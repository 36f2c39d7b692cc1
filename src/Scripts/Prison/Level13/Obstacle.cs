/*
 * Moves an obstacle left while isRun is set and hides it once it passes x = -600. Each frame it
 * checks the shared lose and win flags: it freezes on a loss, hides on a win, and once either flag
 * is set it disables its collider and stops the level music. Clicking it wins the level, but only
 * after the click permission flag is set. The restart event resets every field and the position
 * captured in Start.
 */
using UnityEngine;

public class Obstacle : MonoBehaviour
{
    private float speed = 300f;
    public bool isRun = false;
    private bool isLose = false;
    private bool isWin = false;
    private bool isStartIEnummerator = false;
    private Vector3 startPosition;
    private bool isOver = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        startPosition = transform.position;
        GameMusicController.Instance.Level13BackMusic(true);
        GameMusicController.Instance.Level04BackMusic();
    }

    void Update()
    {
        if(isRun==true){
            transform.Translate(Vector3.left * Time.deltaTime * speed);
            // Hiding the obstacle and disabling its collider here keeps an off-screen obstacle
            // from triggering the car.
            if(transform.position.x < -600){
                renderer.enabled  = false;
                collider2D.enabled = false;
                isRun = false;
            }
        }

        if(GUIManager.Instance.gameLose == true && isLose == false){
            // Zero speed freezes the obstacle while isRun stays true, so it stays visible at the
            // crash point.
            speed = 0;
            isLose = true;
        }
        
        if(AnimationContro.Instance.isWin && isWin==false){
            gameObject.renderer.enabled = false;
            gameObject.collider2D.enabled = false;
            isWin = true;
        }

        if(GUIManager.Instance.gameLose == true || GUIManager.Instance.gameWin == true){
              if(isOver == false){
                  collider2D.enabled = false;
                GameMusicController.Instance.Level13BackMusic(false);
                  isOver = true;
              }
        }
    }

    void OnMouseUpAsButton()
    {
        GameMusicController.Instance.Level13Btn();
        // The button sound plays on every click; before the permission flag is set, the click does
        // nothing else.
        if(AnimationContro.Instance.isClickObstacle == true){
            collider2D.enabled = false;
            renderer.enabled = false;
            GUIManager.Instance.gameWin = true;
            AnimationContro.Instance.isWin = true;
        }
    }

    public void ReStartGame(){
        GameMusicController.Instance.Level13BackMusic(true);
        isOver = false;
        isRun = false;
        isLose = false;
        speed = 300f;
        isWin = false;
        isStartIEnummerator = false;
        renderer.enabled = true;
        collider2D.enabled = true;
        transform.position = startPosition;
    }

}
