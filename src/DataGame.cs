/*
 * Names the PlayerPrefs integer keys and wraps reads and writes; initKey sets sound, music and
 * levelmax to 1 only where absent, keeping stored choices.
 */
using UnityEngine;

public static class DataGame
{
	public const string sound = "sound";
	public const string music = "music";
	public const string levelmax = "levelmax";
	public const string keyLevel = "level";

	public static void initKey()
	{
		foreach (string key in new[] { sound, music, levelmax })
		{
			if (!PlayerPrefs.HasKey(key))
			{
				PlayerPrefs.SetInt(key, 1);
			}
		}
	}

	public static int getI_PlayPref(string key)
	{
		return PlayerPrefs.GetInt(key);
	}

	public static void setI_PlayPref(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}

	public static int GetStateLevel(int level)
	{
		// Level 3 reads key "level3".
		return getI_PlayPref(keyLevel + level);
	}
}
