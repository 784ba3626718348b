/*
 * Runs the start screen. Start matches the sound and music buttons to stored PlayerPrefs flags,
 * shows the highest reached level, starts menu music and builds the level map over several frames
 * in a coroutine. Buttons switch between the start and map panels, load scenes through the shared
 * loading panel, toggle audio, and open Android share or store pages. Escape quits or returns to
 * the start panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using EVTETOR;

public class UIGameStart : MonoBehaviour
{

	public Text text_level;

	public GameObject objPanelStart;
	public GameObject objPanelMap;
	public PanelLevelMap panelLevelMap;

	public Image imgBtnSound;
	public Image imgBtnMusic;

	public Sprite[] soundSprite;
	public Sprite[] musicSprite;

	public PanelShow panelMenu;

	private string subject = "I recommend the game 'Bubble Pop'. Play Android:\nhttps://play.google.com/store/apps/details?id=com.cyberia.bubblepopclassic";
	private string body = "Very nice Bubble Game, Play Android:\nhttps://play.google.com/store/apps/details?id=com.cyberia.bubblepopclassic";

	private void Awake()
	{
		// Runs in Awake, before Start reads DataGame.sound, music and levelmax.
		DataGame.initKey();
	}

	private void Start()
	{
		// A stored 0 shows sprite index 1; any other value shows index 0.
		if (PlayerPrefs.GetInt(DataGame.sound) == 0)
		{
			imgBtnSound.sprite = soundSprite[1];
		}
		else
		{
			imgBtnSound.sprite = soundSprite[0];
		}
		if (PlayerPrefs.GetInt(DataGame.music) == 0)
		{
			imgBtnMusic.sprite = musicSprite[1];
		}
		else
		{
			imgBtnMusic.sprite = musicSprite[0];
		}

		text_level.text = "Level " + DataGame.getI_PlayPref(DataGame.levelmax);

		SingletonSound.instance.playMusicGameLevel();
		StartCoroutine(LoadingLevel());
		
		PrintHelper.instance.HideByName("ButtonMusic");
		PrintHelper.instance.HideByName("ButtonSound");
	}

	public void button_continue()
	{
		// Continue resumes at the stored highest level, so levelmax 12 starts level 12.
		Utils.levelSelect = DataGame.getI_PlayPref(DataGame.levelmax);
		SingletonParent<UIAllGame>.s_Instance.panelLoading.LoadSceneAsync("MainPlayScene");
		SingletonSound.instance.playSoundClick();
	}

	public void button_levels()
	{
		objPanelMap.SetActive(true);
		objPanelStart.SetActive(false);
	}

	public void button_arcade()
	{
		SingletonSound.instance.playSoundClick();
		SingletonParent<UIAllGame>.s_Instance.panelLoading.LoadSceneAsync("Arcade");
	}

	public void ClickBtnSound()
	{
		// A stored 0 becomes 1 with volume 1 and sprite 0. Any other value becomes 0 with volume 0
		// and sprite 1, which keeps Start's mapping consistent.
		if (PlayerPrefs.GetInt(DataGame.sound) == 0)
		{
			SingletonSound.instance.SetVolumeSound(1);
			PlayerPrefs.SetInt(DataGame.sound, 1);
			imgBtnSound.sprite = soundSprite[0];
		}
		else
		{
			SingletonSound.instance.SetVolumeSound(0);
			PlayerPrefs.SetInt(DataGame.sound, 0);
			imgBtnSound.sprite = soundSprite[1];
		}
	}

	public void ClickBtnMusic()
	{
		if (PlayerPrefs.GetInt(DataGame.music) == 0)
		{
			SingletonSound.instance.SetVolumeMusic(1);
			PlayerPrefs.SetInt(DataGame.music, 1);
			imgBtnMusic.sprite = musicSprite[0];
		}
		else
		{
			SingletonSound.instance.SetVolumeMusic(0);
			PlayerPrefs.SetInt(DataGame.music, 0);
			imgBtnMusic.sprite = musicSprite[1];
		}
	}

	public void ButtonBack()
	{
		objPanelMap.SetActive(false);
		objPanelStart.SetActive(true);
	}
	
	IEnumerator LoadingLevel()
	{
		// Waits for the end of a frame before loading level data, so the start screen draws first.
		yield return new WaitForEndOfFrame();
		Singleton<Levels>.Instance.Load();
		// Sets level 0's state to 1 whenever it reads as 0.
		if (DataGame.GetStateLevel(0) == 0)
		{
			DataGame.setI_PlayPref(DataGame.keyLevel + "" + 0, 1);
		}
		for (int i = 0; i < Singleton<Levels>.Instance.Count; i++)
		{
			// Clones the template levelMap under the same parent, one per loaded level. It yields
			// a frame between clones to spread the work.
			LevelMapObject _levelMap = Instantiate(panelLevelMap.levelMap, panelLevelMap.levelMap.transform.parent);
			_levelMap .transform.localScale = Vector3.one;
			_levelMap.CreateLevel(i);
			yield return  new WaitForEndOfFrame();
		
		}
		// Only a levelmax above 40 adjusts the scroll bar. For example, 41 triggers it and 40 does
		// not.
		if (DataGame.getI_PlayPref(DataGame.levelmax) > 40)
		{
			panelLevelMap.LoadingScrollBar();
		}
	}

	public void ShowPanelMenu()
	{
		SingletonSound.instance.playSoundClick();
		panelMenu.gameObject.SetActive(true);
	}
	public void HidePanelMenu()
	{
		SingletonSound.instance.playSoundClick();

		panelMenu.gameObject.SetActive(false);
	}
	
	public void ShareApp()
	{
		// Builds an Android send intent carrying the plain-text subject and body, then starts it
		// from Unity's current activity.
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		
		var unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
	}
	
	public void RateUs()
	{
		Application.OpenURL ("market://details?id=com.cyberia.bubblepopclassic");
	}
	
	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape quits only when the start panel is active and the menu is hidden. Otherwise
			// it shows the start panel and hides the menu.
			if (objPanelStart.activeInHierarchy && !panelMenu.gameObject.activeInHierarchy)
			{
				Application.Quit();
			}
			else
			{
				ButtonBack();
				panelMenu.gameObject.SetActive(false);
			}
		}
	}
}
