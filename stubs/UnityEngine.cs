// Unity engine stand-in, printing what the player would show, play or open; EVTETOR.PrintHelper at the end is a working replacement.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Console;

namespace UnityEngine
{
	public class Object
	{
		protected static readonly List<Object> all = new();
		public string name;
		public Object() => all.Add(this);
		public override string ToString() => name ?? GetType().Name;
		static T Copy<T>(T original) where T : Object { T copy = (T)original.MemberwiseClone(); all.Add(copy); return copy; }
		public static T Instantiate<T>(T original, Transform parent) where T : GameObject
		{
			T copy = Copy(original);
			foreach (FieldInfo field in typeof(T).GetFields()) if (field.GetValue(copy) is Component part) field.SetValue(copy, Copy(part));
			copy.transform = new Transform { parent = parent };
			return copy;
		}
	}
	public class GameObject : Object
	{
		public bool activeInHierarchy = true;
		public Transform transform = new();
		public void SetActive(bool value) { activeInHierarchy = value; WriteLine($"{this} {(value ? "shown" : "hidden")}"); }
		public static GameObject Find(string name) => all.OfType<GameObject>().FirstOrDefault(o => o.activeInHierarchy && o.name == name);
	}
	/// <summary>
	/// Components are their own GameObjects here, unlike Unity, where each is attached to a
	/// separate GameObject.
	/// </summary>
	public class Component : GameObject { public GameObject gameObject => this; }
	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the routine to the end at once, unlike Unity, which resumes it across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
		/// <summary>
		/// Calls only this object and ignores a missing method, unlike Unity, which reaches all its
		/// components and by default logs an error.
		/// </summary>
		public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}
	public class Transform { public Transform parent; public Vector3 localScale; }
	public struct Vector3 { public float x, y, z; public static Vector3 one => new() { x = 1, y = 1, z = 1 }; }
	public class Sprite : Object { }
	public class TextAsset : Object { public string text; }
	public class WaitForEndOfFrame { }
	public class AudioSource : Component
	{
		public float volume = 1;
		public void Play() => WriteLine($"{this} plays at volume {volume}");
	}
	public enum KeyCode { None, Escape }
	public static class Input
	{
		public static KeyCode held;
		public static bool GetKeyDown(KeyCode key) => key == held;
	}
	public static class Resources
	{
		public static T Load<T>(string path) where T : TextAsset, new() => new T { text = System.IO.File.ReadAllText($"src/Resources/{path}.txt") };
	}
	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only, unlike Unity, which persists prefs.
		/// </summary>
		static readonly Dictionary<string, int> saved = new();
		public static bool HasKey(string key) => saved.ContainsKey(key);
		public static int GetInt(string key) => saved.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => saved[key] = value;
	}
	public static class Application
	{
		public static void OpenURL(string url) => WriteLine($"OpenURL {url}");
		public static void Quit() => WriteLine("Quit");
	}
	public class AndroidJavaObject : Object
	{
		public AndroidJavaObject(string className) => name = className;
		public void Call(string method, params object[] args) => WriteLine($"{this}.{method}({string.Join(", ", args)})");
		public T Call<T>(string method, params object[] args) { Call(method, args); return default; }
		public T GetStatic<T>(string field) => (T)(typeof(T) == typeof(string) ? (object)$"{this}.{field}" : new AndroidJavaObject($"{this}.{field}"));
	}
	public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text { set => WriteLine($"{this}: {value}"); } }
	public class Image : Component { public Sprite sprite { set => WriteLine($"{this}: {value}"); } }
	public class Scrollbar : Component { public float value { set => WriteLine($"{this}: {value}"); } }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { public static void LoadSceneAsync(string sceneName) => WriteLine($"LoadSceneAsync {sceneName}"); }
}

namespace EVTETOR
{
	public class PrintHelper
	{
		public static readonly PrintHelper instance = new();
		public void HideByName(string name) => UnityEngine.GameObject.Find(name)?.SetActive(false);
	}
}
