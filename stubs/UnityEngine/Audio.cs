// Stand-in for Unity's AudioClip, AudioSource and PlayerPrefs. Nothing is heard: each sound started is
// recorded (clip name, volume) for the host to print; PlayerPrefs live in a text file in the working folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public static readonly List<string> played = new List<string>();
        public AudioClip clip;
        public bool loop;
        public float volume = 1;
        public bool playOnAwake = true;
        /// <summary>
        /// Stays true after a non-looping clip would have ended, because only Stop clears it; in
        /// Unity it turns false when playback ends.
        /// </summary>
        public bool isPlaying { get; private set; }

        static string Line(AudioClip clip, float volume)
        {
            return clip.name + " volume " + volume.ToString(CultureInfo.InvariantCulture);
        }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) { Debug.Log("PlayOneShot was called with a null AudioClip."); return; }
            played.Add(Line(clip, volume));
        }

        public void Play()
        {
            if (clip == null) { Debug.Log("Play was called on an AudioSource with no AudioClip."); return; }
            isPlaying = true;
            if (!loop) played.Add(Line(clip, volume));
        }

        public void Stop() { isPlaying = false; }

        /// <summary>The looping clips that play now, for the host.</summary>
        public static IEnumerable<string> Music()
        {
            return Engine.objects.SelectMany(o => o.components.OfType<AudioSource>())
                .Where(s => s.isPlaying && s.loop && s.clip != null).Select(s => Line(s.clip, s.volume));
        }
    }

    public static class PlayerPrefs
    {
        const string File = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                    values = System.IO.File.Exists(File)
                        ? System.IO.File.ReadAllLines(File).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                        : new Dictionary<string, int>();
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }

        /// <summary>
        /// Writes the file on every call, unlike Unity, which saves to disk on quit or when
        /// PlayerPrefs.Save is called.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            System.IO.File.WriteAllLines(File, Values.Select(p => p.Key + "=" + p.Value));
        }
    }
}
