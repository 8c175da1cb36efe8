// The example host: plays the engine's part for the game's scripts on the engine stand-in.
// It builds scenes out of GameObjects and the game's components, and raises what the engine
// would: clicks, pointer presses, touches and contacts.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Host
{
	/// <summary>Registers the scene builders with their build indexes, as the engine's build settings would.</summary>
	public static void RegisterScenes()
	{
		Engine.RegisterScene("menu", 0, MenuScene.Build);
		Engine.RegisterScene("comics", 1, ComicsScene.Build);
		Engine.RegisterScene("game", 2, GameScene.Build);
	}

	/// <summary>A first start: no state but the PlayerPrefs file, then the menu.</summary>
	public static void Start()
	{
		Engine.Reset();
		AppodealAds.Unity.Api.Appodeal.Reset();
		RegisterScenes();
		Engine.LoadScene("menu");
	}

	// ---- building ----

	/// <summary>A new object under parent (or at the root), with the given components added.</summary>
	public static GameObject Obj(string name, GameObject parent = null, params Type[] components)
	{
		var g = new GameObject(name);
		if (parent != null) g.transform.SetParent(parent.transform, false);
		foreach (var t in components) g.AddComponent(t);
		return g;
	}

	/// <summary>A UI object: its transform is a RectTransform.</summary>
	public static GameObject UI(string name, GameObject parent = null, params Type[] components)
	{
		var g = new GameObject(name, typeof(RectTransform));
		if (parent != null) g.transform.SetParent(parent.transform, false);
		foreach (var t in components) g.AddComponent(t);
		return g;
	}

	/// <summary>A UI button whose click calls the handler, as a scene's onClick wiring.</summary>
	public static Button Button(string name, GameObject parent, UnityEngine.Events.UnityAction onClick = null)
	{
		var b = UI(name, parent, typeof(Image), typeof(Button)).GetComponent<Button>();
		if (onClick != null) b.onClick.AddListener(onClick);
		return b;
	}

	/// <summary>An object kept out of the scene for Instantiate.</summary>
	public static GameObject Prefab(string name, params Type[] components)
	{
		var g = Engine.Prefab(new GameObject(name));
		foreach (var t in components) g.AddComponent(t);
		return g;
	}

	/// <summary>Sets up the object inactive: its Awake waits until something shows it.</summary>
	public static GameObject Hidden(GameObject g)
	{
		g.SetActive(false);
		return g;
	}

	public static T Add<T>(GameObject g) where T : Component => g.AddComponent<T>();

	/// <summary>Gives each empty Sprite or Font field of the component a blank placeholder named after the field.</summary>
	public static T Art<T>(T holder) where T : Component
	{
		foreach (var f in typeof(T).GetFields())
			if (f.GetValue(holder) == null && (f.FieldType == typeof(Sprite) || f.FieldType == typeof(Font)))
				f.SetValue(holder, f.FieldType == typeof(Sprite) ? (UnityEngine.Object)new Sprite { name = f.Name } : new Font { name = f.Name });
		return holder;
	}

	// ---- the player's part ----

	/// <summary>
	/// The active scene object of that name (inactive ones too when none is active); failing that, the
	/// button whose label holds that text, as the level grid's copies of one prefab.
	/// </summary>
	public static GameObject Find(string name)
	{
		var all = Engine.AllObjects().Where(g => g.name == name).ToList();
		if (all.Count == 0)
			all = Engine.AllObjects().Where(g => g.GetComponent<Button>() != null
				&& g.transform.Cast<Transform>().Any(c => c.GetComponent<Text>()?.text == name)).ToList();
		return all.FirstOrDefault(g => g.activeInHierarchy) ?? all.FirstOrDefault();
	}

	public static GameObject Need(string name) => Find(name) ?? throw new ArgumentException("no object named " + name);

	/// <summary>A click: a UI button's onClick, else an EventTrigger's down and up, else the object's OnMouseDown and OnMouseUp.</summary>
	public static bool Click(string name)
	{
		var g = Need(name);
		if (!g.activeInHierarchy) return false;
		var b = g.GetComponent<Button>();
		if (b != null && b.GetComponent<EventTrigger>() == null) return b.Click();
		Down(name);
		Up(name);
		return true;
	}

	/// <summary>The pointer goes down on the object: its EventTrigger's PointerDown, or OnMouseDown.</summary>
	public static void Down(string name) => Pointer(Need(name), EventTriggerType.PointerDown, "OnMouseDown");
	public static void Up(string name) => Pointer(Need(name), EventTriggerType.PointerUp, "OnMouseUp");

	static void Pointer(GameObject g, EventTriggerType type, string message)
	{
		var trigger = g.GetComponent<EventTrigger>();
		if (trigger != null)
		{
			var button = g.GetComponent<Button>();
			if (button == null || button.interactable) trigger.Fire(type);
		}
		else g.SendMessage(message);
	}

	/// <summary>Drags the pressed object: the pointer moves to the screen point, then OnMouseDrag.</summary>
	public static void Drag(string name, float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Need(name).SendMessage("OnMouseDrag");
	}

	/// <summary>
	/// A contact between two objects, phase "Enter", "Stay" or "Exit": trigger messages when either
	/// collider is a trigger, else collision messages, to both sides, as the engine's physics would.
	/// </summary>
	public static void Contact(GameObject a, GameObject b, string phase = "Enter")
	{
		var ca = Collider(a);
		var cb = Collider(b);
		if (ca.isTrigger || cb.isTrigger)
		{
			a.SendMessage("OnTrigger" + phase + "2D", cb);
			b.SendMessage("OnTrigger" + phase + "2D", ca);
		}
		else
		{
			a.SendMessage("OnCollision" + phase + "2D", new Collision2D { gameObject = b, collider = cb });
			b.SendMessage("OnCollision" + phase + "2D", new Collision2D { gameObject = a, collider = ca });
		}
	}

	static Collider2D Collider(GameObject g) => g.GetComponent<Collider2D>() ?? g.AddComponent<BoxCollider2D>();

	/// <summary>What a person could see of an object.</summary>
	public static string Show(string name)
	{
		var g = Find(name);
		if (g == null) return name + ": none";
		var s = name + ": " + (g.activeInHierarchy ? "active" : "inactive") + " at " + g.transform.position;
		var text = g.GetComponent<Text>();
		if (text != null) s += text.enabled ? " text \"" + text.text + "\"" : " text hidden";
		var mesh = g.GetComponent<TextMesh>();
		if (mesh != null) s += " text \"" + mesh.text + "\"";
		var image = g.GetComponent<Image>();
		if (image != null) s += " image " + (image.enabled ? "shown" : "hidden") + (image.sprite ? " " + image.sprite.name : "") + (image.color.a != 1 ? " alpha " + image.color.a.ToString("0.##") : "");
		var sprite = g.GetComponent<SpriteRenderer>();
		if (sprite != null) s += " sprite " + (sprite.enabled ? "shown" : "hidden") + (sprite.sprite ? " " + sprite.sprite.name : "");
		var anim = g.GetComponent<Animation>();
		if (anim != null) s += " playing " + (anim.playing ?? "nothing");
		var audio = g.GetComponent<AudioSource>();
		if (audio != null) s += audio.isPlaying ? " sound on" : " sound off";
		var button = g.GetComponent<Button>();
		if (button != null) s += button.interactable ? " clickable" : " locked";
		var animator = g.GetComponent<Animator>();
		if (animator != null) s += " flags on: " + string.Join(",", new[] { "MenuUI", "Exit", "Star", "Mail" }.Where(animator.GetBool).DefaultIfEmpty("none"));
		var scaler = g.GetComponent<CanvasScaler>();
		if (scaler != null) s += " match " + scaler.matchWidthOrHeight;
		var slider = g.GetComponent<Slider>();
		if (slider != null) s += " value " + slider.value.ToString("0.00");
		return s;
	}
}
