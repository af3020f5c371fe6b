using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the background music, the sound effects and the voices. Music loops on one source;
/// each effect gets a source of its own that is removed when it has played out (or at
/// StopAllSFX / DestroySFX); a new voice replaces the one playing.
/// </summary>
public class SoundManager : Singleton<SoundManager>
{
	private AudioSource musicSource;
	private AudioSource voiceSource;
	private List<AudioSource> sfxSources = new List<AudioSource>();
	private string currentMusic = string.Empty;
	private float bgmVolume = 1f;
	private float sfxVolume = 1f;
	private float fadeTime;

	public float BGMVolume
	{
		get { return bgmVolume; }
		set
		{
			bgmVolume = Mathf.Clamp01(value);
			if (musicSource != null)
				musicSource.volume = bgmVolume;
		}
	}

	public float SFXVolume
	{
		get { return sfxVolume; }
		set
		{
			sfxVolume = Mathf.Clamp01(value);
			foreach (AudioSource source in sfxSources)
			{
				if (source != null)
					source.volume = sfxVolume;
			}
			if (voiceSource != null)
				voiceSource.volume = sfxVolume;
		}
	}

	private AudioSource CreateSource(string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = transform;
		return go.AddComponent<AudioSource>();
	}

	/// <summary>
	/// The same music asked again while it plays goes on without a restart.
	/// </summary>
	public void PlayMusic(string name)
	{
		if (string.IsNullOrEmpty(name))
			return;
		if (musicSource == null)
			musicSource = CreateSource("Music");
		StopCoroutine("FadeOutMusic");
		if (name == currentMusic && musicSource.clip != null && musicSource.isPlaying)
		{
			musicSource.volume = bgmVolume;
			return;
		}

		AudioClip clip = Singleton<ResourceManager>.I.LoadMusicPrefab(name);
		currentMusic = name;
		musicSource.clip = clip;
		musicSource.loop = true;
		musicSource.volume = bgmVolume;
		if (clip != null)
			musicSource.Play();
	}

	/// <summary>
	/// With a fade time the music turns down over that many seconds before it stops.
	/// </summary>
	public void StopMusic(float fade = 0f)
	{
		if (musicSource == null)
			return;
		StopCoroutine("FadeOutMusic");
		if (fade <= 0f)
		{
			musicSource.Stop();
			return;
		}
		fadeTime = fade;
		StartCoroutine("FadeOutMusic");
	}

	IEnumerator FadeOutMusic()
	{
		float fade = fadeTime;
		float start = musicSource.volume;
		float time = 0f;
		while (time < fade)
		{
			time += Time.deltaTime;
			musicSource.volume = Mathf.Lerp(start, 0f, time / fade);
			yield return null;
		}
		musicSource.Stop();
		musicSource.volume = bgmVolume;
	}

	/// <summary>
	/// Starts the last music again after StopMusic.
	/// </summary>
	public void ResumeMusic()
	{
		if (musicSource == null || musicSource.clip == null)
			return;
		StopCoroutine("FadeOutMusic");
		musicSource.volume = bgmVolume;
		if (!musicSource.isPlaying)
			musicSource.Play();
	}

	public AudioSource PlaySFX(string name, float volume = 1f)
	{
		if (string.IsNullOrEmpty(name))
			return null;
		return PlaySFX(Singleton<ResourceManager>.I.LoadSoundPrefab(name), volume);
	}

	/// <summary>
	/// Returns the source that plays the clip (the caller may set it to loop and must then
	/// DestroySFX it), or null without a clip.
	/// </summary>
	public AudioSource PlaySFX(AudioClip clip, float volume)
	{
		if (clip == null)
			return null;
		AudioSource source = CreateSource("SFX");
		source.clip = clip;
		source.loop = false;
		source.volume = Mathf.Clamp01(volume) * sfxVolume;
		source.Play();
		sfxSources.Add(source);
		return source;
	}

	/// <summary>
	/// isTalk picks the tutorial talk voices (Talk/) over the hero voices (Voice/).
	/// </summary>
	public void PlayVoice(string name, bool isTalk)
	{
		if (string.IsNullOrEmpty(name))
			return;
		AudioClip clip = isTalk ? Singleton<ResourceManager>.I.LoadTalkPrefab(name) : Singleton<ResourceManager>.I.LoadVoicePrefab(name);
		if (voiceSource == null)
			voiceSource = CreateSource("Voice");
		voiceSource.Stop();
		voiceSource.clip = clip;
		voiceSource.loop = false;
		voiceSource.volume = sfxVolume;
		if (clip != null)
			voiceSource.Play();
	}

	public void StopAllSFX()
	{
		foreach (AudioSource source in sfxSources)
		{
			if (source != null)
				Destroy(source.gameObject);
		}
		sfxSources.Clear();
		if (voiceSource != null)
			voiceSource.Stop();
	}

	public void DestroySFX(AudioSource source)
	{
		if (source == null)
			return;
		sfxSources.Remove(source);
		Destroy(source.gameObject);
	}

	/// <summary>
	/// Effects that have played out and do not loop are removed.
	/// </summary>
	void Update()
	{
		for (int i = sfxSources.Count - 1; i >= 0; i--)
		{
			AudioSource source = sfxSources[i];
			if (source == null)
			{
				sfxSources.RemoveAt(i);
			}
			else if (!source.loop && !source.isPlaying)
			{
				sfxSources.RemoveAt(i);
				Destroy(source.gameObject);
			}
		}
	}
}
