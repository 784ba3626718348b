/*
 * Awake publishes the instance; Start sets click and music volumes from stored prefs, where 1
 * plays at full volume and 0 mutes, so prefs must be seeded first.
 */
using UnityEngine;

public class SingletonSound : MonoBehaviour
{
	public static SingletonSound instance;

	public AudioSource musicGameLevel;
	public AudioSource soundClick;

	private void Awake()
	{
		instance = this;
	}

	private void Start()
	{
		SetVolumeSound(DataGame.getI_PlayPref(DataGame.sound));
		SetVolumeMusic(DataGame.getI_PlayPref(DataGame.music));
	}

	public void playMusicGameLevel()
	{
		musicGameLevel.Play();
	}

	public void playSoundClick()
	{
		soundClick.Play();
	}

	public void SetVolumeSound(float volume)
	{
		soundClick.volume = volume;
	}

	public void SetVolumeMusic(float volume)
	{
		musicGameLevel.volume = volume;
	}
}
