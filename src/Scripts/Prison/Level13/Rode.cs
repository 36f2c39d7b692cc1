/*
 * Scrolls this sprite left at 300 units per second and jumps it right once it passes -1.5 widths,
 * which gives a repeating strip. Scrolling stops on a loss and resumes on restart.
 */
using UnityEngine;


public class Rode : MonoBehaviour
{
    private float width;
    private float speed;
    private bool isLose = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        speed = 300f;
        // The width is measured once from the renderer bounds, so the wrap distances scale with
        // the sprite.
        width = GetComponent<tk2dSprite>().renderer.bounds.size.x;
    }

    void Update()
    {
        transform.Translate(Vector3.left * Time.deltaTime *speed);

        if (transform.position.x < -width*1.5f)
        {
            // For example, with a width of 400 the sprite wraps when x falls below -600 and moves
            // right by 1190, which is 10 short of three widths.
            transform.position = new Vector3(transform.position.x + width * 3f-10,transform.position.y,transform.position.z);
        }

        if(GUIManager.Instance.gameLose == true && isLose == false){
            speed = 0;
            isLose = true;
        }
    }

    public void ReStartGame(){
        isLose = false;
        speed = 300f;
    }
}
