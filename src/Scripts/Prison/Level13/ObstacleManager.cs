/*
 * Releases four obstacles on a timed schedule: the first after 0.2 seconds, the second at 4.2
 * seconds, and the third and fourth together at 8.2 seconds, which is also when clicking obstacles
 * becomes allowed. The schedule stops on a loss and starts over on the restart event.
 */
using UnityEngine;
using System.Collections;

public class ObstacleManager : MonoBehaviour
{
    public Obstacle obstacle1;
    public Obstacle obstacle2;
    public Obstacle obstacle3;
    public Obstacle obstacle4;
    private bool isStop = false;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        obstacle1 = obstacle1.GetComponent<Obstacle>();
        obstacle2 = obstacle2.GetComponent<Obstacle>();
        obstacle3 = obstacle3.GetComponent<Obstacle>();
        obstacle4 = obstacle4.GetComponent<Obstacle>();

        StartCoroutine("StartRun");
    }

    void Update()
    {
        if(GUIManager.Instance.gameLose==true&&isStop==false){
            StopCoroutine("StartRun");
            isStop = true;
        }
    }

    private IEnumerator StartRun()
    {
        // Because of this opening wait, no isRun flag is set until every restart handler has run,
        // whatever order they were subscribed in.
        yield return new WaitForSeconds(0.2f);
        obstacle1.isRun = true;
        yield return new WaitForSeconds(4);
        obstacle2.isRun = true;
        yield return new WaitForSeconds(4);
        AnimationContro.Instance.isClickObstacle = true;
        obstacle3.isRun = true;
        obstacle4.isRun = true;
    }

    public void ReStartGame(){
        isStop = false;
        StartCoroutine("StartRun");
    }
}
