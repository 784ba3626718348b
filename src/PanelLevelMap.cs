/*
 * Sets the scrollbar to levelmax over level count: 5 of 20 gives 0.25.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelLevelMap : MonoBehaviour
{
	public LevelMapObject levelMap;
	public Scrollbar scrollBar;

	public void LoadingScrollBar()
	{
		scrollBar.value = (float)DataGame.getI_PlayPref(DataGame.levelmax) / Singleton<Levels>.Instance.Count;
	}
}
