// The start: it plays the host's part. It registers the build's scenes, boots scene 0, and runs the
// engine's frames for the commands typed on standard input, printing what the screen shows after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// "main" starts at the 60-level menu, anything else at the home menu.
	/// </summary>
	public static void Main(string[] args)
	{
		Console.WriteLine(Start(args.Length > 0 && args[0] == "main"));
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine(Command(line.Trim()));
		}
	}

	/// <summary>
	/// Boots scene 0 and returns its first screen.
	/// </summary>
	public static string Start(bool sixtyLevels)
	{
		Scenes.Register(sixtyLevels);
		Engine.Boot(0);
		Run(1);
		return Screen();
	}

	/// <summary>
	/// Carries out one typed command and returns what the screen shows after it: a script's public
	/// method pressed as its button, Escape for one frame, "wait S" seconds, "hit D" on the next
	/// bottle standing, "out" of bullets, or a slider's name and the value it is dragged to.
	/// </summary>
	public static string Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float number = 0f;
		bool numbered = words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		UISlider dragged = !numbered ? null : Find<UISlider>().FirstOrDefault(slider => slider.gameObject.name == words[0] && Showing(slider));
		if (numbered && words[0] == "wait")
		{
			Run((int)Math.Round(number / Engine.frameTime));
		}
		else if (numbered && words[0] == "hit")
		{
			Damage bottle = Find<Damage>().FirstOrDefault();
			if (bottle != null)
			{
				bottle.ApplyDamage(number);
			}
			Run(1);
		}
		else if (numbered && dragged != null)
		{
			dragged.value = Math.Clamp(number, 0f, 1f);
			Run(1);
		}
		else if (line == "Escape")
		{
			Run(1, KeyCode.Escape);
		}
		else if (line == "out")
		{
			General._BulletsFinished = true;
			Run(1);
		}
		else if (words.Length == 1 && Press(line))
		{
			Run(1);
		}
		else
		{
			return "'" + line + "' is not a command.";
		}
		return Screen();
	}

	/// <summary>
	/// The components T of the running scene, in the order they were made.
	/// </summary>
	public static IEnumerable<T> Find<T>() where T : class
	{
		return Engine.objects.Select(obj => obj.GetComponent<T>()).Where(component => component != null).ToList();
	}

	/// <summary>
	/// Runs the frames; a scene loaded in the last one is shown after its own first frame.
	/// </summary>
	static void Run(int frames, params KeyCode[] keys)
	{
		bool switched = false;
		for (int i = 0; i < frames && !Engine.quit; i++)
		{
			switched = Engine.Frame(keys);
		}
		while (switched && !Engine.quit)
		{
			switched = Engine.Frame();
		}
	}

	/// <summary>
	/// Calls the public method of that name on a running script of the scene, as NGUI calls a
	/// button's handler by name.
	/// </summary>
	static bool Press(string handler)
	{
		foreach (MonoBehaviour script in Find<MonoBehaviour>())
		{
			MethodInfo method = script.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (method != null && Showing(script))
			{
				method.Invoke(script, null);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Whether the part is enabled on an active object, so it runs, draws and takes input.
	/// </summary>
	static bool Showing(Behaviour part)
	{
		return part.enabled && part.gameObject.activeSelf;
	}

	/// <summary>
	/// What the screen shows: the scene, the panels being shown, the visible labels and sprites, the
	/// active gun model, a level's bottles, the time, volume, quality and music, and an address opened.
	/// </summary>
	public static string Screen()
	{
		StringBuilder screen = new StringBuilder();
		screen.AppendLine("== scene " + Application.loadedLevel + ": " + Application.loadedLevelName + " ==");
		string panels = string.Join(", ", Find<UITweener>().Where(tween => tween.shown && tween.gameObject.activeSelf).Select(tween => tween.gameObject.name));
		screen.AppendLine("panels: " + (panels == string.Empty ? "none" : panels));
		foreach (UILabel label in Find<UILabel>().Where(label => Showing(label) && label.text != string.Empty))
		{
			screen.AppendLine("label " + label.gameObject.name + ": " + label.text);
		}
		string sprites = Ranges(Find<UISprite>().Where(sprite => Showing(sprite) && sprite.alpha > 0f).Select(sprite => sprite.gameObject.name));
		if (sprites != string.Empty)
		{
			screen.AppendLine("sprites: " + sprites);
		}
		foreach (GameObject gun in Engine.objects.Where(obj => obj.activeSelf && Regex.IsMatch(obj.name, "^Gun[123]$")))
		{
			screen.AppendLine("gun model: " + gun.name + ", turned to " + gun.transform.eulerAngles.y + "°");
		}
		if (Find<General>().Any())
		{
			screen.AppendLine("bottles standing: " + Find<Damage>().Count());
		}
		screen.AppendLine((Time.timeScale == 0f ? "frozen" : "running") + ", volume " + AudioListener.volume.ToString(CultureInfo.InvariantCulture) + ", quality " + QualitySettings.GetQualityLevel()
			+ (Find<AudioSource>().Any(music => music.isPlaying) ? ", music playing" : string.Empty));
		if (Engine.openedURL != null)
		{
			screen.AppendLine("opened: " + Engine.openedURL);
			Engine.openedURL = null;
		}
		if (Engine.quit)
		{
			screen.AppendLine("the game quit");
		}
		return screen.ToString().TrimEnd();
	}

	/// <summary>
	/// Names that end in consecutive numbers are joined: lock2, lock3, lock4 reads lock2-4.
	/// </summary>
	static string Ranges(IEnumerable<string> names)
	{
		List<string> parts = new List<string>();
		string stem = null;
		int first = 0, last = 0;
		foreach (string name in names)
		{
			Match match = Regex.Match(name, @"^(.*?)(\d+)$");
			int number = match.Success ? int.Parse(match.Groups[2].Value) : -1;
			if (match.Success && stem == match.Groups[1].Value && number == last + 1)
			{
				last = number;
				parts[parts.Count - 1] = stem + first + "-" + last;
				continue;
			}
			parts.Add(name);
			stem = match.Success ? match.Groups[1].Value : null;
			first = last = number;
		}
		return string.Join(", ", parts);
	}
}
