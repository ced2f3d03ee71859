// Starts the game as play/ does, with its own PlayerPrefs file, and drives it by typed commands.
using System;
using System.IO;
using Play;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Session : IDisposable
{
	public readonly string Prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	readonly StringWriter output = new StringWriter();

	public Session()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", Prefs);
		Player.Out = output;
		Start();
	}

	// A new start of the program in the same folder.
	public void Start()
	{
		Game.Start(Path.Combine(AppContext.BaseDirectory, "countries.csv"), 7);
	}

	// Carries out the commands and returns what they printed.
	public string Do(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands)
			Game.Command(command);
		return output.ToString().Substring(from);
	}

	public static T Get<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	public static string Text(string name)
	{
		return Get<TextMesh>(name).text;
	}

	public static bool Shown(string name)
	{
		return GameObject.Find(name).renderer.enabled;
	}

	public static bool Clickable(string name)
	{
		return Get<Collider>(name).enabled;
	}

	public static string Look(string name)
	{
		return GameObject.Find(name).renderer.material.mainTexture.name;
	}

	public static UlkeSirasi Country(int tag)
	{
		return GameObject.FindGameObjectWithTag(tag.ToString()).GetComponent<UlkeSirasi>();
	}

	public void Dispose()
	{
		Assert.Equal(0, Player.Exceptions);
		File.Delete(Prefs);
	}
}
