// Stand-in for Unity's Input, Time, Random, Debug, Application and Resources: the host sets the input,
// the screen and the platform; the game reads them.
using System;

namespace UnityEngine
{
    public enum KeyCode { None, Escape }

    public enum RuntimePlatform { WindowsPlayer, Android }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool button;
        public static bool buttonDown;
        public static bool buttonUp;
        public static KeyCode? keyUp;

        /// <summary>
        /// Only button 0 ever reports as held in this stub, whereas Unity also reports buttons 1
        /// and 2.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && Input.button; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && buttonDown; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && buttonUp; }
        public static bool GetKeyUp(KeyCode key) { return keyUp == key; }
    }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();
        public static int Range(int min, int max) { return source.Next(min, max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
        public static void Quit() { Engine.quit = true; }
    }

    public static class Resources
    {
        /// <summary>
        /// Any path gives a new AudioClip in this stub, unlike Unity, which returns null when no
        /// asset exists at that path.
        /// </summary>
        public static Object Load(string path) { return new AudioClip(path); }
    }
}
