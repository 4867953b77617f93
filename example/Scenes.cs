// The scenes of the build, made in code as the scene files would make them: each script on an object
// of its own, and each public object or component field that a script reads filled with an object of
// its own, named after the field.
using System;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public const int Loading = 31;
	public const int Credits = 32;
	public const int MainMenuLoading = 61;

	/// <summary>
	/// Scenes 1..30 by name, in the order that General's unlock chain follows, and their bottles.
	/// </summary>
	public static readonly string[] Levels = { "1 - Tea Cup", "1 - Swing", "02", "2", "3", "03", "04", "4", "5", "6", "7", "16", "2 - Swing", "2 - Tea Cup", "08", "3 - Tea Cup", "10", "12", "13", "14", "15", "8", "17", "18", "19", "20", "21", "22", "23", "24" };
	public static readonly int[] Bottles = { 4, 5, 4, 5, 8, 8, 6, 9, 6, 7, 10, 6, 8, 8, 6, 8, 8, 12, 15, 14, 17, 15, 14, 12, 17, 14, 16, 15, 14, 12 };

	public const float LevelTime = 90f;
	public const int BottleScore = 10;

	/// <summary>
	/// Registers the build's scenes. Scene 0 is the home menu, or the 60-level menu with its level
	/// map when sixtyLevels is set.
	/// </summary>
	public static void Register(bool sixtyLevels)
	{
		Engine.scenes.Clear();
		Engine.scenes[0] = sixtyLevels ? ("Main Menu", (Action)MainMenu) : ("Home", (Action)Home);
		for (int i = 0; i < Levels.Length; i++)
		{
			int level = i;
			Engine.scenes[i + 1] = (Levels[i], () => Level(level));
		}
		Engine.scenes[Loading] = ("Loading", () => Add<Loading>("Loading"));
		Engine.scenes[MainMenuLoading] = Engine.scenes[Loading];
		Engine.scenes[Credits] = ("Credits", () => Add<Credits>("Credits").gameObject.AddComponent<AudioSource>());
	}

	static void Home()
	{
		HomeScript home = Add<HomeScript>("HomeScript");
		home.LevelLocks = new UISprite[29];
		for (int i = 0; i < home.LevelLocks.Length; i++)
		{
			home.LevelLocks[i] = new GameObject("lock" + (i + 2)).AddComponent<UISprite>();
		}
		Turn(home.Gun1, home.Gun2, home.Gun3);
	}

	static void MainMenu()
	{
		MainMenuScript menu = Add<MainMenuScript>("MainMenuScript");
		HideMarks(menu);
		HideMarks(Add<Chawal>("Chawal", "map "));
		Turn(menu.Gun1, menu.Gun2, menu.Gun3);
	}

	static void Level(int index)
	{
		General general = Add<General>("General");
		general.GameTimer = LevelTime;
		general.RemainingTimeText.enabled = false;
		Add<LevelsScript>("LevelsScript");
		Add<ScoreManager>("ScoreManager");
		for (int i = 1; i <= Bottles[index]; i++)
		{
			GameObject bottle = new GameObject("Bottle" + i);
			Damage damage = bottle.AddComponent<Damage>();
			damage.Bottle = bottle.AddComponent<Rigidbody>();
			damage.scoreValue = BottleScore;
		}
	}

	/// <summary>
	/// The store's gun models turn.
	/// </summary>
	static void Turn(params GameObject[] guns)
	{
		foreach (GameObject gun in guns)
		{
			gun.AddComponent<GunRotation>();
		}
	}

	/// <summary>
	/// A level map's Half and Full marks start hidden; its locks start shown.
	/// </summary>
	static void HideMarks(MonoBehaviour map)
	{
		foreach (FieldInfo field in map.GetType().GetFields())
		{
			if (field.Name.StartsWith("Half") || field.Name.StartsWith("Full"))
			{
				((UISprite)field.GetValue(map)).alpha = 0f;
			}
		}
	}

	/// <summary>
	/// An object named name with the script T, whose object and component fields are filled. A
	/// UIPanel's object has its TweenAlpha too.
	/// </summary>
	static T Add<T>(string name, string prefix = "") where T : MonoBehaviour
	{
		T script = new GameObject(name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(script, new GameObject(prefix + field.Name));
			}
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
			{
				GameObject part = new GameObject(prefix + field.Name);
				if (field.FieldType == typeof(UIPanel))
				{
					part.AddComponent<TweenAlpha>();
				}
				field.SetValue(script, part.AddComponent(field.FieldType));
			}
		}
		return script;
	}
}
