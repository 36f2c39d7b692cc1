// Stand-in for 2D Toolkit (tk2dSprite, tk2dTextMesh, tk2dCamera): the state the game sets; nothing is drawn.
using UnityEngine;

[RequireComponent(typeof(Renderer))]
public class tk2dSprite : MonoBehaviour
{
    public Color color = Color.white;
}

[RequireComponent(typeof(Renderer))]
public class tk2dTextMesh : MonoBehaviour
{
    public string text = "";

    public void Commit() { }
}

public class tk2dCameraResolutionOverride
{
    public enum AutoScaleMode { None, FitWidth, FitHeight }

    public AutoScaleMode autoScaleMode;
}

public class tk2dCamera : MonoBehaviour
{
    public tk2dCameraResolutionOverride[] resolutionOverride = { new tk2dCameraResolutionOverride() };
}
