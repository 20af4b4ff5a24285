/*
 * Plays background music and button sounds from notifications registered in Awake; each handler
 * has the same name as its notification. on_audio_play uses an ESoundAndMusic value as an index
 * into AudioClipList and keeps it in _Ev, so on_audio_resume restarts the same clip. Awake applies
 * the volume from SHUserInfo.NowBgMusicVolumn.
 */
using System;

#pragma warning disable 109

[Serializable]
public class SoundAndMusic : global::UnityEngine.MonoBehaviour
{
	public global::UnityEngine.AudioClip[] AudioClipList = (global::UnityEngine.AudioClip[])null;

	public global::UnityEngine.AudioSource Audios = (global::UnityEngine.AudioSource)null;

	public global::UnityEngine.AudioClip ButtonAudios = (global::UnityEngine.AudioClip)null;

	public ESoundAndMusic _Ev;

	[NonSerialized]
	public static bool effect = true;

	public SoundAndMusic()
	{
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver((object)this, (global::System.String)"on_audio_resume");
		NotificationCenter.DefaultCenter().AddObserver((object)this, (global::System.String)"on_audio_play");
		NotificationCenter.DefaultCenter().AddObserver((object)this, (global::System.String)"on_audio_stop");
		NotificationCenter.DefaultCenter().AddObserver((object)this, (global::System.String)"on_audio_volume");
		NotificationCenter.DefaultCenter().AddObserver((object)this, (global::System.String)"on_button_audio");
		set_audio_volume();
	}

	public virtual void on_audio_stop(Notification _e)
	{
		if (Audios.isPlaying)
		{
			Audios.Stop();
		}
	}

	public virtual void on_audio_resume(Notification _e)
	{
		if (!Audios.isPlaying)
		{
			Audios.clip = AudioClipList[(global::System.Int32)_Ev];
			Audios.Play();
		}
	}

	public virtual void on_audio_play(Notification _e)
	{
		_Ev = (ESoundAndMusic)_e.data;
		if (Audios.isPlaying)
		{
			Audios.Stop();
		}
		Audios.clip = AudioClipList[(global::System.Int32)_Ev];
		Audios.Play();
	}

	public virtual void on_audio_volume(Notification _e)
	{
		// Expects a boxed float, which is applied, kept in SHUserInfo.NowBgMusicVolumn and written
		// to selfConfig.txt with the arguments 3 and 3.
		float num = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(_e.data);
		Audios.volume = num;
		SHUserInfo.NowBgMusicVolumn = num;
		UtilTools.writeFile_option("selfConfig.txt", new string[1]
		{
			((float)num).ToString()
		}, new int[1]
		{
			3
		}, 3);
	}

	public virtual void set_audio_volume()
	{
		Audios.volume = SHUserInfo.NowBgMusicVolumn;
	}

	public virtual void on_button_audio(Notification e)
	{
		// PlayOneShot plays the click over the current clip without replacing or stopping it.
		Audios.PlayOneShot(ButtonAudios);
	}

	public virtual void Main()
	{
	}
}
