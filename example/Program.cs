// The host's part that Unity plays: builds the game's scenes in code, reads keys, mouse, clicks
// and collisions from standard input, one command a line, and runs the frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the game with no window. Build is handed to Engine.Begin and gets a scene name. Run then
/// passes each input line, split into words, to Command, which applies it and runs frames.
/// </summary>
public static class Program
{
	// The scripts of src/Scripts/UI_menu but the splash's: the menu's objects.
	static readonly string[] menu = { "clic_to_continue", "disable_clic_to_continue", "disable_texte_clic", "disable_title",
		"disable_title_bg", "enable_HTP", "enable_HTP_2", "enable_all_button_mode", "enable_all_button_mode_texte",
		"enable_cadre_explication", "enable_credit", "enable_credit_2_1", "enable_credit_2_2", "enable_game_title",
		"enable_main_menu", "enable_main_menu_text", "enable_mode_title", "enable_play", "enable_play_text",
		"fade_out_in", "load_level", "play" };
	// The splash's script and the player's, which have no object of their own in the menu or the level.
	static readonly string[] elsewhere = { "load_main_menu", "MouseLook", "teleport_player" };
	/// <summary>
	/// Holds the prefab rigidbodies made for the current scene, keyed by field name. Build empties
	/// it, so each scene makes its own prefabs.
	/// </summary>
	static Dictionary<string, Rigidbody> prefabs;
	/// <summary>
	/// This is the player from the last Build of a non-menu scene. Fill gives its rigidbody to any
	/// Rigidbody field named FPS.
	/// </summary>
	static GameObject player;
	/// <summary>
	/// Counts the Transform fields filled in this scene, so the first sits at (1,0,0), the second
	/// at (2,0,0), and so on.
	/// </summary>
	static int places;

	public static void Main() => Run(Console.In);

	public static void Run(TextReader input)
	{
		// Lets float.Parse read commands such as "wait 0.5" with a dot, whatever the machine's
		// locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Engine.Begin(Build);
		string line;
		// Stops at the end of input, or once Application.Quit has set Engine.quit.
		while (!Engine.quit && (line = input.ReadLine()) != null)
			Command(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
	}

	static void Command(string[] w)
	{
		if (w.Length == 0)
			return;
		if (w.Length == 2 && w[0] == "wait")
		{
			// Each frame stands for 0.02 seconds, so "wait 0.5" runs 25 frames, while "wait 0.01"
			// rounds to 0 and runs none.
			for (int i = (int)Math.Round(float.Parse(w[1]) / 0.02); i > 0 && !Engine.quit; i--)
				Engine.Frame();
			return;
		}
		// The form is "click NAME METHOD [N]". It calls the method on the first component of that
		// object whose method of that name takes as many parameters as words follow. If nothing
		// matches, the line goes on to the other cases.
		if (w.Length >= 3 && w[0] == "click"
			&& Find(w[1])?.components.Find(c => c.GetType().GetMethod(w[2])?.GetParameters().Length == w.Length - 3) is Component script)
			script.GetType().GetMethod(w[2]).Invoke(script, w.Length > 3 ? new object[] { int.Parse(w[3]) } : null);
		else if (w.Length == 2 && w[0] == "key" && Enum.TryParse(w[1], out KeyCode key))
			Input.keys.Add(key);
		else if (w.Length == 2 && w[0] == "button")
			Input.buttons.Add(w[1]);
		else if (w.Length == 3 && w[0] == "mouse")
		{
			Input.axes["Mouse X"] = float.Parse(w[1]);
			Input.axes["Mouse Y"] = float.Parse(w[2]);
		}
		else if (w.Length == 3 && w[0] == "hit" && Find(w[1]) is GameObject one && Find(w[2]) is GameObject other)
			Engine.Collide(one, other);
		else
		{
			Engine.output.WriteLine("unknown: " + string.Join(" ", w));
			// A command that is not known or not well formed is reported and runs no frame.
			return;
		}
		// Every accepted command other than wait runs exactly one frame, in which scripts see the
		// key, button, mouse move or collision.
		Engine.Frame();
	}

	/// <summary>
	/// Returns the first scene object with that name, or null when there is none, so click and hit
	/// then fall through.
	/// </summary>
	static GameObject Find(string name) => Engine.scene.Find(g => g.name == name);

	static void Build(string scene)
	{
		prefabs = new Dictionary<string, Rigidbody>();
		places = 0;
		if (scene == "0")
		{
			Make(typeof(load_main_menu));
			return;
		}
		// The menu can come by build index 1 or by its path. Any other scene name builds the level
		// with a player.
		bool inMenu = scene == "1" || scene == "scene/MAIN_MENU";
		if (!inMenu)
		{
			player = new GameObject("collision_player");
			player.AddComponent<Rigidbody>();
			Fill(player.AddComponent<MouseLook>());
			Fill(player.AddComponent<teleport_player>());
		}
		// Every MonoBehaviour type in the scripts' assembly gets its own object, except the three
		// in elsewhere. Sorting by ordinal name keeps the build order the same on each run.
		foreach (var type in typeof(MouseLook).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).OrderBy(t => t.Name, StringComparer.Ordinal))
			if (menu.Contains(type.Name) == inMenu && !elsewhere.Contains(type.Name))
				Fill(Make(type));
	}

	static Component Make(Type script)
	{
		var g = new GameObject(script.Name);
		var made = g.AddComponent(script);
		// Every object also gets an Animation, Renderer and Text, so scripts that look these up on
		// their own object find them.
		g.AddComponent<Animation>();
		g.AddComponent<Renderer>();
		g.AddComponent<Text>();
		return made;
	}

	static void Fill(Component script)
	{
		// Only public fields of these four types are set. Fields of any other type keep their
		// values.
		foreach (var field in script.GetType().GetFields())
		{
			if (field.FieldType == typeof(Material[]))
				field.SetValue(script, new[] { new Material { name = "red" }, new Material { name = "green" } });
			else if (field.FieldType == typeof(AudioSource))
				field.SetValue(script, new GameObject(field.Name).AddComponent<AudioSource>());
			else if (field.FieldType == typeof(Transform))
			{
				var place = new GameObject(field.Name).transform;
				place.position = new Vector3(++places, 0, 0);
				field.SetValue(script, place);
			}
			else if (field.FieldType == typeof(Rigidbody))
				field.SetValue(script, field.Name == "FPS" ? player.GetComponent<Rigidbody>() : Prefab(field.Name));
		}
	}

	static Rigidbody Prefab(string name)
	{
		if (prefabs.TryGetValue(name, out var kept))
			return kept;
		// The name picks the script: "cristal" gives collision_cristal, names starting "c_a_" give
		// cristal_destroy, "shoot_collider_1" gives shoot_collider_destroy, and all others give
		// shoot_visual_destroy.
		var script = name == "cristal" ? typeof(collision_cristal) : name.StartsWith("c_a_") ? typeof(cristal_destroy)
			: name == "shoot_collider_1" ? typeof(shoot_collider_destroy) : typeof(shoot_visual_destroy);
		var prefab = Make(script).gameObject;
		prefab.name = name;
		// Removed from the scene list, so Find can't reach it. Copies made by Instantiate are new
		// GameObjects and do join the scene.
		Engine.scene.Remove(prefab);
		return prefabs[name] = prefab.AddComponent<Rigidbody>();
	}
}
