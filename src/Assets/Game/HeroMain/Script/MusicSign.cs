/*
 * Sound toggle: each click plays a button sound, flips both the music and effect settings, and
 * alternately lowers or restores the sprite's alpha by 0.7 to show the state.
 */
using UnityEngine;

public class MusicSign : MonoBehaviour {
	
	private bool isClick;
	
	void OnMouseUpAsButton()
	
	{
		SoundSwitch();
		
		if(isClick)
		{
			GetComponent<tk2dSprite>().color+=new Color(0,0,0,0.7f);
			isClick = false;
			
		}else
		{
			GetComponent<tk2dSprite>().color-=new Color(0,0,0,0.7f);
			isClick = true;
		}
		
	}
	
	
	private void SoundSwitch()
	{
		EffectMusicController.Instance.PlayButtonAudio ();
		PlayerPrefsController.Instance.ChangeBgMusicState();
		PlayerPrefsController.Instance.ChangeSoundEffectState();
	}
	
}
