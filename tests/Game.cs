using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the example program on an input, as from its standard input, and reads what it printed.
public static class Game
{
	/// <summary>
	/// Nine seconds of splash pass before the menu scene loads, so the extra 0.1 s makes sure it is
	/// there.
	/// </summary>
	public const string Menu = "wait 9.1\n";
	public const string Level = "wait 9.1\nclick load_level changeToScene 2\n";

	public static string Play(string input)
	{
		// A new run starts with the scripts' static fields as a new process has them.
		foreach (var type in typeof(MouseLook).Assembly.GetTypes())
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral))
				field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
		var output = new StringWriter();
		// Swapped before the run, so every Engine.Log line goes into this writer.
		Engine.output = output;
		Program.Run(new StringReader(input));
		return output.ToString();
	}

	// The time of the first line that ends with what, after the time given; -1 if none.
	public static double At(this string output, string what, double after = -1)
	{
		// Strictly after: a line at exactly the given time is skipped.
		var line = output.Split('\n').FirstOrDefault(l => l.EndsWith(" " + what) && Time(l) > after);
		return line == null ? -1 : Time(line);
	}

	public static int Count(this string output, string what) => output.Split('\n').Count(l => l.EndsWith(" " + what));

	public static void Sees(this string output, params string[] whats)
	{
		foreach (var what in whats)
			Assert.True(output.At(what) >= 0, "not seen: " + what);
	}

	/// <summary>
	/// List.Find gives null for an unknown name, so a misspelt name throws here.
	/// </summary>
	public static T Find<T>(string name) where T : Component => Engine.scene.Find(g => g.name == name).GetComponent<T>();

	/// <summary>
	/// Every logged line starts with its time, so the first space-separated field is it.
	/// </summary>
	static double Time(string line) => double.Parse(line.Split(' ')[0], CultureInfo.InvariantCulture);
}
