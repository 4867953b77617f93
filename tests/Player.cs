using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the game through the start's scenes and commands, and reads what the running scene holds.
/// </summary>
static class Player
{
	/// <summary>
	/// Boots scene 0, the home menu or the 60-level menu, on the given saved values and returns its
	/// first screen.
	/// </summary>
	public static string Start(bool sixtyLevels = false, params (string key, int value)[] saved)
	{
		Scenes.Register(sixtyLevels);
		Engine.Boot(0);
		foreach ((string key, int value) in saved)
		{
			PlayerPrefs.SetInt(key, value);
		}
		Engine.Frame();
		return Program.Screen() + "\n";
	}

	/// <summary>
	/// Types the commands and returns the last screen.
	/// </summary>
	public static string Do(params string[] commands)
	{
		string screen = null;
		foreach (string command in commands)
		{
			screen = Program.Command(command);
		}
		return screen + "\n";
	}

	/// <summary>
	/// Picks level 1 in the home menu and waits out the loading screen.
	/// </summary>
	public static string PlayLevel1(params (string key, int value)[] saved)
	{
		Start(false, saved);
		return Do("SelectLevel1", "wait 3.1");
	}

	public static T Find<T>() where T : class
	{
		return Program.Find<T>().First();
	}
}
