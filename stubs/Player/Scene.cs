// Stand-in for the game's main scene and prefabs (Unity scenes are not rebuilt): the objects, positions and
// collider sizes that the scripts expect, built in code. Level prefabs 1-20 are in Levels.cs.
using System.Reflection;
using UnityEngine;

public static partial class Scene
{
    static GameObject Node(GameObject parent, string name, float x, float y, float z = -0.1f, string tag = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        if (tag != null) go.tag = tag;
        return go;
    }

    static tk2dSprite Sprite(GameObject parent, string name, float x, float y, float z = -0.1f, string tag = null)
    {
        return Node(parent, name, x, y, z, tag).AddComponent<tk2dSprite>();
    }

    static SkeletonAnimation Spine(GameObject parent, string name, float x, float y, float z = -0.1f, string tag = null)
    {
        return Node(parent, name, x, y, z, tag).AddComponent<SkeletonAnimation>();
    }

    // A sprite that the scene keeps hidden until a script shows it.
    static tk2dSprite Hidden(tk2dSprite sprite)
    {
        sprite.renderer.enabled = false;
        return sprite;
    }

    static T Add<T>(Component on) where T : Component { return on.gameObject.AddComponent<T>(); }

    // A 3D box collider (clicks), as the buttons have.
    static T Button<T>(Component on, float width, float height) where T : Component
    {
        // The base Collider carries a box size in this stub; in Unity, Collider has no size, and
        // only BoxCollider does.
        Add<Collider>(on).size = new Vector3(width, height, 1);
        return Add<T>(on);
    }

    // A 2D box collider (clicks and triggers).
    static Collider2D Box(Component on, float width, float height, bool enabled = true)
    {
        // Likewise, Collider2D has a size here, as BoxCollider2D has in Unity; Unity's Collider2D
        // itself has none.
        Collider2D box = Add<Collider2D>(on);
        box.size = new Vector3(width, height, 1);
        box.enabled = enabled;
        return box;
    }

    static T Clickable<T>(Component on, float width, float height) where T : Component
    {
        Box(on, width, height);
        return Add<T>(on);
    }

    public static GUIManager Build()
    {
        GameObject camera = Node(null, "Main Camera", 0, 0, -10, "MainCamera");
        camera.AddComponent<Camera>();
        camera.AddComponent<tk2dCamera>();
        camera.AddComponent<CameraController>();
        Node(null, "anchor", Camera.screenWidth / 2f, 0, 0, "AnchorMiddleRight");

        GameMusicController music = Node(null, "GameMusicController", 0, 0).AddComponent<GameMusicController>();
        foreach (FieldInfo clip in typeof(GameMusicController).GetFields())
            if (clip.FieldType == typeof(AudioClip)) clip.SetValue(music, new AudioClip(clip.Name));
        Button<MusicSign>(Sprite(null, "music", -510, 270, -0.5f), 80, 80);

        Engine.building = true;
        GameObject share = Node(null, "sharePrefab", 0, 0, 0);
        Button<Share>(Sprite(share, "share", 510, 270, -0.5f), 80, 80);
        GameObject floatGUI = FloatGUI();
        GameObject[] levels = Levels();
        Engine.building = false;

        GUIManager gui = Node(null, "GUIManager", 0, 0, 0).AddComponent<GUIManager>();
        gui.share = share;
        gui.floatGUI = floatGUI;
        foreach (FieldInfo level in typeof(GUIManager).GetFields())
            if (level.Name.StartsWith("level") && level.FieldType == typeof(GameObject))
                level.SetValue(gui, levels[int.Parse(level.Name.Substring(5))]);
        return gui;
    }

    static GameObject FloatGUI()
    {
        SkeletonAnimation root = Spine(null, "floatGUI", 0, 0, -0.4f);
        Add<FloatIamge>(root);
        FloatBtn panel = Node(root.gameObject, "FloatBtn", 0, 0, 0).AddComponent<FloatBtn>();
        GameObject buttons = panel.gameObject;
        panel.nextLevel1 = Hidden(Sprite(buttons, "next", 172, -72, -0.5f));
        panel.nextLevel2 = Hidden(Sprite(buttons, "nextDown", 172, -72, -0.5f));
        panel.restart1 = Hidden(Sprite(buttons, "restart", -126, -72, -0.5f));
        panel.restart2 = Hidden(Sprite(buttons, "restartDown", -126, -72, -0.5f));
        Button<ClickNextlevel>(panel.nextLevel1, 160, 80);
        Button<ClickNextlevel>(panel.nextLevel2, 160, 80);
        Button<ClickReStartGame>(panel.restart1, 160, 80);
        Button<ClickReStartGame>(panel.restart2, 160, 80);
        panel.win = Hidden(Sprite(buttons, "win", 0, 80, -0.45f));
        panel.lose = Hidden(Sprite(buttons, "lose", 0, 80, -0.45f));
        panel.face = Hidden(Sprite(buttons, "face", -126, -72, -0.45f));
        return root.gameObject;
    }

    static GameObject[] Levels()
    {
        GameObject level0 = Node(null, "level0", 0, 0, 0);
        StartBtn start = level0.AddComponent<StartBtn>();
        start.startBtn1 = Sprite(level0, "start", 0, -150, -0.2f);
        start.startBtn2 = Hidden(Sprite(level0, "startDown", 0, -150, -0.2f));
        Button<Button>(start.startBtn1, 220, 90);
        Add<SpineFace>(Spine(level0, "smile", 0, 80));
        return new[]
        {
            level0, Level1(), Level2(), Level3(), Level4(), Level5(), Level6(), Level7(), Level8(), Level9(), Level10(),
            Level11(), Level12(), Level13(), Level14(), Level15(), Level16(), Level17(), Level18(), Level19(), Level20()
        };
    }
}
