/*
 * Switches a car between an upper and a lower lane each time this object is clicked. Each switch
 * moves this arrow and a separate car collider to opposite sides and plays the matching Spine
 * animation. While the shared obstacle-click flag is set, the gun is placed each frame at the
 * height of the current lane. A loss hides the gun, and the ReStartGame event puts everything back
 * in the upper lane with the gun visible at its start position.
 */
using UnityEngine;


public class ArrowCollider : MonoBehaviour
{
    public Transform carCollider;
    private bool isUpper = true;
    public Transform gun;
    private bool gunTransformPosition = false;
    public SkeletonAnimation car;

    void OnEnable(){
        GameEventManager.ReStartGame += ReStartGame;
    }

    void OnDisable(){
        GameEventManager.ReStartGame -= ReStartGame;
    }

    void Start()
    {
        car = car.GetComponent<SkeletonAnimation>();
        // Queues "carUpper" on track 0 so the starting pose matches isUpper being true.
        car.state.AddAnimation(0,"carUpper",false,0);
    }

    void Update()
    {
        if(AnimationContro.Instance.isClickObstacle == true && gunTransformPosition == false){
            if (isUpper)
            {
                // The gun's y follows the lane: +41 for the upper lane and -41 for the lower one.
                gun.transform.position = new Vector3(-192,41,-0.3f);
            }
            else
            {
                gun.transform.position = new Vector3(-192,-41,-0.3f);
            }
        }
        if(GUIManager.Instance.gameLose == true){
            gun.gameObject.renderer.enabled = false;
        }
    }

    void OnMouseUpAsButton()
    {
        GameMusicController.Instance.CarTurn();
        if (isUpper == true)
        {
            // Going to the lower lane, the arrow moves up to y 48 and the car collider down to
            // -34, so the two swap sides.
            transform.position = new Vector3(-347,48,-0.25f);
            carCollider.transform.position = new Vector3(-355,-34,-0.2f);
            isUpper = false;
            car.state.AddAnimation(0,"carLower",false,0);
        }
        else
        {
            isUpper = true;
            transform.position = new Vector3(-355,-32,-0.25f);
            carCollider.transform.position = new Vector3(-355,47,-0.2f);
            // SetAnimation replaces the current track entry at once, whereas the lower branch uses
            // AddAnimation, which queues behind it.
            car.state.SetAnimation(0,"carUpper",false);
        }
    }

    public void ReStartGame(){
        gun.gameObject.renderer.enabled = true;
        gun.transform.position = new Vector3(-554,-35,-0.3f);
        isUpper = true;
        gunTransformPosition = false;
        transform.position = new Vector3(-355,-32,-0.25f);
        carCollider.transform.position = new Vector3(-355,47,-0.2f);

        car.state.SetAnimation(0,"carUpper",false);
    }
}
