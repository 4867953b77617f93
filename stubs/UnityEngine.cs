// Stand-in for the Unity engine (namespace UnityEngine), which is not available here. It holds only the
// members that the game's scripts call, doing their real work; the frame loop that runs the scripts is
// in Engine.cs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// As in Unity, the object goes at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		/// <summary>
		/// The new object belongs to the running scene.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		/// <summary>
		/// Turns the Euler angles by the given degrees, each kept in 0..360.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = new Vector3(Wrap(eulerAngles.x + xAngle), Wrap(eulerAngles.y + yAngle), Wrap(eulerAngles.z + zAngle));
		}

		static float Wrap(float degrees)
		{
			return (degrees % 360f + 360f) % 360f;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Rigidbody : Component
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class QualitySettings
	{
		static int level;

		public static int GetQualityLevel()
		{
			return level;
		}

		public static void SetQualityLevel(int index)
		{
			level = index;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		/// <summary>
		/// The frame's time scaled by timeScale, so a frozen game's timers stop.
		/// </summary>
		public static float deltaTime { get { return Engine.frameTime * timeScale; } }
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static HashSet<KeyCode> down = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}
	}

	/// <summary>
	/// Saved values, kept for the run; a missing key reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key)
		{
			return values.TryGetValue(key, out object value) && value is float number ? number : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// The scene switches at the end of the frame.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.levelToLoad = index;
		}

		public static void Quit()
		{
			Engine.quit = true;
		}

		/// <summary>
		/// There is no browser here: the address is kept in Engine.openedURL.
		/// </summary>
		public static void OpenURL(string url)
		{
			Engine.openedURL = url;
		}
	}

	public static class Debug
	{
		static string last;

		/// <summary>
		/// Prints the message; a message that repeats the one before it is printed once, as the
		/// console collapses repeats.
		/// </summary>
		public static void Log(object message)
		{
			string text = string.Empty + message;
			if (text != last)
			{
				last = text;
				Console.WriteLine(text);
			}
		}
	}
}
