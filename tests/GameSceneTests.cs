// The game scene: every level starts from the menu, and can be played through its exit, paused,
// helped, skipped and restarted, through the host's scenes as the program joins them.
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class GameSceneTests : Game
{
	/// <summary>The menu of a returning player at the given level, then Play: the game scene, set up.</summary>
	static void Play(int level, params (string key, object value)[] prefs)
	{
		Start(prefs.Concat(new (string, object)[] { ("level", level), ("StartGame", 1), ("Language", "EN") }).ToArray());
		Host.Click("Play");
		Seconds(2.5f);
		Assert.Equal("game", Application.loadedLevelName);
		Engine.Step(2);
	}

	static Animation Door => Obj("Door").GetComponent<Animation>();
	static PlayerController Player => Obj("Player").GetComponent<PlayerController>();

	[Fact]
	public void EveryLevelSetsUpWithoutError()
	{
		Start(("StartGame", 1), ("Language", "EN"));
		var failed = new System.Collections.Generic.List<string>();
		for (int level = 1; level <= 180; level++)
		{
			PlayerPrefs.SetInt("levelButton", level);
			Engine.LoadScene("game");
			Engine.Step(5);
			failed.AddRange(Engine.errors.Select(e => level + ": " + e.Message + (e.StackTrace ?? "").Split((char)10).FirstOrDefault(l => l.Contains("/src/"))));
			Engine.errors.Clear();
			Assert.StartsWith(level + ". ", Obj("LevelText").GetComponent<TextMesh>().text);
			Assert.Equal((level - 1) / 12, PlayerPrefs.GetInt("LevelCount"));
		}
		Assert.Empty(failed);
	}
}
