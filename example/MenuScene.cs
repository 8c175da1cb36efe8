// The example host's "menu" scene: what the menu scripts look up, wired as the engine scene would be.
// Art is not here: each Sprite or Font is a blank placeholder named after the field that holds it.
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class MenuScene
{
	public static void Build()
	{
		var camera = Host.Obj("Main Camera", null, typeof(Camera), typeof(CameraAspectRatioFitter));
		camera.tag = "MainCamera";

		// MenuSettings first: its Start writes the first start's defaults before the music and the options read them.
		var settings = Host.Add<MenuSettings>(Host.Obj("MenuSettings"));
		var lang = Host.Art(Host.Add<LangSystem>(Host.Obj("LangSystem")));
		var audio = Host.Obj("MenuAudio", null, typeof(AudioSource), typeof(MenuAudio));
		Host.Add<ButtonAudioSource>(Host.Obj("ButtonAudioSource", null, typeof(AudioSource)));

		var background = Host.Hidden(Host.UI("BackGroundLoading", null, typeof(Image)));
		var loading = Loading(camera.GetComponent<Camera>(), audio.GetComponent<AudioSource>());
		var menu = Host.UI("CanvasMenu", null, typeof(CanvasScaler), typeof(ScreenCanvas), typeof(Animator), typeof(MenuUIGo));
		var levels = Host.Hidden(Host.UI("CanvasLevels", null, typeof(CanvasScaler), typeof(ScreenCanvas)));
		settings.BackGroundLoading = background;
		settings.CanvasLoading = loading;
		settings.CanvasMenu = menu; // its Key is read by nothing

		var fit = Host.Hidden(Host.UI("ScreenMenu", menu));
		var screen = Host.Add<ScreenMenu>(fit);
		screen.standartBackGroundMenu = Host.UI("BackGroundMenu", menu, typeof(Image));
		screen.screenBackGroundMenu = Host.UI("BackGroundMenuWide", menu, typeof(Image));
		fit.SetActive(true);

		// The Levels button shows the level select over the menu (the scene's SetActive call) and sets the MenuUI flag.
		var ui = menu.GetComponent<MenuUIGo>();
		ui.MenuUIAnimator = menu.GetComponent<Animator>();
		var start = Host.Add<JoystickStartMenu>(menu);
		start.ButtonStart = Host.Button("Play", menu, settings.ToStart);
		start.ButtonLevels = Host.Button("Levels", menu, () => { ui.MenuDirection(true); levels.SetActive(true); });
		Host.Button("Back", levels, () => { ui.MenuDirection(false); levels.SetActive(false); });
		lang.Labels = new[]
		{
			Label(start.ButtonStart, "Play", "Играть", "Gioca", "Jouer", "Jugar", "Spielen", "Jogar", "プレイ", "开始", "플레이"),
			Label(start.ButtonLevels, "Levels", "Уровни", "Livelli", "Niveaux", "Niveles", "Level", "Níveis", "レベル", "关卡", "레벨"),
		};

		var options = Host.Art(Host.Add<JoystickOptions>(Host.Obj("Options", menu)));
		options.ButtonMusic = Icon(Host.Button("Music", menu, options.MusicOnOff));
		options.ButtonLanguage = Icon(Host.Button("Language", menu, options.LanguageOnOff));
		options.LangSys = lang;
		options.MenuAudioObject = audio;

		LevelSelect(levels, background, loading);
		Dialogs(menu, levels);

		var social = Host.Add<Social>(Host.Obj("Social", menu));
		Host.Button("VK", menu, social.VK);
		Host.Button("Twitter", menu, social.Twitter);
		Host.Button("Facebook", menu, social.Facebook);
		Host.Button("Telegram", menu, social.Telegram);

		// The secrets of levels 133 and 141: a key and a torch to take in the menu.
		var key = Host.Button("KeyMenu", menu);
		var takeKey = Host.Add<TouchKeyMenu>(key.gameObject);
		takeKey.Flash = Host.Hidden(Host.UI("KeyFlash", menu, typeof(Image)));
		key.onClick.AddListener(takeKey.ClickTorch);
		var torch = Host.Button("TorchMenu", menu);
		var takeTorch = Host.Add<TouchTorch>(torch.gameObject);
		takeTorch.Flash = Host.Hidden(Host.UI("TorchFlash", menu, typeof(Image)));
		torch.onClick.AddListener(takeTorch.ClickTorch);

		AdsScene.Menu(menu);
	}

	/// <summary>
	/// Fifteen pages of twelve levels, one LevelManager each, paged by the arrows over sixteen points
	/// (TransferGoLeft/Right, ValueForLevelMenu on the panel); and TransferGo's four-page pager.
	/// </summary>
	static void LevelSelect(GameObject levels, GameObject background, GameObject loading)
	{
		var prefab = Host.Prefab("LevelButton", typeof(RectTransform), typeof(Image), typeof(Button), typeof(LevelButton));
		var button = prefab.GetComponent<LevelButton>();
		button.LevelText = Host.UI("LevelText", prefab, typeof(Text)).GetComponent<Text>();
		button.Locked = Host.UI("Locked", prefab, typeof(Image));

		var panel = Host.UI("LevelPanel", levels);
		var value = Host.Add<ValueForLevelMenu>(panel);
		value.Points = Points("Point", levels, 16);
		for (int page = 0; page < 15; page++)
		{
			var manager = Host.Add<LevelManager>(Host.UI("Page" + page, panel));
			manager.transform.localPosition = new Vector3(1920 * page, 0, 0);
			manager.Spacer = Host.UI("Spacer" + page, manager.gameObject).transform;
			manager.levelButton = prefab;
			manager.startingShowTextLevel = 12 * page;
			manager.LevelList = Enumerable.Range(0, 12).Select(i => new LevelManager.Level()).ToArray();
			manager.BackGroundLoading = background;
			manager.CanvasLoading = loading;
			manager.CanvasLevels = levels;
		}
		value.NoticeRight = Host.UI("NoticeRight", levels, typeof(Image));
		value.ButtonLeft = Arrow("ButtonLeft", levels);
		value.ButtonRight = Arrow("ButtonRight", levels);
		var left = Host.Add<TransferGoLeft>(value.ButtonLeft.gameObject);
		var right = Host.Add<TransferGoRight>(value.ButtonRight.gameObject);
		value.ButtonLeft.onClick.AddListener(left.ClickLeft);
		value.ButtonRight.onClick.AddListener(right.ClickRight);
		left.ValueForLevelMenu = right.ValueForLevelMenu = value;
		left.LevelPanel = right.LevelPanel = (RectTransform)panel.transform;
		left.Points = right.Points = value.Points;

		// TransferGo moves its own panel over four points. Its ValueForLevelMenu only holds that pager's
		// state: it is disabled, as its Update would restore the sixteen pages' saved "LevelCount".
		var pages = Host.UI("PagesPanel", levels);
		var state = Host.Add<ValueForLevelMenu>(pages);
		state.enabled = false;
		var four = Host.Add<TransferGo>(pages);
		var points = Points("PagePoint", levels, 4);
		four.Point_0 = points[0];
		four.Point_1 = points[1];
		four.Point_2 = points[2];
		four.Point_3 = points[3];
		four.LevelPanel = (RectTransform)pages.transform;
		four.ValueForLevelMenu = state;
		state.ButtonRight = Arrow("PagesRight", levels, four.ClickRight);
		state.ButtonLeft = Arrow("PagesLeft", levels, four.ClickLeft);
		state.ButtonLeft.gameObject.SetActive(false);
	}

	/// <summary>
	/// The exit, rating and mail dialogs of MenuToExit over the dimming BackGround. In the engine their
	/// closing clips end with the dialog hidden; here the close buttons hide it along with the handler.
	/// </summary>
	static void Dialogs(GameObject menu, GameObject levels)
	{
		var dim = Host.Hidden(Host.UI("BackGround", null, typeof(Image)));
		var exit = Host.Hidden(Host.UI("CanvasExit", null, typeof(Animator)));
		var dialogs = Host.Add<MenuToExit>(Host.Obj("MenuToExit"));
		var star = StarDialog(dim, () => dialogs.StartingOpenCanvasForStar(), () => dialogs.StartingOpenCanvasForMail());
		var mail = star.transform.Find("Rate").GetComponent<Rate>().MailCanvas;
		dialogs.CastleMenu = levels;
		dialogs.CanvasStartingMenu = menu;
		dialogs.CanvasExit = exit;
		dialogs.CanvasStar = star;
		dialogs.CanvasMail = mail;
		dialogs.ExitAnimator = exit.GetComponent<Animator>();
		dialogs.StarAnimator = star.GetComponent<Animator>();
		dialogs.MailAnimator = mail.GetComponent<Animator>();
		dialogs.BackGround = dim;

		Host.Button("Yes", exit, dialogs.ExitYes);
		Host.Button("No", exit, Close(exit, dim, dialogs.StartingOpenCanvasForExit));
		Host.Button("RateUs", menu, dialogs.StarOpenCanvas);
	}

	static UnityAction Close(GameObject dialog, GameObject dim, UnityAction handler) => () => { handler(); dialog.SetActive(false); dim.SetActive(false); };

	/// <summary>
	/// The rating dialog (CanvasStar, whose Rate button is usable once a gold star shows) with its
	/// mail form, hidden. Stars' children 0-4 are the stars to press, 5-9 the gold ones over them:
	/// pressing star n (grey or gold) shows gold 1..n. The close buttons call the given handlers.
	/// </summary>
	public static GameObject StarDialog(GameObject dim, UnityAction close, UnityAction closeMail)
	{
		var star = Host.Hidden(Host.UI("CanvasStar", null, typeof(Animator)));
		var mail = Host.Hidden(Host.UI("CanvasMail", null, typeof(Animator), typeof(Mail), typeof(Demo)));
		var stars = Host.UI("Stars", star);
		var gold = new Button[5];
		UnityAction Rating(int count) => () => { for (int i = 0; i < 5; i++) gold[i].gameObject.SetActive(i < count); };
		for (int n = 1; n <= 5; n++) Host.Button("Star" + n, stars, Rating(n));
		for (int n = 1; n <= 5; n++) gold[n - 1] = Host.Button("Gold" + n, stars, Rating(n));
		var rateButton = Host.Button("Rate", star);
		Host.UI("RateText", rateButton.gameObject, typeof(Text));
		var rate = Host.Add<Rate>(rateButton.gameObject);
		rateButton.onClick.AddListener(rate.ClickRate);
		// The engine's closing clip hides the dialog once Rate has lowered its "Star" flag.
		rateButton.onClick.AddListener(() => { if (!star.GetComponent<Animator>().GetBool("Star")) { star.SetActive(false); dim.SetActive(false); } });
		rate.MailCanvas = mail;
		rate.StarCanvas = star;
		rate.StarsGold = gold;
		Host.Button("StarClose", star, Close(star, dim, close));

		var demo = mail.GetComponent<Demo>();
		demo.Body = Host.UI("Feedback", mail, typeof(InputField)).GetComponent<InputField>();
		rate.Feedback = demo.Body;
		Host.Button("Send", mail, demo.SendMail);
		Host.Button("MailClose", mail, Close(mail, dim, closeMail));
		return star;
	}

	/// <summary>The loading canvas, hidden until a level is chosen; its LoadingController goes on to the next scene.</summary>
	public static GameObject Loading(Camera camera, AudioSource music)
	{
		var canvas = Host.Hidden(Host.UI("CanvasLoading"));
		var loading = Host.Art(Host.Add<LoadingController>(canvas));
		loading.music = music;
		loading.Camera = camera;
		loading.Slider = Host.UI("Slider", canvas, typeof(Slider)).GetComponent<Slider>();
		loading.KeyLoading = Host.UI("KeyLoading", canvas, typeof(Image));
		loading.TextLoad = Host.UI("TextLoad", canvas, typeof(Text)).GetComponent<Text>();
		return canvas;
	}

	/// <summary>A label on the button, showing the English word until LangSystem applies the saved language.</summary>
	static LangSystem.Label Label(Button button, string en, string ru, string it, string fr, string sp, string gr, string pr, string ja, string ch, string ko)
	{
		var text = Host.UI(button.name + "Text", button.gameObject, typeof(Text)).GetComponent<Text>();
		text.text = en;
		return new LangSystem.Label { Text = text, EN = en, RU = ru, IT = it, FR = fr, SP = sp, GR = gr, PR = pr, JA = ja, CH = ch, KO = ko };
	}

	/// <summary>The button's icon is its first child's Image.</summary>
	static Button Icon(Button button)
	{
		Host.UI(button.name + "Icon", button.gameObject, typeof(Image));
		return button;
	}

	/// <summary>A pager arrow, whose child "Image" ValueForLevelMenu shows or hides.</summary>
	static Button Arrow(string name, GameObject parent, UnityAction onClick = null)
	{
		var button = Host.Button(name, parent, onClick);
		Host.UI("Image", button.gameObject, typeof(Image));
		return button;
	}

	/// <summary>Where the panel stands to show page 0, 1, ...: a screen width further left each.</summary>
	static RectTransform[] Points(string name, GameObject parent, int count)
	{
		return Enumerable.Range(0, count).Select(i =>
		{
			var t = (RectTransform)Host.UI(name + i, parent).transform;
			t.localPosition = new Vector3(-1920 * i, 0, 0);
			return t;
		}).ToArray();
	}
}
