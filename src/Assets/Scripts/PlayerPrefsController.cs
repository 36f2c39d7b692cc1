/*
 * Loads the music, sound-effect and review flags from PlayerPrefs the first time Instance is used
 * and keeps them in public fields. Each Change method flips its flag, saves it under the same key
 * and, for the audio flags, tells the matching controller to reapply the setting.
 */
using UnityEngine;

public class PlayerPrefsController
{
    /// <summary>
    /// These key strings name the saved settings, so renaming one makes old values unreadable and
    /// they fall back to defaults.
    /// </summary>
    private const string Game_BGMusicState = "Game_BGMusicState";

    private const string Game_SoundEffectState = "Game_SoundEffectState";

    private const string Game_ReviewState = "Game_ReviewState";

    public AudioState bgMusicState;

    public AudioState soundEffectState;
    
    public ReviewState reviewState;

    private static PlayerPrefsController instance;

    /// <summary>
    /// A plain class, not a component: the getter builds it with new and reads the prefs at once,
    /// so every field is set before any caller sees it.
    /// </summary>
    public static PlayerPrefsController Instance
    {
        get
        {
            if(instance == null)
            {
                instance = new PlayerPrefsController();

                instance.GetAllPrefs();
            }

            return instance;
        }
    }

    //获取所有的键值对
    void GetAllPrefs()
    {
        if (PlayerPrefs.HasKey(Game_BGMusicState))
        {
            // Any stored int is cast to the enum as it is, with no check that it names a defined
            // value.
            this.bgMusicState = (AudioState)PlayerPrefs.GetInt(Game_BGMusicState);
        }
        else
		{
			this.bgMusicState = AudioState.turnOn;

			// A missing key gets its default written back, so later launches read the same value.
			PlayerPrefs.SetInt(Game_BGMusicState, (int)this.bgMusicState);
		}
        
        if(PlayerPrefs.HasKey(Game_SoundEffectState))
        {
            this.soundEffectState = (AudioState)PlayerPrefs.GetInt(Game_SoundEffectState);
        }
        else
        {
            this.soundEffectState = AudioState.turnOn;
            
            PlayerPrefs.SetInt(Game_SoundEffectState, (int)this.soundEffectState);
        }
        
        if(PlayerPrefs.HasKey(Game_ReviewState))
        {
            this.reviewState = (ReviewState)PlayerPrefs.GetInt(Game_ReviewState);
        }
        else
        {
            this.reviewState = ReviewState.Off;
            
            PlayerPrefs.SetInt(Game_ReviewState, (int)this.reviewState);
        }
    }

    //改变背景音乐状态键值对
    public void ChangeBgMusicState()
    {
        if (this.bgMusicState == AudioState.turnOn)
        {
            this.bgMusicState = AudioState.turnOff;
        }
        else
		{
			this.bgMusicState = AudioState.turnOn;
		}

        PlayerPrefs.SetInt(Game_BGMusicState, (int)this.bgMusicState);

        BackgroundMusicController.Instance.CheckBGMusicState();
    }
    
    //改变音效状态键值对
    public void ChangeSoundEffectState()
    {
        if (this.soundEffectState == AudioState.turnOn)
        {
            this.soundEffectState = AudioState.turnOff;
        }
        else
        {
            this.soundEffectState = AudioState.turnOn;
        }
        
        UnityEngine.Debug.Log(soundEffectState);
        
        PlayerPrefs.SetInt(Game_SoundEffectState, (int)this.soundEffectState);
        
        // EffectMusicController.CheckSoundEffectState reads soundEffectState back from this
        // instance, so the field has to be updated before this call.
        EffectMusicController.Instance.CheckSoundEffectState();
    }
    
    //改变评价状态键值对
    public void ChangeReviewState()
    {
        // One-way: only Off becomes On; once the flag is On, calling again changes nothing and
        // writes nothing.
        if(this.reviewState == ReviewState.Off)
        {
            this.reviewState = ReviewState.On;
            
            PlayerPrefs.SetInt(Game_ReviewState, (int)this.reviewState);
        }
    }
}
