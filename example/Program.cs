// The Unity player: sets KEY=VALUE prefs, builds the scene, sends Awake, Start, then a frame an argument.
using UnityEngine;
using UnityEngine.UI;

// Seeds PlayerPrefs from key=value arguments, wires the scene objects by hand, sends Awake to
// every behaviour before any Start as Unity does, then replays each argument as a method name on
// the start panel, each followed by one Update.
foreach (string arg in args)
{
	// Only arguments with exactly one '=' match; int.Parse throws on a non-integer value.
	if (arg.Split('=') is [string key, string value])
	{
		PlayerPrefs.SetInt(key, int.Parse(value));
	}
}
UIGameStart start = new UIGameStart
{
	name = "PanelStart",
	text_level = new Text(),
	objPanelMap = new GameObject { name = "PanelMap", activeInHierarchy = false },
	panelLevelMap = new PanelLevelMap
	{
		levelMap = new LevelMapObject { text_level = new Text(), imgLock = new Image { name = "Lock" }, activeInHierarchy = false },
		scrollBar = new Scrollbar()
	},
	imgBtnSound = new Image { name = "ButtonSound" },
	imgBtnMusic = new Image { name = "ButtonMusic" },
	soundSprite = new[] { new Sprite { name = "sound on" }, new Sprite { name = "sound off" } },
	musicSprite = new[] { new Sprite { name = "music on" }, new Sprite { name = "music off" } },
	panelMenu = new PanelShow { name = "PanelMenu", activeInHierarchy = false }
};
start.objPanelStart = start;
MonoBehaviour[] behaviours =
{
	new UIAllGame { panelLoading = new PanelLoading() },
	new SingletonSound { musicGameLevel = new AudioSource { name = "Music" }, soundClick = new AudioSource { name = "Click" } },
	start
};
foreach (string message in new[] { "Awake", "Start" })
{
	foreach (MonoBehaviour behaviour in behaviours)
	{
		behaviour.SendMessage(message);
	}
}
foreach (string arg in args)
{
	// The "Escape" argument holds the key for that step only; any other argument releases it.
	Input.held = arg == "Escape" ? KeyCode.Escape : KeyCode.None;
	start.SendMessage(arg);
	start.SendMessage("Update");
}
