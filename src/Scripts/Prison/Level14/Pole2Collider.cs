/*
 * Keeps its 2D trigger off until clickBtn2 is set. After that, any entering collider tagged "Ball"
 * sets the shared bumpPole2 flag, and a restart switches the trigger off again.
 */
using UnityEngine;

public class Pole2Collider : MonoBehaviour {
    private bool isClick = false;
    
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Ball"){
            Debug.Log("pole2");
            AnimationContro.Instance.bumpPole2 = true;
        }
    }

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        // With the trigger off, a ball passing before button 2 is pressed is not counted.
        collider2D.enabled=false;
    }

    void Update()
    {
        
        if(AnimationContro.Instance.clickBtn2==true&&isClick==false){
            collider2D.enabled = true;
            isClick = true;
        }
    }

    public void ReStartGame(){
        isClick = false;
        collider2D.enabled=false;
    }
}
