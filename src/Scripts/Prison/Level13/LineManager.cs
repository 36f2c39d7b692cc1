/*
 * Flashes nine line sprites once the shared collision flag is raised. Update starts the ShineLine
 * coroutine a single time, guarded by isShine, and the coroutine then adds and removes one unit of
 * red on every sprite every 0.2 seconds without end. The restart event stops the coroutine, clears
 * the guard and paints every sprite cyan, so the next collision can start the flashing again.
 */
using UnityEngine;
using System.Collections;

public class LineManager : MonoBehaviour
{
    public tk2dSprite line1;
    public tk2dSprite line2;
    public tk2dSprite line3;
    public tk2dSprite line4;
    public tk2dSprite line5;
    public tk2dSprite line6;
    public tk2dSprite line7;
    public tk2dSprite line8;
    public tk2dSprite line9;
    /// <summary>
    /// Keeps Update from starting another coroutine on each frame while isCollision stays true.
    /// </summary>
    private bool isShine = false;

    /// <summary>
    /// Subscribing here and unsubscribing in OnDisable keeps the static restart event from calling
    /// this component while it is disabled.
    /// </summary>
    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Update()
    {
        if(AnimationContro.Instance.isCollision == true&&isShine==false){
            StartCoroutine("ShineLine");
            isShine = true;
        }
    }

    /// <summary>
    /// Stopping by name works because the coroutine was started by name. The colors are then set
    /// outright rather than shifted, so a flash cut off halfway still ends at cyan (0,1,1,1).
    /// </summary>
    public void ReStartGame(){
        isShine = false;
        StopCoroutine("ShineLine");
        line1.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line2.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line3.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line4.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line5.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line6.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line7.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line8.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
        line9.GetComponent<tk2dSprite>().color = new Color(0,1,1,1);
    }

    /// <summary>
    /// Removes one unit of red from each sprite; for example, a white sprite (1,1,1,1) starts as
    /// cyan (0,1,1,1), the color ReStartGame restores.
    /// </summary>
    void Start(){
        line1.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line2.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line3.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line4.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line5.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line6.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line7.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line8.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
        line9.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
    }

    private IEnumerator ShineLine(){
        // Each pass adds red, waits 0.2 seconds, removes the same red and waits again, so a cyan
        // sprite goes cyan, white, cyan over a 0.4 second period.
        while(true){
            line1.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line2.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line3.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line4.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line5.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line6.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line7.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line8.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            line9.GetComponent<tk2dSprite>().color += new Color(1f,0f,0,0f);
            yield return new WaitForSeconds(0.2f);
            line1.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line2.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line3.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line4.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line5.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line6.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line7.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line8.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            line9.GetComponent<tk2dSprite>().color -= new Color(1f,0f,0,0f);
            yield return new WaitForSeconds(0.2f);
        }
    }
}
