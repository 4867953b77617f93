// Stand-in for the Unity engine's player: the scenes of the build and the frame loop that runs the
// scripts. The program's start registers the scenes, boots one and runs the frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frameTime = 1f / 60f;

		/// <summary>
		/// The build's scenes by number: a name and the code that makes the scene's objects.
		/// </summary>
		public static readonly Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string name, Action build)>();

		/// <summary>
		/// The objects of the running scene.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject>();

		public static bool quit;
		public static string openedURL;

		internal static readonly List<Object> destroyed = new List<Object>();
		internal static int levelToLoad = -1;

		/// <summary>
		/// Starts a new run, as a fresh install: nothing saved, the game not frozen, the given scene.
		/// </summary>
		public static void Boot(int level)
		{
			PlayerPrefs.values.Clear();
			Time.timeScale = 1f;
			quit = false;
			openedURL = null;
			destroyed.Clear();
			levelToLoad = -1;
			Input.held.Clear();
			Load(level);
		}

		/// <summary>
		/// One frame with the given keys held: Start for each running script that has not started,
		/// then Update for each; at its end the destroyed objects go and a loaded scene replaces the
		/// running one. Returns whether it switched the scene.
		/// </summary>
		public static bool Frame(params KeyCode[] keys)
		{
			Input.down = new HashSet<KeyCode>(keys);
			Input.down.ExceptWith(Input.held);
			Input.held = new HashSet<KeyCode>(keys);
			foreach (MonoBehaviour script in Scripts())
			{
				if (!script.started && Running(script))
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in Scripts())
			{
				if (script.started && Running(script))
				{
					Call(script, "Update");
				}
			}
			foreach (Object obj in destroyed)
			{
				if (obj is GameObject gameObject)
				{
					objects.Remove(gameObject);
				}
				else
				{
					((Component)obj).gameObject.components.Remove((Component)obj);
				}
			}
			destroyed.Clear();
			int level = levelToLoad;
			levelToLoad = -1;
			return level >= 0 && Load(level);
		}

		static bool Load(int level)
		{
			if (!scenes.TryGetValue(level, out (string name, Action build) scene))
			{
				Debug.Log("Scene " + level + " couldn't be loaded: it is not in the build.");
				return false;
			}
			objects.Clear();
			Application.loadedLevel = level;
			Application.loadedLevelName = scene.name;
			scene.build();
			return true;
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects)
			{
				foreach (Component component in gameObject.components)
				{
					if (component is MonoBehaviour script)
					{
						scripts.Add(script);
					}
				}
			}
			return scripts;
		}

		static bool Running(MonoBehaviour script)
		{
			return script.enabled && script.gameObject.activeSelf;
		}

		static void Call(MonoBehaviour script, string method)
		{
			MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (info != null)
			{
				info.Invoke(script, null);
			}
		}
	}
}
