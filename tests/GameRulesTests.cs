// The level rules: each level set up by LevelSettings' own level method on the game scene the host
// builds, then the engine's events (contacts, taps, keys, tilt, frames) show the rule of its classes.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Dispose runs after every test and fails it if any script threw. UnityEvent.Invoke records
/// listener exceptions in Engine.errors, and the messages are projected so a failure shows them.
/// </summary>
public class GameRulesTests : Game, System.IDisposable
{
	/// <summary>No script may have thrown along the way.</summary>
	public void Dispose() => Assert.Empty(Engine.errors.Select(e => e.Message));

	/// <summary>The program started on level n, as the level grid leaves it, then the game scene.</summary>
	static void Level(int n, params (string, object)[] prefs)
	{
		// The caller's prefs come first, then the level keys. The game scene is loaded and run two
		// frames, and any exception thrown during setup fails at once. Each call starts the
		// program again, so one test can visit several levels.
		Start(prefs.Concat(new (string, object)[] { ("levelButton", n), ("level", n), ("Language", "EN"), ("StartGame", 1) }).ToArray());
		Engine.LoadScene("game");
		Engine.Step(2);
		Assert.Empty(Engine.errors);
	}

	static GameObject Player => Obj("Player");
	static PlayerController Controller => Player.GetComponent<PlayerController>();
	/// <summary>
	/// The clip the door's Animation is playing; null means no door clip has played, so the door is
	/// still shut.
	/// </summary>
	static string Door => Obj("Door").GetComponent<Animation>().playing;
	/// <summary>
	/// A death shows as the player copy spawned into the scene.
	/// </summary>
	static bool Died => Engine.Named("Player_Copy(Clone)") != null;
	static int Count(string name) => Engine.AllObjects().Count(g => g.name == name);
	/// <summary>
	/// Phase is Enter, Stay or Exit, as the contact callbacks receive it.
	/// </summary>
	static void Touch(string a, string b, string phase = "Enter") => Host.Contact(Obj(a), Obj(b), phase);
	/// <summary>
	/// The range is inclusive. Worked: expected 2 with 0.05 accepts 1.95 through 2.05.
	/// </summary>
	static void Near(float expected, float actual, float tolerance = 0.05f) => Assert.InRange(actual, expected - tolerance, expected + tolerance);

	/// <summary>
	/// The frame lets the scripts read the key change before the next step.
	/// </summary>
	static void Key(KeyCode key, bool down)
	{
		if (down) Input.PressKey(key); else Input.ReleaseKey(key);
		Engine.Step(1);
	}

	/// <summary>The player stands on the ground and presses Up.</summary>
	static void Jump()
	{
		// A Stay contact with Level first grounds the player so that Up is taken as a jump.
		Touch("Player", "Level", "Stay");
		Key(KeyCode.UpArrow, true);
		Key(KeyCode.UpArrow, false);
	}

	// ---- keys and doors ----

	/// <summary>The i-th of the events the level counts.</summary>
	static void Event(int level, int i)
	{
		// Maps an event index to each counting level's action. Level 13 brings the Key itself
		// first, then the keys at KeyPosForKey_i_0. Any other level does nothing.
		switch (level)
		{
			case 59: Touch("Player", "DoorLeaf"); break;
			case 137: Host.Down("DoorLeaf"); break;
			case 65: Touch("Player", "Torchs_" + i); break;
			case 13: Touch(i == 0 ? "Key" : "KeyPosForKey_" + i + "_0", "DoorLeaf"); break;
			case 120: Jump(); break;
		}
	}

	[Theory]
	[InlineData(59, 3)]   // DoorBoomBoomBoom: "Hit the hero into the door 3 times"
	[InlineData(137, 10)] // TapTapOpenDoor: "Press the door 10 times"
	[InlineData(65, 3)]   // TorchFullOpenDoor: "Gather all torches"
	[InlineData(13, 4)]   // DoorCountKey: "Bring all 4 keys to the door"
	[InlineData(120, 10)] // PlayerJumpTen: "Jump 10 times to open the door"
	public void TheLastOfTheCountedEventsOpensTheDoorAndOneShortDoesNot(int level, int events)
	{
		// One event short, the door must still be shut; the last event opens it. Worked for 137:
		// nine taps leave Door null, and the tenth plays DoorOpen.
		Level(level);
		for (int i = 0; i < events - 1; i++) Event(level, i);
		Engine.Step(1);
		Assert.Null(Door);
		Event(level, events - 1);
		Engine.Step(1);
		Assert.Equal("DoorOpen", Door);
	}

	[Theory]
	[InlineData(1, "Player")]   // the key, taken by the player (a trigger)
	[InlineData(67, "DoorLeaf")] // the heavy key, pushed into the door tagged "Player" (a collision)
	public void TheKeyOpensTheDoorFlashesAndIsTaken(int level, string taker)
	{
		Level(level);
		var key = Obj("Key");
		// Level 1's key is taken by the player through a trigger; level 67's key is touched by the
		// door leaf through a collision. Either way the key hides, and a flash clone appears where
		// the key was.
		Touch(taker, "Key");
		Engine.Step(1);
		Assert.Equal("DoorOpen", Door);
		Assert.False(key.activeSelf);
		Assert.False(key.GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(key.transform.position, Obj("Flash(Clone)").transform.position);
	}

	[Fact]
	public void DecoyKeysFlashAndKillAndASecondSpineKeepsThePlayerDead()
	{
		Level(124);
		// Each decoy touched spawns its own flash, hence two, and a frame later the player is dead
		// and hidden.
		Touch("Player", "DoorAndKeyColorOrder_0_0");
		Touch("Player", "DoorAndKeyColorOrder_2_0");
		Assert.False(Obj("DoorAndKeyColorOrder_0_0").activeSelf);
		Assert.Equal(2, Count("Flash(Clone)"));
		Engine.Step(1);
		Assert.True(Died);
		Assert.False(Player.activeSelf);
		Assert.Null(Door);
	}

	[Fact]
	public void TakingTheKeyRemovesTheTrapDoor()
	{
		Level(41);
		// DoorTrap exists five frames after the load and is gone one frame after the key is taken.
		Engine.Step(5);
		Assert.NotNull(Engine.Named("DoorTrap"));
		Touch("Player", "Key");
		Engine.Step(1);
		Assert.Null(Engine.Named("DoorTrap"));
	}

	[Fact]
	public void TheFifthTapOnTheHeroDropsTheKeyWhereHeIs()
	{
		Level(170);
		// Running right for a second moves the player past x = 1, so the dropped key's position
		// proves it follows him. Four taps leave the key hidden; the fifth shows it at his
		// position.
		Key(KeyCode.RightArrow, true);
		Seconds(1);
		Key(KeyCode.RightArrow, false);
		for (int i = 0; i < 4; i++) Host.Down("Player");
		Assert.False(Obj("Key").activeInHierarchy);
		Host.Down("Player");
		Assert.True(Obj("Key").activeInHierarchy);
		Assert.True(Player.transform.position.x > 1);
		Assert.Equal(Player.transform.position, Obj("KeyPos").transform.position);
	}

	[Fact]
	public void TheTableOpensTheDoorOnlyWhileBrown()
	{
		Level(57);
		// Each tap steps the table's colour. After two taps it is Table_Yellow and the door is
		// shut, the third opens the door, and the fourth closes it again.
		Host.Down("Table");
		Host.Down("Table");
		Assert.Equal("Table_Yellow", Obj("Table").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Null(Door);
		Host.Down("Table");
		Assert.Equal("DoorOpen", Door);
		Host.Down("Table");
		Assert.Equal("DoorCloseNoTouchKey", Door);
	}

	[Fact]
	public void TheDoorClosesWhileTheHeroRunsToItAndOpensWhenHeTurnsAway()
	{
		Level(63);
		Assert.Equal("DoorOpen", Door);
		// Three frames are enough for the door to react. Played keeps every clip in order, so it
		// shows exactly one close and one reopening.
		Key(KeyCode.RightArrow, true);
		Engine.Step(3);
		Assert.Equal("DoorCloseNoTouchKey", Door);
		Key(KeyCode.RightArrow, false);
		Key(KeyCode.LeftArrow, true);
		Engine.Step(3);
		Assert.Equal("DoorOpen", Door);
		Assert.Equal(new[] { "DoorOpen", "DoorCloseNoTouchKey", "DoorOpen" }, Obj("Door").GetComponent<Animation>().played);
	}

	[Fact]
	public void TheScenesKeysOpenTheirDoorsOnlyAsTheirLevelsSay()
	{
		Level(33);
		// Only the third of the KeysTap keys opens the door.
		Touch("Player", "KeysTap_0");
		Touch("Player", "KeysTap_1");
		Assert.Null(Door);
		Touch("Player", "KeysTap_2");
		Assert.Equal("DoorOpen", Door);

		Level(44);
		// After 2.1 s, key 1 opens door 4 but leaves door 3 untouched.
		Seconds(2.1f);
		Touch("Player", "DoorAndKeyColor_1");
		Assert.Equal("DoorOpen", Obj("DoorAndKeyColor_4").GetComponent<Animation>().playing);
		Assert.Null(Obj("DoorAndKeyColor_3").GetComponent<Animation>().playing);

		Level(18);
		Touch("Player", "Trap_0");
		Assert.Equal("DoorCloseTrap", Door);

		Level(100);
		// Ten frames standing on the Right button push key 3 right, and the key reaching the door
		// leaf opens it.
		var key = Obj("KeyControlButtons_3").transform.position.x;
		for (int i = 0; i < 10; i++) { Touch("Player", "Right", "Stay"); Engine.Step(1); }
		Assert.True(Obj("KeyControlButtons_3").transform.position.x > key);
		Touch("KeyControlButtons_3", "DoorLeaf");
		Assert.Equal("DoorOpen", Door);
	}

	[Fact]
	public void TheKeyChainTheNumberCodeAndTheSpikeSetsAreJoinedToTheirLevels()
	{
		Level(25);
		// The three chained keys come before the Key itself. On 126 the digits are touched in the
		// order of the level number.
		for (int i = 1; i <= 3; i++) Touch("Player", "KeyPosForKey_" + i + "_0");
		Touch("Player", "Key");
		Assert.Equal("DoorOpen", Door);

		Level(126);
		foreach (var digit in "126") Touch("Player", "KeysNumber_" + digit + "_0");
		Assert.Equal("DoorOpen", Door);

		Level(8);
		Touch("Player", "SpinsUp_0");
		Engine.Step(1);
		Assert.True(Died);
	}

	[Theory]
	[InlineData(152, "KeysNumber_1_0", "KeysNumber_5_0", "KeysNumber_2_0")] // the code is the next level, 153
	[InlineData(93, "DoorAndKeyColorOrder_1_0", "DoorAndKeyColorOrder_2_0")]  // red, then brown before yellow
	public void AWrongCodeOrColourOrderKillsAndKeepsTheDoorShut(int level, params string[] keys)
	{
		// Touching a wrong key already kills the player, and the door stays shut.
		Level(level);
		foreach (var key in keys) Touch("Player", key);
		Engine.Step(1);
		Assert.True(Died);
		Assert.Null(Door);
	}

	[Fact]
	public void TheTimedKeyVanishesAtZeroAndTheFifthTapOnTheLastLevelShowsItsExit()
	{
		Level(86);
		// At 5.5 s the countdown on KeyTimeDie_1 reads 7; by 12.5 s KeyTimeDie_0 is hidden.
		Seconds(5.5f);
		Assert.Equal("7", Obj("KeyTimeDie_1").GetComponent<TextMesh>().text);
		Seconds(7);
		Assert.False(Obj("KeyTimeDie_0").activeSelf);

		Level(180);
		// Four clicks keep the exit hidden. The fifth swaps the level sprite, and touching the
		// exit loads the menu after a frame.
		for (int i = 0; i < 4; i++) Host.Click("LastLevel");
		Assert.False(Obj("LastLevel_0").activeSelf);
		Host.Click("LastLevel");
		Assert.Equal("LastLevel5", Obj("Level").GetComponent<SpriteRenderer>().sprite.name);
		Touch("Player", "LastLevel_0");
		Engine.Step(1);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	// ---- code lock ----

	[Fact]
	public void TheDoorShowsTheCodeLockWhichOpensOnlyOnTheLevelNumber()
	{
		Level(37);
		Touch("Player", "DoorLeaf");
		Assert.True(Obj("Castle").activeSelf);
		Assert.True(Obj("CastleBackGround").activeSelf);
		// A wrong code, 38 on level 37, leaves the lock on screen; the level number opens the
		// door, closes the lock and drops its object at DoorLock.
		Host.Click("Digit3");
		Host.Click("Digit8");
		Engine.Step(1);
		Assert.Null(Door);
		Assert.True(Obj("Castle").activeSelf);
		Host.Click("Digit3");
		Host.Click("Digit7");
		Engine.Step(1);
		Assert.Equal("DoorOpen", Door);
		Assert.False(Obj("Castle").activeSelf);
		Assert.False(Obj("CastleBackGround").activeSelf);
		Assert.Equal(Obj("DoorLock").transform.position, Obj("CastleLockObject(Clone)").transform.position);
	}

	// ---- guns ----

	[Fact]
	public void TheGunFiresABulletLeftEveryOneAndAHalfSeconds()
	{
		Level(84);
		// The first bullet is out by 1.6 s and the second by 3.1 s, and the first has already
		// travelled more than 4 units left of Gun_0.
		Seconds(1.6f);
		Assert.Equal(1, Count("BulletLeft(Clone)"));
		Seconds(1.5f);
		Assert.Equal(2, Count("BulletLeft(Clone)"));
		Assert.True(Obj("BulletLeft(Clone)").transform.position.x < Obj("Gun_0").transform.position.x - 4);
	}

	[Fact]
	public void TheTenthMissileIsAKeyThatOpensTheDoorWhenItReachesThePlayer()
	{
		Level(95);
		// No key yet at 14.2 s; by 15.2 s the key missile exists, and touching the player opens
		// the door and removes it.
		Seconds(14.2f);
		Assert.Null(Engine.Named("KeyLeft(Clone)"));
		Seconds(1);
		Touch("Player", "KeyLeft(Clone)");
		Engine.Step(1);
		Assert.Equal("DoorOpen", Door);
		Assert.Null(Engine.Named("KeyLeft(Clone)"));
	}

	[Fact]
	public void EachTapOnTheGunFiresAndTheTenthShotIsTheKey()
	{
		Level(149);
		// Nine taps give nine bullets. The tenth tap gives the key instead, spawned within 0.1 of
		// Gun_1's x.
		for (int i = 0; i < 9; i++) Host.Down("Gun");
		Assert.Equal(9, Count("BulletLeft(Clone)"));
		Assert.Null(Engine.Named("KeyLeft(Clone)"));
		Host.Down("Gun");
		Near(Obj("Gun_1").transform.position.x, Obj("KeyLeft(Clone)").transform.position.x, 0.1f);
	}

	[Fact]
	public void TheMirroredGunShootsRightAndABulletBreaksTheDoor()
	{
		Level(128);
		Seconds(1.6f);
		var bullet = Obj("BulletRight(Clone)");
		Assert.True(bullet.transform.position.x > Obj("Gun_0").transform.position.x);
		// A bullet reaching the door leaf opens the door and is destroyed.
		Touch("BulletRight(Clone)", "DoorLeaf");
		Engine.Step(1);
		Assert.Equal("DoorOpen", Door);
		Assert.False(bullet);
	}

	// ---- traffic light, dragging, boxes ----

	[Fact]
	public void MovingOnTheGreenIsSafeAndOnTheYellowDeadly()
	{
		Level(28);
		Seconds(3.2f);
		// At 3.2 s TrafficLight_2 is on and running is safe for 2.5 s. By 0.5 s later
		// TrafficLight_1 is on and the still-running player dies.
		Assert.True(Obj("TrafficLight_2").activeSelf);
		Key(KeyCode.RightArrow, true);
		Seconds(2.5f);
		Assert.False(Died);
		Seconds(0.5f);
		Assert.True(Obj("TrafficLight_1").activeSelf);
		Assert.True(Died);
	}

	[Fact]
	public void TheDoorFollowsThePointerWhileDragged()
	{
		Level(146);
		var door = Obj("DoorDragAndDrop").transform;
		// The door's start and the pointer's start are set, so the expected spot is the start plus
		// the pointer's move in world units; z stays 2.
		door.position = new Vector3(1, 1, 2);
		Input.mousePosition = new Vector3(960, 540, 0);
		Host.Down("DoorDragAndDrop");
		Host.Drag("DoorDragAndDrop", 1060, 440);
		var pointer = Camera.main.ScreenToWorldPoint(new Vector3(1060, 440, 0)) - Camera.main.ScreenToWorldPoint(new Vector3(960, 540, 0));
		Assert.Equal(new Vector3(1 + pointer.x, 1 + pointer.y, 2), door.position);
	}

	[Fact]
	public void BoxesFallAndRiseFromRandomPlaces()
	{
		Level(117);
		// After 1.1 s each generator has made a box, the falling one within x -4..4. A second
		// later one is 3 units lower and the other 3 units higher.
		Seconds(1.1f);
		var down = Obj("GenerateBoxsOne_0(Clone)").transform;
		var up = Obj("GenerateBoxsTwo_0(Clone)").transform;
		Assert.InRange(down.position.x, -4, 4);
		float downY = down.position.y, upY = up.position.y;
		Seconds(1);
		Near(downY - 3, down.position.y);
		Near(upY + 3, up.position.y);
	}

	[Fact]
	public void TheBombsFallWhereThePlayerIs()
	{
		Level(147);
		// Half a second of running and then stopping puts the player past 0.5. The bomb spawned
		// 0.6 s later has exactly his x.
		Key(KeyCode.RightArrow, true);
		Seconds(0.5f);
		Key(KeyCode.RightArrow, false);
		Seconds(0.6f);
		var x = Player.transform.position.x;
		Assert.True(x > 0.5f);
		Assert.Equal(x, Obj("GenerateBoxsOne_0(Clone)").transform.position.x);
	}

	// ---- platforms ----

	[Fact]
	public void ThePlayerRidesThePlatformHeStandsOnButNeverTheLevel()
	{
		Level(3);
		Player.transform.position = Obj("PlatformLeft").transform.position + new Vector3(0, 0.5f, 0);
		// The later Level contact does not take the player off the platform. Moving the platform
		// by 2 carries him along to about x 2, and Exit unparents him.
		Touch("Player", "PlatformLeft");
		Touch("Player", "Level");
		Assert.Equal(Obj("PlatformLeft").transform, Player.transform.parent);
		Obj("PlatformLeft").transform.position += new Vector3(2, 0, 0);
		Near(2, Player.transform.position.x);
		Touch("Player", "PlatformLeft", "Exit");
		Assert.Null(Player.transform.parent);
	}

	[Theory]
	[InlineData(8, 1)]    // PlatformUp: "The lift is in service"
	[InlineData(143, -1)] // PlatformDown: "You should go on a diet"
	public void ThePlatformMovesOnlyWhileThePlayerStandsOnIt(int level, float direction)
	{
		Level(level);
		var platform = Obj("PlatformRight").transform;
		var y = platform.position.y;
		// One second standing on the platform, then one second off it, nets a move of 1. Had it
		// kept moving after Exit, it would be 2 away.
		Touch("Player", "PlatformRight");
		Seconds(1);
		Touch("Player", "PlatformRight", "Exit");
		Seconds(1);
		Near(y + direction, platform.position.y);
	}

	[Fact]
	public void TiltingThePhoneMovesThePlatforms()
	{
		Level(154);
		// A tilt of -0.4 held for one second brings both platforms to about x -2.
		Input.acceleration = new Vector3(-0.4f, 0, 0);
		Seconds(1);
		Near(-2, Obj("PlatformLeft").transform.position.x);
		Near(-2, Obj("PlatformRight").transform.position.x);
	}

	[Theory]
	[InlineData(72, "PlatformLeft", "PlatformRight")] // PlatformsStealthPlayerJump
	[InlineData(79, "MoreSpins", "SpinsForKey")]      // MoreSpinsStealthJumpPlayer
	public void EachJumpSwapsWhichOfTheTwoShows(int level, string first, string second)
	{
		Level(level);
		Assert.True(Obj(first).activeSelf && !Obj(second).activeSelf);
		// Each grounded jump swaps which of the two is active.
		Jump();
		Assert.True(!Obj(first).activeSelf && Obj(second).activeSelf);
		Jump();
		Assert.True(Obj(first).activeSelf && !Obj(second).activeSelf);
	}

	[Fact]
	public void ThePlatformsFallWhenThePlayerComesUnderAndKillHimIfTheyLandOnHim()
	{
		Level(80);
		var platforms = Obj("Platforms");
		// The platforms hold at y 0 until the player is under them, then fall freely. Worked:
		// after 0.5 s, ½·9.81·0.5² ≈ 1.23 down, within 0.1.
		Seconds(1);
		Assert.Equal(0, platforms.transform.position.y);
		Touch("Player", "Platforms");
		Seconds(0.5f);
		Near(-0.5f * 9.81f * 0.25f, platforms.transform.position.y, 0.1f);
		// The falling platforms land on him: the engine's collision message.
		platforms.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = Player, collider = Player.GetComponent<Collider2D>() });
		Engine.Step(1);
		Assert.True(Died);
	}

	// ---- spikes ----

	[Fact]
	public void AfterTheKeyTheSpikesCloseInUntilThePauseIsLeft()
	{
		Level(142);
		var floor = Obj("SpinFloor");
		// The floor starts at y -3 and rises to about -2 in two seconds after the key.
		floor.transform.position = new Vector3(0, -3, 0);
		Touch("Player", "Key");
		Seconds(2);
		Near(-2, floor.transform.position.y);
		// The scale is put back to 1 before any assert, so a failure here can't leave time
		// stopped; the frame after resuming hides both spike sets.
		Time.timeScale = 0; // Pause, then Continue
		Engine.Step(2);
		Time.timeScale = 1;
		Engine.Step(1);
		Assert.False(floor.activeSelf);
		Assert.False(Obj("SpinCeiling").activeSelf);
	}

	[Fact]
	public void TheStickTurnsAtItsLevelsSpeed()
	{
		Level(23);
		var z = Obj("StickSpins").transform.eulerAngles.z;
		Seconds(1);
		// Worked: about 100 degrees in one second, within 0.5.
		Near(z + 100, Obj("StickSpins").transform.eulerAngles.z, 0.5f);
	}

	// ---- camera ----

	[Theory]
	[InlineData(32)]  // CameraDecreases: "You need glasses"
	[InlineData(47)]  // CameraDecreasesToIncreases: "There and back again"
	[InlineData(167)] // CameraRotate: "Feel dizzy?"
	[InlineData(16)]  // CameraLeavesLeft: "Not gonna get us"
	public void TheCameraEffectRunsAndADeathPutsTheCameraBack(int level)
	{
		Level(level);
		var camera = Obj("Camera");
		// What the effect changes: rotation z for 167, camera x for 16, orthographic size
		// otherwise.
		float View() => level == 167 ? camera.transform.eulerAngles.z : level == 16 ? camera.transform.position.x : camera.GetComponent<Camera>().orthographicSize;
		float start = View();
		Seconds(7);
		// Values after 7 s: +1.4 for 32; 3·start - 3.5 for 47 (start 5 gives 11.5); +210 degrees
		// for 167; for 16, seven seconds at LevelSettings.speedWall, which the spine follows too.
		float expected = level == 32 ? start + 1.4f : level == 47 ? 3 * start - 3.5f : level == 167 ? start + 210 : start + 7 * LevelSettings.speedWall;
		float tolerance = level == 167 ? 1 : 0.05f;
		Near(expected, View(), tolerance);
		if (level == 16) Near(expected, Obj("LeaveLeftSpine").transform.position.x, tolerance);
		// One frame after a death the view must be back at its start.
		LevelSettings.deadPlayer = true; // a death, as the spikes and traps report it
		Engine.Step(1);
		Near(start, View(), tolerance);
	}

	// ---- timer ----

	[Theory]
	[InlineData(34, false, 30 / 1.8f)] // drains always
	[InlineData(71, false, 30 / 15f)]  // "Movement is life": drains while the player stands
	[InlineData(153, true, 30 / 7f)]   // "What is faster?": drains while he runs
	public void TheLifeBarDrainsInItsStateAndAtZeroThePlayerDies(int level, bool running, float seconds)
	{
		Level(level);
		var bar = Obj("BarBehind").GetComponent<TimeBar>();
		// Levels 71 and 153 first hold the state that doesn't drain for 3 s, checking the timer is
		// unchanged, then switch to the draining one.
		if (level != 34)
		{
			Key(KeyCode.RightArrow, !running);
			var timer = bar.timer;
			Seconds(3);
			Assert.Equal(timer, bar.timer);
			Key(KeyCode.RightArrow, running);
		}
		// The player is alive 0.3 s before the drain time and dead 0.1 s after it, and the bar's x
		// scale is timer/30. Worked for 34: 30/1.8 ≈ 16.7 s.
		Seconds(seconds - 0.3f);
		Assert.False(Died);
		Near(bar.timer / 30, bar.transform.localScale.x, 0.01f);
		Seconds(0.4f);
		Assert.True(Died);
	}

	[Fact]
	public void FirstAidFillsTheBarUpToThirtyAndNoMore()
	{
		Level(105);
		var bar = Obj("BarBehind").GetComponent<TimeBar>();
		// Worked: five seconds at 1.7 per second leaves about 21.5. First aid sets the timer to
		// exactly 30 and hides itself.
		Seconds(5);
		Near(30 - 5 * 1.7f, bar.timer, 0.1f);
		Touch("Player", "FirstAid");
		Assert.Equal(30, bar.timer);
		Assert.False(Obj("FirstAid").activeSelf);
	}

	// ---- the player ----

	[Fact]
	public void ThePlayerStopsEveryThreeSeconds()
	{
		Level(30);
		Controller.MoveRight(); // the right button, pressed once
		// A single press keeps the player moving at 2.5 s, but he stops by 3.5 s.
		Seconds(2.5f);
		Assert.Equal(1, Controller.move);
		Seconds(1);
		Assert.Equal(0, Controller.move);
	}

	[Theory]
	[InlineData(150, "On", true)]   // "Swallowed a spring?"
	[InlineData(138, "Off", false)] // "Stop dancing!": with the music off the jumping has stopped
	public void ThePlayerJumpsWheneverHeLandsWhileTheSpringIsOn(int level, string music, bool jumps)
	{
		// Music goes in through Level's prefs. With it On, two frames after landing he is airborne
		// and rising; with it Off he stays grounded.
		Level(level, ("Music", music));
		Touch("Player", "Level", "Stay");
		Engine.Step(2);
		Assert.Equal(jumps, !Controller.isGround);
		Assert.Equal(jumps, Player.GetComponent<Rigidbody2D>().velocity.y > 0);
	}

	[Fact]
	public void TheHeroIsInvisibleWhileInTheAir()
	{
		Level(49);
		var sprite = Player.GetComponent<SpriteRenderer>();
		// The jump hides the sprite, and a frame after landing it shows again.
		Jump();
		Assert.False(sprite.enabled);
		Touch("Player", "Level", "Stay");
		Engine.Step(1);
		Assert.True(sprite.enabled);
	}

	[Fact]
	public void TheHeroVanishesEveryOtherTwoSeconds()
	{
		Level(4);
		var sprite = Player.GetComponent<SpriteRenderer>();
		// Visible at 1.9 s, hidden at 3.9 s, visible again at 5.9 s.
		Seconds(1.9f);
		Assert.True(sprite.enabled);
		Seconds(2);
		Assert.False(sprite.enabled);
		Seconds(2);
		Assert.True(sprite.enabled);
	}
}
