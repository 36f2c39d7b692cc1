/*
 * Ends the level when the car's trigger touches an Obstacle-tagged collider: it sets the lose
 * flag, plays the non-looping carExplosion animation and the crash sound.
 */
using UnityEngine;


public class Carcollider : MonoBehaviour
{
    public SkeletonAnimation car;

    void Start()
    {
        car = car.GetComponent<SkeletonAnimation>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("bump car");

        if(other.tag == "Obstacle"){
            GUIManager.Instance.gameLose = true;
            car.state.SetAnimation(0,"carExplosion",false);
            GameMusicController.Instance.CarDown();
        }
    }
}
