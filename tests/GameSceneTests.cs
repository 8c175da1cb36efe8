// The game scene: every level starts from the menu, and can be played through its exit, paused,
// helped, skipped and restarted, through the host's scenes as the program joins them.
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests that call Level several times expect each call to load a fresh game scene for that level;
/// Obj lookups, and Door and Player below, then resolve in the new scene.
/// </summary>
public class GameSceneTests : Game
{
	/// <summary>The menu of a returning player at the given level, then Play: the game scene, set up.</summary>
	static void Play(int level, params (string key, object value)[] prefs)
	{
		// The caller's prefs go before the fixed level, StartGame and Language pairs. Level does
		// the reverse, putting extra prefs last, so a test there can replace the saved level (see
		// the ("level", 9) case below).
		Start(prefs.Concat(new (string, object)[] { ("level", level), ("StartGame", 1), ("Language", "EN") }).ToArray());
		Host.Click("Play");
		// 2.5 seconds covers the menu's loading screen. The assert fails at once if the scene
		// change has not happened, and the two frames after it let the game scene run its
		// start-up.
		Seconds(2.5f);
		Assert.Equal("game", Application.loadedLevelName);
		Engine.Step(2);
	}

	/// <summary>The game scene at the given level, as a returning player whose level is loading.</summary>
	static void Level(int level, params (string key, object value)[] prefs)
	{
		Start(new (string, object)[] { ("level", level), ("StartGame", 1), ("Language", "EN") }.Concat(prefs).ToArray());
		// levelButton is the level the scene builds and level is the highest reached. Writing
		// levelButton before loading the scene skips the menu entirely.
		PlayerPrefs.SetInt("levelButton", level);
		Engine.LoadScene("game");
		Engine.Step(2);
	}

	/// <summary>
	/// Simulates a physics contact between two named objects; phase picks Enter or Stay, and Enter
	/// is the default.
	/// </summary>
	static void Touch(string a, string b, string phase = "Enter") => Host.Contact(Obj(a), Obj(b), phase);

	/// <summary>
	/// Both are looked up again on every access, so after a reload they point at the current
	/// scene's objects.
	/// </summary>
	static Animation Door => Obj("Door").GetComponent<Animation>();
	static PlayerController Player => Obj("Player").GetComponent<PlayerController>();

	[Fact]
	public void EveryLevelSetsUpWithoutError()
	{
		Start(("StartGame", 1), ("Language", "EN"));
		var failed = new System.Collections.Generic.List<string>();
		// One menu session visits levels 1 to 180, reloading the game scene each time with only
		// levelButton changed.
		for (int level = 1; level <= 180; level++)
		{
			PlayerPrefs.SetInt("levelButton", level);
			Engine.LoadScene("game");
			Engine.Step(5);
			// Each level's errors are gathered with the first stack line under /src/ and then
			// cleared. One run then reports every failing level instead of stopping at the first,
			// and no level inherits an earlier level's errors.
			failed.AddRange(Engine.errors.Select(e => level + ": " + e.Message + (e.StackTrace ?? "").Split('\n').FirstOrDefault(l => l.Contains("/src/"))));
			Engine.errors.Clear();
			Assert.StartsWith(level + ". ", Obj("LevelText").GetComponent<TextMesh>().text);
			// LevelCount is the menu page, twelve levels to a page: level 12 gives 11/12 = 0,
			// level 13 gives 1 and level 180 gives 14.
			Assert.Equal((level - 1) / 12, PlayerPrefs.GetInt("LevelCount"));
		}
		Assert.Empty(failed);
	}

	[Fact]
	public void PlayLoadsTheSavedLevel()
	{
		Play(37);
		Assert.Equal("37. Coded lock", Obj("LevelText").GetComponent<TextMesh>().text);
		Assert.True(Obj("Castle").GetComponent<CastleNumberFull>() != null);
	}

	[Fact]
	public void Level161ZoomsTheCameraOnAWideScreen()
	{
		Screen.width = 2160;
		// The finally puts the width back even if setup throws, so later tests see 1920.
		try { Level(161); } finally { Screen.width = 1920; }
		Assert.Equal(0.8f, Obj("Camera").GetComponent<Camera>().orthographicSize);
	}

	[Fact]
	public void Level1KeyOpensTheDoorAndTheExitGoesOnAndUnlocks()
	{
		// With AdsNumber preset to 2, the first exit below logs no show call and the second one
		// does.
		Level(1, ("GDPR_KEY", 1), ("AdsNumber", 2));
		Touch("Player", "Key");
		Assert.Equal("DoorOpen", Door.playing);
		Assert.False(Obj("Key").activeSelf);
		Touch("Player", "Exit");
		Engine.Step(2);
		// Finishing level 1 raises both the highest level and the chosen level to 2.
		Assert.Equal((2, 2), (PlayerPrefs.GetInt("level"), PlayerPrefs.GetInt("levelButton")));
		Assert.StartsWith("2. ", Obj("LevelText").GetComponent<TextMesh>().text);
		Assert.DoesNotContain("[Appodeal] show 3", Engine.logLines);

		Touch("Player", "Exit");
		Engine.Step(2);
		Assert.Contains("[Appodeal] show 3", Engine.logLines);
		Host.Click("Button_Pause");
		Host.Click("Menu");
		Engine.Step(2);
		Host.Click("Levels");
		Engine.Step(1);
		// After two exits, levels 1 to 3 are open on the level select and level 4 stays locked.
		Assert.True(Host.Need("3").GetComponent<Button>().interactable);
		Assert.False(Host.Need("4").GetComponent<Button>().interactable);
	}

	[Fact]
	public void AnEarlierLevelDoesNotLowerTheHighestAndTheLastGoesToTheMenu()
	{
		// The extra ("level", 9) comes after Level's own ("level", 5), so the saved highest is 9
		// while the scene plays 5. Exiting moves levelButton to 6 and leaves level at 9.
		Level(5, ("level", 9));
		Touch("Player", "Exit");
		Engine.Step(1);
		Assert.Equal((9, 6), (PlayerPrefs.GetInt("level"), PlayerPrefs.GetInt("levelButton")));
		// 180 is the last level the loop above visits; exiting it loads the menu instead of a next
		// level.
		Level(180, ("level", 180));
		Touch("Player", "Exit");
		Engine.Step(1);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonsAndArrowKeysMoveStopAndJump()
	{
		Level(14);
		var x = Obj("Player").transform.position.x;
		Host.Down("Button_Right");
		Engine.Step(10);
		Assert.True(Obj("Player").transform.position.x > x);
		Host.Up("Button_Right");
		// Releasing the button zeroes move at once, without a frame step.
		Assert.Equal(0, Player.move);
		Input.PressKey(KeyCode.LeftArrow);
		Engine.Step(1);
		Assert.Equal(-1, Player.move);
		Input.ReleaseKey(KeyCode.LeftArrow);
		Engine.Step(1);
		Assert.Equal(0, Player.move);

		// A Stay contact with the Level object grounds the player so the jump button takes effect:
		// the jump flag is set, isGround turns false and vertical velocity turns upward.
		Touch("Player", "Level", "Stay");
		Host.Down("Button_Jump");
		Assert.True(Player.jumpAnimFlag && !Player.isGround);
		Assert.True(Obj("Player").GetComponent<Rigidbody2D>().velocity.y > 0);
	}

	[Fact]
	public void SwappedControlSetsActAsTheirLevelSays()
	{
		// Levels 69, 25, 166, 75 and 17 each replace the plain controls. They use a run button, a
		// right-jump button, a gravity button that negates gravityScale, arrows that move
		// KeyControl while the player stays still, and a fake right button in place of the hidden
		// one.
		Level(69);
		Assert.False(Obj("Button_Left").activeSelf);
		Host.Click("Button_LeftRun");
		Assert.Equal(-1, Player.move);

		Level(25);
		Host.Click("Button_RightJump");
		Assert.Equal(1, Player.move);

		Level(166);
		var gravity = Obj("Player").GetComponent<Rigidbody2D>().gravityScale;
		Host.Click("Button_Gravity");
		Assert.Equal(-gravity, Obj("Player").GetComponent<Rigidbody2D>().gravityScale);

		Level(75);
		var key = Obj("KeyControl").transform.position.x;
		Host.Down("Button_Right_Key");
		Engine.Step(10);
		Assert.True(Obj("KeyControl").transform.position.x > key);
		Assert.Equal(0, Player.move);

		Level(17);
		Assert.False(Obj("Button_Right").activeSelf);
		Host.Down("Button_Fake_Right");
		Assert.Equal(1, Player.move);
	}

	[Fact]
	public void ASpineKillsThePlayerWhoComesBackOrTheLevelReloads()
	{
		Level(1);
		Touch("Player", "Spine");
		Engine.Step(1);
		// On level 1 a spine death leaves a Player_Copy clone and puts the player back at its
		// start position, alive.
		Assert.NotNull(Host.Find("Player_Copy(Clone)"));
		Assert.Equal(new Vector3(-3.44f, 0.41f, 0), Obj("Player").transform.position);
		Assert.False(Player.isDead);
		// Four more deaths, five in all, start the Knocks animation on the help button.
		for (int i = 0; i < 4; i++) { Touch("Player", "Spine"); Engine.Step(1); }
		Assert.Equal("Knocks", Obj("Button_Help").GetComponent<Animation>().playing);

		// 172 too: its bridge of flies comes back only with the level.
		foreach (var (level, spine) in new[] { (4, "Spine"), (172, "Spines_StickGameTwo_0") })
		{
			// On these levels a spine hides the player, and about two seconds later the scene
			// reloads. A new LevelSettings instance shows the reload, and the player is active
			// again.
			Level(level);
			var scene = Obj("LevelSettings");
			Touch("Player", spine);
			Engine.Step(1);
			Assert.False(Obj("Player").activeSelf);
			Seconds(2.1f);
			Assert.NotSame(scene, Obj("LevelSettings"));
			Assert.True(Obj("Player").activeSelf);
		}
	}

	[Fact]
	public void PauseStopsTimeAndContinueBringsTheLevelsScaleBack()
	{
		Level(2, ("GDPR_KEY", 1));
		Host.Click("Button_Pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Obj("CanvasPause").activeSelf && Appodeal.bannerShown);
		Host.Click("MusicGame");
		Assert.Equal("Off", PlayerPrefs.GetString("Music"));
		Host.Click("Continue");
		// Continue restores level 2's time scale of 2, not 1; leaving for the menu resets it to 1.
		Assert.Equal(2, Time.timeScale);
		Assert.False(Appodeal.bannerShown);
		Host.Click("Button_Pause");
		Host.Click("Menu");
		Engine.Step(1);
		Assert.Equal(("menu", 1f), (Application.loadedLevelName, Time.timeScale));
	}

	[Fact]
	public void PauseLevelsDoWhatTheirHintsSay()
	{
		Level(81);
		Host.Click("Button_Pause");
		// On level 81 the door opens only after Continue, and on level 64 through Share.
		Assert.Null(Door.playing);
		Host.Click("Continue");
		Assert.Equal("DoorOpen", Door.playing);

		Level(64);
		Host.Click("Button_Pause");
		Host.Click("Share");
		Assert.Equal("DoorOpen", Door.playing);

		Level(138);
		Host.Click("Button_Pause");
		Host.Click("Continue");
		// On level 138 Continue enables PlayerJumpJump, but not when music was toggled during that
		// pause.
		Assert.True(Obj("Camera").GetComponent<PlayerJumpJump>().enabled);
		Host.Click("Button_Pause");
		Host.Click("MusicGame");
		Host.Click("Continue");
		Assert.False(Obj("Camera").GetComponent<PlayerJumpJump>().enabled);

		// Level 133's door stays shut until KeyMenu is clicked in the menu and the level is played
		// again.
		Level(133);
		Assert.Null(Door.playing);
		Host.Click("Button_Pause");
		Host.Click("Menu");
		Engine.Step(2);
		Host.Click("KeyMenu");
		Host.Click("Play");
		Seconds(2.5f);
		Engine.Step(2);
		Assert.Equal("DoorOpen", Door.playing);
	}

	[Fact]
	public void Level142SpikesAreGoneAfterPauseAndContinue()
	{
		Level(142);
		Touch("Player", "Key");
		Engine.Step(2);
		// Taking the key on level 142 adds SpinsFloorAndCeilingGo to SpinFloor; after a pause and
		// Continue, the floor and ceiling are no longer both active.
		Assert.NotNull(Obj("SpinFloor").GetComponent<SpinsFloorAndCeilingGo>());
		Host.Click("Button_Pause");
		Engine.Step(1);
		Host.Click("Continue");
		Engine.Step(2);
		Assert.False(Obj("SpinFloor").activeInHierarchy && Obj("SpinCeiling").activeInHierarchy);
	}

	[Fact]
	public void HelpShowsThisLevelsHintAndSkipGoesOn()
	{
		Level(9, ("GDPR_KEY", 1));
		Host.Click("Button_Help");
		Assert.True(Obj("AnswerPanel").activeSelf);
		Assert.Equal("Too slow? Skip the level.", Obj("AnswerText").GetComponent<Text>().text);
		// Skip acts like reaching the exit: level becomes 10 and the next level is built.
		Host.Click("Skip");
		Engine.Step(2);
		Assert.Equal(10, PlayerPrefs.GetInt("level"));
		Assert.StartsWith("10. ", Obj("LevelText").GetComponent<TextMesh>().text);

		// The GR code selects the German hint text.
		Level(50, ("GDPR_KEY", 1), ("Language", "GR"));
		Host.Click("Button_Help");
		Assert.Equal("Der richtige Ausgang ist in der linken oberen Ecke.", Obj("AnswerText").GetComponent<Text>().text);
	}

	[Fact]
	public void TheRatingPopupStopsTimeOnceAndRatingOrClosingLetsItRun()
	{
		Level(15);
		// The rating popup appears about a second into level 15 and freezes time. Four stars and
		// Rate log the store link and bring the scale back to 1.
		Seconds(1.1f);
		Assert.True(Obj("CanvasStar").activeSelf);
		Assert.Equal(0, Time.timeScale);
		Host.Click("Star4");
		Engine.Step(1);
		Host.Click("Rate");
		Engine.Step(2);
		Assert.Contains("[OpenURL] https://play.google.com/store/apps/details?id=com.example.OneLevelTwo", Engine.logLines);
		Assert.Equal(1, Time.timeScale);

		// With StarGo at 0 the popup opens again on level 50, and closing it also brings the scale
		// back to 1.
		Level(50, ("StarGo", 0));
		Seconds(1.1f);
		Host.Click("StarClose");
		Engine.Step(2);
		Assert.Equal(1, Time.timeScale);

		// On level 100 with default prefs the popup does not appear.
		Level(100);
		Seconds(1.1f);
		Assert.False(Obj("CanvasStar").activeSelf);
	}
}
