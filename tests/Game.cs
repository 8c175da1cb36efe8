// Test helper: a first start of the program on a fresh PlayerPrefs file, and frames run in seconds.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Game
{
	protected Game()
	{
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "prefs-" + System.Guid.NewGuid() + ".json");
		Engine.log = null;
	}

	/// <summary>Starts the program as the host does, on the given stored values.</summary>
	protected static void Start(params (string key, object value)[] prefs)
	{
		foreach (var (key, value) in prefs)
			if (value is int i) PlayerPrefs.SetInt(key, i); else PlayerPrefs.SetString(key, (string)value);
		Host.Start();
		Engine.Step(1);
	}

	protected static void Seconds(float s) => Engine.Step((int)System.Math.Round(s / Engine.frameLength));

	protected static GameObject Obj(string name) => Host.Need(name);
}
