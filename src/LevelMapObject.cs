/*
 * Shows the one-based number, the lock if the level's stored state is 0, then the entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelMapObject : MonoBehaviour
{
	public Text text_level;
	public Image imgLock;

	public void CreateLevel(int level)
	{
		text_level.text = (level + 1).ToString();
		imgLock.gameObject.SetActive(DataGame.GetStateLevel(level) == 0);
		gameObject.SetActive(true);
	}
}
