/*
 * Shows the loading panel, then starts the scene load without awaiting it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PanelLoading : MonoBehaviour
{
	public void LoadSceneAsync(string sceneName)
	{
		gameObject.SetActive(true);
		SceneManager.LoadSceneAsync(sceneName);
	}
}
