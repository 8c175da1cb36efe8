// The example host's "game" scene: LevelSettings with an object for each field it uses, built as
// the engine scene would hold them. Art is a blank placeholder: sprites and materials carry names only.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class GameScene
{
	/// <summary>How many children a level object holds, and each of those, for the level code to index.</summary>
	static readonly int[] Shape = { 10, 2 };

	/// <summary>The objects that start hidden: those the level code shows (and no level hides).</summary>
	static readonly string[] Shown =
	{
		"ActiveFlyThree", "Ball", "BarBehind", "Block", "BoxTaps", "BoxsBonus", "ColliderWebExit", "DoorAndKeyColor",
		"DoorAndKeyColorOrder", "DoorDragAndDrop", "DoorFake", "DoorLeft", "DoorRight", "DoorTrap", "DottedLine", "ExitFake1", "ExitFake2",
		"FadesOut", "FireFly", "FirstAid", "FlyMoreFly", "FlyPos", "FlyPosFive", "FlyPosTapDestroy", "FlyPosTwo", "FlySpawn", "ForBar",
		"FullSpins", "FullSpinsTimeCycle", "FullSpinsTimeCycleAndPlayerRun", "FullSpinsTouchDestroy", "GenerateBoxsOne", "GenerateBoxsTwo",
		"Grid", "Gun", "KeyBigPos", "KeyControl", "KeyControlButtons", "KeyEmpty", "KeyEmptyPos", "KeyGenerate", "KeyPosForKey_1",
		"KeyPosForKey_2", "KeyPosForKey_3", "KeySpecks", "KeyTimeDie", "KeyTrajectory", "KeysDiePlayer", "KeysFake", "KeysGameTwo",
		"KeysNumber", "KeysTap", "KeysTwoLocation", "LastLevel", "LeaveLeftSpine", "Light", "LightToLevel", "LocationTwoBoxsAndZoom",
		"LocationTwoTeleports", "MoreSpins", "PlatformGameTwo", "PlatformsHole", "PlatfromOnOffButtons", "Press", "Prisoner", "Rope",
		"Security", "Smoke", "Spider", "SpinCeiling", "SpinFloor", "SpinesCamera", "SpinesForKeyMove", "Spines_StickGameTwo",
		"Spines_StickKeyMove", "SpinsCentre", "SpinsForKey", "SpinsLeftAndRight", "SpinsUp", "StickHole", "StickSpins", "TableFakes",
		"Teleport", "Teleports", "TextDoorObject", "TrafficLight", "Trampoline", "Trap", "TrollKeys", "Turntable", "Web",
	};

	public static void Build()
	{
		var level = Host.Add<LevelSettings>(Host.Obj("LevelSettings"));

		var camera = Host.Obj("Camera", null, typeof(Camera), typeof(Animation), typeof(AudioSource), typeof(CameraAspectRatioFitter));
		camera.tag = "MainCamera";
		level.Camera = camera;

		var flash = Host.Prefab("Flash", typeof(SpriteRenderer));

		var door = Part("Door");
		door.transform.GetChild(0).name = "DoorLeaf";
		door.transform.GetChild(1).name = "DoorLock";
		level.Door = door;
		level.CastleLockObject = Part("CastleLockObject");
		level.CastleLightCopy = Part("CastleLightCopy");
		Host.Add<CastleCopy>(door).Castle = level.CastleLockObject;

		var player = Host.Obj("Player", null, typeof(Rigidbody2D), typeof(Animator), typeof(SpriteRenderer), typeof(BoxCollider2D));
		player.tag = "Player";
		for (int i = 0; i < 4; i++) Host.Hidden(Part("Player_" + i, player));
		level.Player = Host.Add<PlayerController>(player);
		level.Player.jumpImpulse = 250;
		level.Player.Door = door;
		level.Player.Camera = camera;
		level.PlayerGameObject = player;
		// The corpse copies CopyPlayer leaves: one that falls and fades on the ground, one that stays.
		level.Player_Copy = Host.Prefab("Player_Copy", typeof(SpriteRenderer), typeof(AudioSource), typeof(Rigidbody2D), typeof(BoxCollider2D), typeof(PlayerCopy));
		level.Player_Copy.GetComponent<BoxCollider2D>().isTrigger = true;
		level.Player_Copy_Collider = Host.Prefab("Player_Copy_Collider", typeof(SpriteRenderer), typeof(AudioSource), typeof(BoxCollider2D), typeof(PlayerCopyCollider));
		level.Player_Copy_Collider.tag = "Ground";

		level.KeyPos = Host.Obj("KeyPos");
		var key = Part("Key", level.KeyPos, 2);
		key.tag = "Key";
		Pickup<KeyOpenDoor>(key, door, flash);
		level.Key = key;

		var spine = Part("Spine", null, 0);
		spine.tag = "Spine";
		spine.GetComponent<BoxCollider2D>().isTrigger = true;

		level.LevelTextMesh = Host.Obj("LevelText", null, typeof(TextMesh)).GetComponent<TextMesh>();
		level.Joystick = Joystick();
		level.AnswerText = AdsScene.Game(level.Joystick.gameObject, level.Joystick.Button_Help);
		level.Joystick.Button_Fake_Help.onClick.AddListener(level.Joystick.Button_Help.GetComponent<ButtonHelp>().HelpClick);
		level.Exit = Part("Exit");
		level.Exit.GetComponent<BoxCollider2D>().isTrigger = true;
		var exit = Host.Add<ExitNextLevel>(level.Exit);
		Host.Button("Skip", level.AnswerText.transform.parent.gameObject, exit.NextLevel);
		level.KnocksObject = Host.Add<Knocks>(level.Joystick.Button_Help.gameObject);
		level.Joystick.Button_Help.gameObject.AddComponent<Animation>();
		Pause(level.Joystick, door, camera);

		level.KeyControl = Host.Hidden(Part("KeyControl", null, 0));
		Host.Add<Rigidbody2D>(level.KeyControl);
		var keyMove = Host.Add<KeyMove>(level.KeyControl);
		Pickup<KeyOpenDoor>(level.KeyControl, door, flash, false);
		Wire(level.Joystick, level.Player, keyMove);

		level.BarBehind = Host.Hidden(Part("BarBehind"));
		Host.Add<TimeBar>(level.BarBehind);
		level.StickSpins = Host.Hidden(Part("StickSpins"));
		Host.Add<StickSpinsRotate>(level.StickSpins);
		level.Castle = Host.Hidden(Part("Castle"));
		var castle = Host.Add<CastleNumberFull>(level.Castle);
		for (int d = 0; d <= 9; d++)
		{
			int digit = d;
			Host.Button("Digit" + d, level.Castle, () => castle.Number(digit));
		}
		level.TrafficLight = Host.Hidden(Part("TrafficLight"));
		Host.Add<TrafficLight>(level.TrafficLight);
		level.DoorDragAndDrop = Host.Hidden(Part("DoorDragAndDrop"));
		Host.Add<DragAndDrop>(level.DoorDragAndDrop);
		level.Gun = Host.Hidden(Part("Gun"));
		level.BulletLeft = Host.Prefab("BulletLeft", typeof(SpriteRenderer), typeof(BoxCollider2D));
		level.BulletRight = Host.Prefab("BulletRight", typeof(SpriteRenderer), typeof(BoxCollider2D));
		level.KeyLeft = Host.Prefab("KeyLeft", typeof(SpriteRenderer), typeof(BoxCollider2D));
		level.KeyLeft.tag = "Key";
		Host.Add<SpawnBullet>(level.Gun.transform.GetChild(0).gameObject).Bullet = level.BulletLeft;
		// The shots are triggers; a bullet is a spike to the player.
		foreach (var shot in new[] { level.BulletLeft, level.BulletRight, level.KeyLeft }) shot.GetComponent<BoxCollider2D>().isTrigger = true;
		level.BulletLeft.tag = level.BulletRight.tag = "Spine";
		// The first-aid box (105) fills the life bar; the colour keys (124) are pickups.
		level.FirstAid = Host.Hidden(Part("FirstAid"));
		level.FirstAid.GetComponent<BoxCollider2D>().isTrigger = true;
		var firstAid = Host.Add<FirstAid>(level.FirstAid);
		firstAid.timeBar = level.BarBehind.GetComponent<TimeBar>();
		firstAid.Flash = flash;
		level.DoorAndKeyColorOrder = Host.Hidden(Part("DoorAndKeyColorOrder"));
		// 93's keys, to be taken red, yellow, brown (124 swaps their script for its own).
		var colours = new[] { "Key_Yellow", "Key_Red", "Key_Shit" };
		for (int i = 0; i < 3; i++)
		{
			var colourKey = level.DoorAndKeyColorOrder.transform.GetChild(i).GetChild(0).gameObject;
			colourKey.GetComponent<SpriteRenderer>().sprite = Sprite(colours[i]);
			Pickup<KeyColorFullOpenDoor>(colourKey, door, flash);
		}
		// The keys of 33 and 169 and the specks of 24, the third of which opens the door; the trap key of 18.
		foreach (var keys in new[] { level.KeysTap = Host.Hidden(Part("KeysTap")), level.KeysDiePlayer = Host.Hidden(Part("KeysDiePlayer")), level.KeySpecks = Host.Hidden(Part("KeySpecks")) })
			for (int i = 0; i < 3; i++) Pickup<KeyDie>(keys.transform.GetChild(i).gameObject, door, flash);
		level.Trap = Host.Hidden(Part("Trap"));
		Pickup<KeyToDoorTrap>(level.Trap.transform.GetChild(0).gameObject, door, flash);
		// 44's three keys changing colour, each opening the door of its colour (children 3-5).
		level.DoorAndKeyColor = Host.Hidden(Part("DoorAndKeyColor"));
		var doors = new[] { 3, 4, 5 }.Select(i => level.DoorAndKeyColor.transform.GetChild(i).gameObject).ToArray();
		for (int i = 0; i < 3; i++)
		{
			var colourKey = level.DoorAndKeyColor.transform.GetChild(i).gameObject;
			colourKey.GetComponent<BoxCollider2D>().isTrigger = true;
			var names = new[] { "Key_Shit", "Key_Red", "Key_Yellow" };
			Host.Add<KeyColorChange>(colourKey).spritesKey = Enumerable.Range(i, 3).Select(n => Sprite(names[n % 3])).ToArray();
			var opens = Host.Add<KeyColorOpenDoor>(colourKey);
			opens.Flash = flash;
			opens.DoorColor = doors;
		}
		// 100's buttons: the player standing in the zone "Right", "Left" or "Down" pushes the key that
		// opens the door.
		level.KeyControlButtons = Host.Hidden(Part("KeyControlButtons"));
		var pushed = level.KeyControlButtons.transform.GetChild(3).gameObject;
		Host.Add<Rigidbody2D>(pushed);
		Pickup<KeyOpenDoor>(pushed, door, flash, false);
		for (int i = 0; i < 3; i++)
		{
			var zone = level.KeyControlButtons.transform.GetChild(i).gameObject;
			zone.name = new[] { "Right", "Left", "Down" }[i];
			zone.GetComponent<BoxCollider2D>().isTrigger = true;
			zone.AddComponent<AudioSource>();
			Host.Add<KeyAndButtonControl>(zone).Key = pushed;
		}
		// The flies of the tapping level, each silenced and dropped by a tap.
		level.FlyPosTapDestroy = Host.Hidden(Part("FlyPosTapDestroy"));
		level.FlyPosTapDestroy.AddComponent<AudioSource>();
		foreach (Transform fly in level.FlyPosTapDestroy.transform) fly.gameObject.AddComponent<AudioSource>().gameObject.AddComponent<FlyTapDestroy>();

		// The zone under the platforms that 80 switches on.
		level.Platforms = Part("Platforms");
		level.Platforms.GetComponent<BoxCollider2D>().isTrigger = true;
		level.Platforms.GetComponent<BoxCollider2D>().enabled = false;
		level.GenerateBoxsOne = Host.Hidden(Part("GenerateBoxsOne"));
		Host.Add<BoxRandomMove>(level.GenerateBoxsOne);
		level.GenerateBoxsTwo = Host.Hidden(Part("GenerateBoxsTwo"));
		Host.Add<BoxRandomMove>(level.GenerateBoxsTwo);

		level.Level = Part("Level", null, 10, 8);
		level.Level.tag = "Ground";
		level.LightToLevel = Part("LightToLevel", null, 4, 2, 1);
		Host.Add<Light>(level.LightToLevel.transform.GetChild(2).GetChild(1).GetChild(0).gameObject);

		var dim = Host.Hidden(Host.UI("BackGround", null, typeof(Image)));
		level.BackGround = dim;
		level.CanvasStar = MenuScene.StarDialog(dim, () => { }, () => { });
		level.StarAnimator = level.CanvasStar.GetComponent<Animator>();
		var starTime = Host.Add<StarTimeReturn>(Host.Obj("StarTimeReturn"));
		starTime.StarCanvas = level.CanvasStar;
		starTime.MailCanvas = level.CanvasStar.transform.Find("Rate").GetComponent<Rate>().MailCanvas;

		level.spritesTable = new[] { Sprite("Table_Red"), Sprite("Table_Yellow"), Sprite("Table_Shit"), Sprite("Table_White") };
		level.positionKey = new Transform[20];
		for (int i = 0; i < level.positionKey.Length; i++) level.positionKey[i] = Host.Obj("positionKey" + i).transform;
		level.MaterialLight = new Material { name = "MaterialLight" };
		level.KeyAnimatorBlesk = new RuntimeAnimatorController { name = "KeyAnimatorBlesk" };
		level.colorBlack = Color.black;
		level.colorWhite = Color.white;
		level.colorYellow = Color.yellow;
		level.colorShit = new Color(0.5f, 0.3f, 0.1f);
		Host.Art(level);

		// Every other object field: a blank object of that name, hidden where the level code shows it.
		foreach (var f in typeof(LevelSettings).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(level) is UnityEngine.Object o && o) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(level, Part(f.Name));
			else continue;
			if (Array.IndexOf(Shown, f.Name) >= 0) ((GameObject)f.GetValue(level)).SetActive(false);
		}

		// The key chain (25, 76, 105, 113, 114, 122, 148): each holder's first child shows the next
		// holder, the third the level's key.
		var holders = new[] { level.KeyPosForKey_1, level.KeyPosForKey_2, level.KeyPosForKey_3, key };
		for (int i = 0; i < 3; i++) Pickup<KeyToKey>(holders[i].transform.GetChild(0).gameObject, holders[i + 1], flash);
		// The number keys (126, 152): the key of child i shows the digit i.
		for (int i = 0; i < 10; i++)
		{
			var numberKey = level.KeysNumber.transform.GetChild(i).GetChild(0).gameObject;
			numberKey.GetComponent<BoxCollider2D>().isTrigger = true;
			Host.Obj("Number", numberKey, typeof(TextMesh)).GetComponent<TextMesh>().text = i.ToString();
		}
		// The keys in Key's place: 7's big key and the key on 74's rope, solid; 111's flying key.
		level.KeyBigPos.AddComponent<Rigidbody2D>();
		Pickup<KeyOpenDoor>(level.KeyBigPos, door, flash, false);
		var ropeKey = level.Rope.transform.GetChild(0).gameObject;
		foreach (var t in new[] { typeof(Rigidbody2D), typeof(HingeJoint2D), typeof(KeyHingeJoin2DDestroy) }) ropeKey.AddComponent(t);
		Pickup<KeyOpenDoor>(ropeKey, door, flash, false);
		Pickup<KeyOpenDoor>(level.KeyTrajectory, door, flash);
		// 168's bars and 51's ball: a tap shows the key.
		Host.Add<KeyGenerate>(level.KeyGenerate).Key = key;
		Host.Add<KeyGenerate>(level.Ball).Key = key;
		// 86: the countdown on child 1; at 0 the key, child 0, vanishes.
		var timeDie = Host.Add<KeyTimeDie>(level.KeyTimeDie);
		timeDie.Key = level.KeyTimeDie.transform.GetChild(0).gameObject;
		timeDie.Text = level.KeyTimeDie.transform.GetChild(1).gameObject.AddComponent<TextMesh>();
		timeDie.Flash = flash;
		Pickup<KeyOpenDoor>(timeDie.Key, door, flash);
		// 180: each tap changes the level's picture, the fifth shows the exit, child 0.
		level.LastLevel.AddComponent<AudioSource>();
		var last = Host.Add<LastLevel>(level.LastLevel);
		last.spriteChange = Enumerable.Range(1, 5).Select(i => Sprite("LastLevel" + i)).ToArray();
		last.Level = level.Level;
		last.Exit = Host.Hidden(level.LastLevel.transform.GetChild(0).gameObject);
		last.Exit.GetComponent<BoxCollider2D>().isTrigger = true;
		last.Exit.AddComponent<ExitNextLevel>();
		// 173's third bee follows the player; 172's flies are a bridge that gives way.
		foreach (var t in new[] { typeof(AudioSource), typeof(FlyGoPlayer), typeof(FlyToPlayer), typeof(FlyMusic) }) level.ActiveFlyThree.AddComponent(t);
		level.ActiveFlyThree.GetComponent<FlyGoPlayer>().Player = level.ActiveFlyThree.GetComponent<FlyToPlayer>().Player = player;
		foreach (Transform fly in level.FlySpawn.transform)
			foreach (var t in new[] { typeof(Rigidbody2D), typeof(AudioSource), typeof(FlyDirection) }) fly.gameObject.AddComponent(t);
		foreach (var bees in new[] { level.FlyPos, level.FlyPosTwo, level.FlyPosFive, level.ActiveFlyThree, level.FlyMoreFly }) Danger(bees, "BonusFly");
		foreach (var spikes in new[] { level.SpinsUp, level.SpinsLeftAndRight, level.LeaveLeftSpine, level.StickSpins, level.MoreSpins, level.SpinFloor,
			level.SpinCeiling, level.SpinesCamera, level.FullSpins, level.FullSpinsTimeCycle, level.FullSpinsTimeCycleAndPlayerRun, level.FullSpinsTouchDestroy,
			level.SpinsCentre, level.SpinsForKey, level.Spines_StickGameOne, level.Spines_StickGameTwo, level.Spines_StickKeyMove })
			Danger(spikes, "Spine");
	}

	static Sprite Sprite(string name) => new Sprite { name = name };

	/// <summary>A pickup of the level: a trigger (or solid) with the given key script on the door (or the key it shows), with the flash.</summary>
	static void Pickup<T>(GameObject pickup, GameObject door, GameObject flash, bool trigger = true) where T : Component
	{
		pickup.GetComponent<BoxCollider2D>().isTrigger = trigger;
		var script = Host.Add<T>(pickup);
		(typeof(T).GetField("Door") ?? typeof(T).GetField("Key")).SetValue(script, door);
		typeof(T).GetField("Flash")?.SetValue(script, flash);
	}

	/// <summary>What kills on touch, a spike set or a swarm: the object and all below it tagged so, triggers.</summary>
	static void Danger(GameObject g, string tag)
	{
		g.tag = tag;
		g.GetComponent<BoxCollider2D>().isTrigger = true;
		foreach (Transform child in g.transform) Danger(child.gameObject, tag);
	}

	/// <summary>A level object: sprite, box, animation and animator, with children (and theirs) of the same kind.</summary>
	static GameObject Part(string name, GameObject parent = null, params int[] shape)
	{
		if (shape.Length == 0 && parent == null) shape = Shape;
		var g = Host.Obj(name, parent, typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Animation), typeof(Animator));
		g.GetComponent<SpriteRenderer>().sprite = Sprite(name);
		for (int i = 0; shape.Length > 0 && i < shape[0]; i++) Part(name + "_" + i, g, shape[1..]);
		return g;
	}

	/// <summary>The on-screen controls: a button for each of Joystick's fields, the special sets hidden until a level shows them.</summary>
	static Joystick Joystick()
	{
		var canvas = Host.UI("Joystick");
		var joystick = Host.Add<Joystick>(canvas);
		foreach (var f in typeof(Joystick).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.FieldType != typeof(Button)) continue;
			var button = Host.Button(f.Name, canvas);
			f.SetValue(joystick, button);
			if (f.Name.Contains("_Fake") || f.Name.Contains("Run") || f.Name.Contains("_Key") || f.Name.Contains("_Line")
				|| f.Name.Contains("LeftJump") || f.Name.Contains("RightJump") || f.Name == "Button_Gravity")
				button.gameObject.SetActive(false);
		}
		return joystick;
	}

	/// <summary>
	/// Each button's EventTrigger, as the scene wires them: the direction buttons move while held and
	/// stop when let go (the run buttons keep running), the jump buttons jump, the key buttons drive
	/// the key (KeyMove); the fake ones (17, 68) as the real ones of their names.
	/// </summary>
	static void Wire(Joystick j, PlayerController p, KeyMove key)
	{
		foreach (var b in new[] { j.Button_Left, j.Button_Left_Line, j.Button_Fake_Left }) Hold(b, p.MoveLeft, p.MoveStop);
		foreach (var b in new[] { j.Button_Right, j.Button_Right_Line, j.Button_Fake_Right }) Hold(b, p.MoveRight, p.MoveStop);
		foreach (var b in new[] { j.Button_Jump, j.Button_Jump_Line, j.Button_Fake_Jump }) Trigger(b, EventTriggerType.PointerDown, p.MoveJump);
		Trigger(j.Button_LeftRun, EventTriggerType.PointerDown, p.MoveLeft);
		Trigger(j.Button_RightRun, EventTriggerType.PointerDown, p.MoveRight);
		Trigger(j.Button_LeftJump, EventTriggerType.PointerDown, p.MoveLeftJump);
		Trigger(j.Button_RightJump, EventTriggerType.PointerDown, p.MoveRightJump);
		Trigger(j.Button_Jump_KeyChange, EventTriggerType.PointerDown, p.MoveJupmsss);
		Trigger(j.Button_Gravity, EventTriggerType.PointerDown, p.MoveGravity);
		foreach (var b in new[] { j.Button_Left_Key, j.Button_Left_KeyOnly }) Hold(b, key.MoveLeft, key.MoveStop);
		foreach (var b in new[] { j.Button_Right_Key, j.Button_Right_KeyOnly }) Hold(b, key.MoveRight, key.MoveStop);
		foreach (var b in new[] { j.Button_Jump_Key, j.Button_Jump_KeyOnly }) Trigger(b, EventTriggerType.PointerDown, key.MoveJump);
	}

	static void Hold(Button button, UnityEngine.Events.UnityAction down, UnityEngine.Events.UnityAction up)
	{
		Trigger(button, EventTriggerType.PointerDown, down);
		Trigger(button, EventTriggerType.PointerUp, up);
	}

	static void Trigger(Button button, EventTriggerType type, UnityEngine.Events.UnityAction action)
	{
		var trigger = button.GetComponent<EventTrigger>() ?? button.gameObject.AddComponent<EventTrigger>();
		var entry = new EventTrigger.Entry { eventID = type };
		entry.callback.AddListener(action);
		trigger.triggers.Add(entry);
	}

	/// <summary>The pause button and its canvas: Continue, the music switch, Share and Menu.</summary>
	static void Pause(Joystick joystick, GameObject door, GameObject camera)
	{
		var canvas = Host.Hidden(Host.UI("CanvasPause"));
		var pause = Host.Add<ButtonPause>(joystick.Button_Pause.gameObject);
		pause.PauseCanvas = canvas;
		pause.Door = door;
		pause.Camera = camera;
		joystick.Button_Pause.onClick.AddListener(pause.PauseClick);
		joystick.Button_Fake_Pause.onClick.AddListener(pause.PauseClick);
		Host.Button("Continue", canvas, pause.Continue);
		Host.Button("MusicGame", canvas, pause.MusicOnOff);
		Host.Button("Share", canvas, pause.Share);
		Host.Button("Menu", canvas, pause.Menu);
	}
}
