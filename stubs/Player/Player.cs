// Stand-in for the Unity player (the host): builds the main scene, runs frames of 1/30 s and reads
// commands, one a line, from standard input: click, move, press, release, wait, key, level, show.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
    /// <summary>
    /// Every frame advances a fixed 1/30 s, so "wait 1" runs Math.Round(1 / (1/30)) = 30 frames;
    /// Unity's player uses a frame time that varies from frame to frame.
    /// </summary>
    const float Step = 1f / 30;
    static GUIManager gui;

    public static void Main(string[] args) { Run(args, Console.In); }

    public static void Run(string[] args, TextReader input)
    {
        Engine.Reset();
        FreshStatics();
        Application.platform = args.Contains("--android") ? RuntimePlatform.Android : RuntimePlatform.WindowsPlayer;
        int screen = Array.IndexOf(args, "--screen");
        string[] size = (screen >= 0 ? args[screen + 1] : "1136x640").Split('x');
        Camera.screenWidth = int.Parse(size[0]);
        Camera.screenHeight = int.Parse(size[1]);
        gui = Scene.Build();
        Frame();
        Frame();
        string line;
        while (!Engine.quit && (line = input.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 0) Command(words);
        }
    }

    // A new start of the player: the game's static state as a new process has it.
    static void FreshStatics()
    {
        foreach (Type type in new[] { typeof(GUIManager).Assembly, typeof(Engine).Assembly }.SelectMany(a => a.GetTypes()))
            foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsInitOnly && !f.IsLiteral && !type.IsGenericTypeDefinition)
                    f.SetValue(null, null);
    }

    static void Frame()
    {
        if (!Engine.quit) Engine.Frame(Step);
    }

    static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

    static void Command(string[] words)
    {
        switch (words[0])
        {
            case "click": Click(words[1]); break;
            case "move":
                Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(Number(words[1]), Number(words[2]), 0));
                Frame();
                break;
            case "press": Press(); break;
            case "release": Release(); break;
            case "wait":
                for (int i = (int)Math.Round(Number(words[1]) / Step); i > 0; i--) Frame();
                break;
            case "key": Input.keyUp = KeyCode.Escape; Frame(); break;
            case "level":
                gui.levelNumber = int.Parse(words[1]);
                gui.floatGUIActive = true;
                GameEventManager.TriggerNextLevelGame();
                Frame();
                break;
            case "show": Show(); break;
            default: Console.WriteLine("unknown command " + words[0]); break;
        }
    }

    static void Click(string name)
    {
        GameObject target = Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        if (target == null) { Console.WriteLine("no " + name); return; }
        Vector3 screen = Camera.main.WorldToScreenPoint(target.transform.position);
        if (screen.x < 0 || screen.y < 0 || screen.x > Camera.screenWidth || screen.y > Camera.screenHeight)
        {
            Console.WriteLine(name + " is off screen");
            return;
        }
        Input.mousePosition = screen;
        Press();
        Release();
    }

    static void Press()
    {
        Input.button = Input.buttonDown = true;
        Frame();
    }

    static void Release()
    {
        Input.button = false;
        Input.buttonUp = true;
        Frame();
    }

    static string Round(float value) { return Math.Round(value).ToString(CultureInfo.InvariantCulture); }

    static void Show()
    {
        Console.WriteLine("level " + gui.levelNumber);
        Console.WriteLine("win " + gui.gameWin + " lose " + gui.gameLose);
        Console.WriteLine("camera " + Camera.main.GetComponent<tk2dCamera>().resolutionOverride[0].autoScaleMode);
        foreach (GameObject go in Engine.objects.Where(o => o.activeInHierarchy && o.renderer != null && o.renderer.enabled))
        {
            string line = go.name + " " + Round(go.transform.position.x) + " " + Round(go.transform.position.y);
            SkeletonAnimation spine = go.GetComponent<SkeletonAnimation>();
            if (spine != null && spine.state != null && spine.state.GetCurrent(0) != null) line += " anim " + spine.state.GetCurrent(0);
            tk2dTextMesh text = go.GetComponent<tk2dTextMesh>();
            if (text != null) line += " text \"" + text.text + "\"";
            tk2dSprite sprite = go.GetComponent<tk2dSprite>();
            if (sprite != null && Math.Round(sprite.color.a, 2) != 1) line += " alpha " + Math.Round(sprite.color.a, 2).ToString(CultureInfo.InvariantCulture);
            Console.WriteLine(line);
        }
        foreach (string sound in AudioSource.played) Console.WriteLine("sound " + sound);
        AudioSource.played.Clear();
        foreach (string music in AudioSource.Music()) Console.WriteLine("music " + music);
    }
}
