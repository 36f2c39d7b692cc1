/*
 * Sets the tk2d camera's scale mode on wake, choosing fit-height or fit-width by comparing the
 * camera's pixel width divided by pixel height against 1136/1704.
 */
using UnityEngine;

//摄像头控制器
public class CameraController : MonoBehaviour
{
    public static CameraController instance;

    tk2dCamera mainCamera;

    void Awake()
    {
        mainCamera = gameObject.GetComponent<tk2dCamera>();

        if ((camera.pixelWidth/camera.pixelHeight) >= (1136.0f/1704.0f))
        {
            // Only the first resolution override is changed, so the tk2dCamera must define at
            // least one.
            this.mainCamera.resolutionOverride[0].autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.FitHeight;            
        }
        else
        {
            this.mainCamera.resolutionOverride[0].autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.FitWidth;
        }
    }

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
}
