/*
 * Keeps one sound-effect player alive across scene loads and plays clips through its single
 * AudioSource, after moving it to the main camera. Instance finds or creates the player, and Awake
 * keeps the first copy and destroys any later ones. Volume follows the sound-effect setting held
 * by PlayerPrefsController.
 */
using UnityEngine;

public class EffectMusicController : MonoBehaviour
{

    static EffectMusicController instance;
    GameObject cameraTemp;
    AudioSource audioSrc;

    AudioClip buttonAudioClip;
    public static EffectMusicController Instance
    {
        get
        {
            if (instance == null)
            {
                // A component created here runs Awake inside AddComponent, so it registers itself
                // and gets its AudioSource before the getter returns.
                instance = FindObjectOfType(typeof(EffectMusicController)) as EffectMusicController;

                if (instance == null)
                {
                    instance = new GameObject("AudioController").AddComponent<EffectMusicController>();
                }
            }

            return instance;
        }
    }

    void Awake()
    {
        cameraTemp = GameObject.FindGameObjectWithTag("MainCamera");

        if (instance == null)
        {
            instance = this;

            DontDestroyOnLoad(gameObject);

            buttonAudioClip = (AudioClip)Resources.Load("button_click");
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

            // Volume is set only when the AudioSource is added here; an AudioSource already on the
            // object keeps its own volume until CheckSoundEffectState is called.
            this.CheckSoundEffectState();
        }
    }

    public void Play(AudioClip clip)
    {
        if (camera == null)
        {
            cameraTemp = GameObject.FindGameObjectWithTag("MainCamera");
        }

        gameObject.transform.position = this.cameraTemp.transform.position;
        audioSrc.PlayOneShot(clip);
    }

    public void Play(AudioClip clip, bool isLoop)
    {
        if (camera == null)
        {
            cameraTemp = GameObject.FindGameObjectWithTag("MainCamera");
        }

        gameObject.transform.position = this.cameraTemp.transform.position;
        // Unlike the one-shot plays, this assigns the clip and restarts the source, cutting off an
        // earlier assigned clip; a loop runs until Stop.
        audioSrc.loop = isLoop;
        audioSrc.clip = clip;
        audioSrc.Play();
    }

    public void Stop()
    {
        this.audioSrc.Stop();
    }

    public void PlayButtonAudio()
    {
        if (camera == null)
        {
            cameraTemp = GameObject.FindGameObjectWithTag("MainCamera");
        }

        gameObject.transform.position = this.cameraTemp.transform.position;
        audioSrc.PlayOneShot(buttonAudioClip);
    }

    //检查AudioSource组件的状态
    public void CheckSoundEffectState()
    {
        
        if (PlayerPrefsController.Instance.soundEffectState == AudioState.turnOn)
        {
            // Effects are silenced through volume, not stopped, so calls still play, just at zero
            // volume.
            audioSrc.volume = 0.5f;
        }
        else
        {
            audioSrc.volume = 0;
        }
    }
}
