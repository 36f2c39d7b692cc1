// Stand-in for the iTween plug-in: a tween is a component on its target that moves, turns or fades it
// frame by frame; a new tween of the same kind replaces the running one. The camera fade draws nothing.
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInOutQuad }

    static GameObject cameraFade;
    string kind;
    Vector3 from, to;
    float duration, elapsed;
    EaseType ease;
    bool running;
    public float alpha;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    static iTween Tween(GameObject target, string kind)
    {
        foreach (iTween t in target.components.OfType<iTween>())
            if (t.kind == kind) return t;
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        return tween;
    }

    static void Launch(GameObject target, string kind, Vector3 from, Vector3 to, Hashtable args)
    {
        iTween tween = Tween(target, kind);
        tween.from = from;
        tween.to = to;
        tween.duration = args.ContainsKey("speed")
            ? Vector3.Distance(from, to) / System.Convert.ToSingle(args["speed"])
            : args.ContainsKey("time") ? System.Convert.ToSingle(args["time"]) : 1f;
        // Without an easetype this stub moves linearly, whereas iTween defaults to easeOutExpo.
        tween.ease = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
        tween.elapsed = 0;
        tween.running = true;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, "move", target.transform.position, (Vector3)args["position"], args);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Launch(target, "rotate", target.transform.eulerAngles, (Vector3)args["rotation"], args);
    }

    public static void Stop(GameObject target)
    {
        // This stub only pauses the tweens and leaves them attached, whereas iTween's Stop
        // destroys them.
        foreach (iTween t in target.components.OfType<iTween>()) t.running = false;
    }

    public static GameObject CameraFadeAdd()
    {
        if (cameraFade == null) cameraFade = new GameObject("iTween Camera Fade");
        return cameraFade;
    }

    public static void CameraFadeFrom(Hashtable args)
    {
        float amount = System.Convert.ToSingle(args["amount"]);
        Launch(CameraFadeAdd(), "fade", new Vector3(amount, 0, 0), Vector3.zero, args);
    }

    void Update()
    {
        if (!running) return;
        elapsed += Time.deltaTime;
        float t = duration <= 0 ? 1 : System.Math.Min(1, elapsed / duration);
        if (ease == EaseType.easeInOutQuad) t = t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
        Vector3 value = from + (to - from) * t;
        if (kind == "move") transform.position = value;
        else if (kind == "rotate") transform.eulerAngles = value;
        else alpha = value.x;
        if (t >= 1) running = false;
    }
}
