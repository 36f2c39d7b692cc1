/*
 * Holds one AudioSource that loops background music and is kept across scene loads. Instance finds
 * or creates the controller, Awake keeps the first copy and destroys later ones, and Setup reuses
 * an attached source or adds one.
 */
using UnityEngine;

//背景音乐控制器
public class BackgroundMusicController : MonoBehaviour
{

    static BackgroundMusicController instance;
    AudioSource audioSrc;

    public static BackgroundMusicController Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(BackgroundMusicController)) as BackgroundMusicController;

                if (instance == null)
                {
                    instance = new GameObject("BackgroundMusicController").AddComponent<BackgroundMusicController>();
                }
            }

            return instance;
        }
    }

    void Awake()
    {
        if (instance == null)
        {
            instance = this;

            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
        {
            Destroy(gameObject);

            return;
        }

        Setup();
    }

    void Setup()
    {
        if (audioSrc == null)
        {
            audioSrc = gameObject.GetComponent<AudioSource>();
        }

        if (audioSrc == null)
        {
            audioSrc = gameObject.AddComponent<AudioSource>();

            audioSrc.playOnAwake = false;

            // Only a newly added source gets its volume from the saved music state here; a source
            // that was already attached keeps its own volume until CheckBGMusicState is called.
            this.CheckBGMusicState();
        }
    }

    //循环播放背景音乐
    public void Play(AudioClip clip)
    {
        audioSrc.loop = true;
        audioSrc.clip = clip;
        audioSrc.Play();
    }

    //检查AudioSource组件的状态
    public void CheckBGMusicState()
    {
        if (PlayerPrefsController.Instance.bgMusicState == AudioState.turnOn)
        {
            audioSrc.volume = 0.5f;
        }
        else
        {
            // Off mutes by volume only, so a playing clip keeps running and is heard again at 0.5
            // once the state is turned on and this method runs again.
            audioSrc.volume = 0;
        }
    }
}
