/*
 * Drives the menu scene end to end. Start takes pref pairs and loads the menu, Host clicks named
 * objects, and Seconds and Engine.Step advance time. Each test then checks PlayerPrefs, which
 * objects are active, animator bools, sprite and font names, and the engine's log lines for URL
 * and mail calls. Tests that change CultureInfo.CurrentUICulture or the screen size restore them
 * in a finally so later tests are unaffected. Host.Click's result is asserted false for a locked
 * level button and true for an open one.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Game
{
	/// <summary>
	/// Each helper looks its object up by name on every call, so it sees the current scene after a
	/// load.
	/// </summary>
	static T Get<T>(string name) => Obj(name).GetComponent<T>();
	static bool Active(string name) => Obj(name).activeSelf;
	static bool GameLoaded => Application.loadedLevelName == "game";
	static Vector3 At(string name) => Obj(name).transform.position;

	static void OpenLevels()
	{
		Host.Click("Levels");
		Engine.Step(1);
	}

	/// <summary>
	/// The key is held across one stepped frame and then released, so each call counts as one
	/// separate press.
	/// </summary>
	static void Escape()
	{
		Input.PressKey(KeyCode.Escape);
		Engine.Step(1);
		Input.ReleaseKey(KeyCode.Escape);
	}

	[Fact]
	public void FirstStartWritesDefaultsAndPlayLoadsTheComicsForLevelOne()
	{
		// Forcing en-US makes the first-start language detection store EN; the finally restores
		// the caller's culture.
		var culture = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo("en-US");
		try { Start(); } finally { CultureInfo.CurrentUICulture = culture; }
		Assert.Equal(1, PlayerPrefs.GetInt("levelButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("level"));
		Assert.Equal("On", PlayerPrefs.GetString("Music"));
		Assert.Equal("EN", PlayerPrefs.GetString("Language"));
		Assert.True(Get<AudioSource>("MenuAudio").isPlaying);
		Assert.False(Active("CanvasLoading"));

		Assert.True(Host.Click("Play"));
		Assert.True(Active("CanvasLoading"));
		Assert.True(Active("BackGroundLoading"));
		Assert.False(Active("CanvasMenu"));
		// At 0.3 seconds the loading text shows one dot and the menu music has stopped. At 0.9
		// seconds the slider is partway, and at 2.4 seconds a first-time player's comics scene has
		// loaded.
		Seconds(0.3f);
		Assert.Equal("LOADING.", Get<Text>("TextLoad").text);
		Assert.False(Get<AudioSource>("MenuAudio").isPlaying);
		Seconds(0.6f);
		Assert.InRange(Get<Slider>("Slider").value, 0.1f, 0.9f);
		Seconds(1.5f);
		Assert.Equal("comics", Application.loadedLevelName);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void PlayContinuesFromTheHighestUnlockedLevelAndKeepsSavedSettings()
	{
		Start(("level", 9), ("StartGame", 1), ("Music", "Off"), ("Language", "IT"));
		Assert.Equal("Off", PlayerPrefs.GetString("Music"));
		Assert.False(Get<AudioSource>("MenuAudio").isPlaying);
		Assert.Equal("Gioca", Get<Text>("PlayText").text);
		Host.Click("Play");
		// Play from a saved highest level of 9 writes 9 into levelButton before loading.
		Assert.Equal(9, PlayerPrefs.GetInt("levelButton"));
		Seconds(2.5f);
		Assert.True(GameLoaded);

		// A stored code the game has no words for still loads, in English.
		Start(("Language", "DE"));
		Host.Click("Play");
		Seconds(0.3f);
		Assert.Equal("LOADING.", Get<Text>("TextLoad").text);
		Seconds(2.2f);
		Assert.True(GameLoaded);
	}

	/// <summary>
	/// Cultures map to the game's own codes: de-DE is stored as GR, pt-BR as PR and zh-CN as CH,
	/// and an unmapped culture such as sv-SE falls back to EN. The Play text font is named font
	/// plus that code.
	/// </summary>
	[Theory]
	[InlineData("ru-RU", "RU")]
	[InlineData("de-DE", "GR")]
	[InlineData("pt-BR", "PR")]
	[InlineData("ja-JP", "JA")]
	[InlineData("zh-CN", "CH")]
	[InlineData("sv-SE", "EN")]
	public void FirstStartStoresTheSystemLanguage(string culture, string code)
	{
		var was = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		try { Start(); } finally { CultureInfo.CurrentUICulture = was; }
		Assert.Equal(code, PlayerPrefs.GetString("Language"));
		Assert.Equal("font" + code, Get<Text>("PlayText").font.name);
	}

	[Fact]
	public void LevelSelectUnlocksUpToTheSavedLevelAndLoadsTheChosenOne()
	{
		Start(("level", 14));
		OpenLevels();
		// Spacer0 holds buttons 1 to 12 in order, and Spacer14's twelfth child is 180, so the
		// levels fill fifteen pages of twelve.
		Assert.Equal(Enumerable.Range(1, 12).Select(n => n.ToString()),
			Obj("Spacer0").transform.Cast<Transform>().Select(t => t.GetComponent<LevelButton>().LevelText.text));
		Assert.Equal("180", Obj("Spacer14").transform.GetChild(11).GetComponent<LevelButton>().LevelText.text);

		// With a saved level of 14, button 14 is open and 15 is locked: not interactable, label
		// hidden and lock shown. Host.Click on 15 returns false.
		var open = Get<LevelButton>("14");
		Assert.True(open.GetComponent<Button>().interactable && open.LevelText.enabled);
		Assert.False(open.Locked.activeSelf);
		var locked = Get<LevelButton>("15");
		Assert.False(locked.GetComponent<Button>().interactable || locked.LevelText.enabled);
		Assert.True(locked.Locked.activeSelf);
		Assert.False(Host.Click("15"));

		// Choosing a level writes it to levelButton and shows the loading screen in place of the
		// level select.
		Assert.True(Host.Click("14"));
		Assert.Equal(14, PlayerPrefs.GetInt("levelButton"));
		Assert.True(Active("CanvasLoading") && Active("BackGroundLoading"));
		Assert.False(Active("CanvasLevels"));
		Seconds(2.5f);
		Assert.True(GameLoaded);
	}

	[Theory]
	[InlineData(13, "ButtonRight", 3, 15)]
	[InlineData(1, "ButtonLeft", 2, 0)]
	public void PagerRestoresTheSavedPageAndStopsAtItsEnds(int saved, string arrow, int clicks, int end)
	{
		// The saved LevelCount page decides where the panel opens. Right from page 13 reaches 15
		// in two clicks and the third is ignored; left from page 1 reaches 0 and the second click
		// is ignored.
		Start(("LevelCount", saved));
		OpenLevels();
		Assert.Equal(At("Point" + saved), At("LevelPanel"));
		for (int i = 0; i < clicks; i++)
		{
			Host.Click(arrow);
			Seconds(0.6f);
		}
		Assert.Equal(end, PlayerPrefs.GetInt("LevelCount"));
		Assert.Equal(At("Point" + end), At("LevelPanel"));
		// At either end the pressed arrow's image is disabled, and NoticeRight shows only when
		// resting on page 0.
		Assert.False(Get<Image>(arrow).enabled);
		Assert.Equal(end == 0, Active("NoticeRight"));
	}

	[Fact]
	public void TransferGoPagesItsFourPoints()
	{
		Start();
		OpenLevels();
		// The left arrow is hidden at first. Four right clicks stop at PagePoint3, so one of them
		// has no effect, and one left click returns to PagePoint2 with a count of 2.
		Assert.False(Active("PagesLeft"));
		for (int i = 0; i < 4; i++)
		{
			Host.Click("PagesRight");
			Seconds(0.5f);
		}
		Assert.Equal(At("PagePoint3"), At("PagesPanel"));
		Assert.True(Active("PagesLeft"));
		Host.Click("PagesLeft");
		Seconds(0.5f);
		Assert.Equal(At("PagePoint2"), At("PagesPanel"));
		Assert.Equal(2, Get<ValueForLevelMenu>("PagesPanel").count);
	}

	[Fact]
	public void OptionsSwitchTheMusicAndStepTheLanguageCycle()
	{
		Start(("Language", "EN"));
		Assert.Equal("MusicOn", Get<Image>("MusicIcon").sprite.name);
		Assert.Equal("LangEN", Get<Image>("LanguageIcon").sprite.name);
		Host.Click("Music");
		Assert.Equal("Off", PlayerPrefs.GetString("Music"));
		Assert.False(Get<AudioSource>("MenuAudio").isPlaying);
		Assert.Equal("MusicOff", Get<Image>("MusicIcon").sprite.name);
		Host.Click("Music");
		Assert.True(Get<AudioSource>("MenuAudio").isPlaying);

		// The query is lazy, so the clicks happen only when ToArray runs. From EN, seven clicks
		// visit RU, IT, SP, FR, GR and PR and return to EN, and an eighth wraps to RU with Russian
		// text and font.
		var cycle = Enumerable.Range(0, 7).Select(i => { Host.Click("Language"); return PlayerPrefs.GetString("Language"); });
		Assert.Equal(new[] { "RU", "IT", "SP", "FR", "GR", "PR", "EN" }, cycle.ToArray());
		Host.Click("Language");
		Assert.Equal("LangRU", Get<Image>("LanguageIcon").sprite.name);
		Assert.Equal("Играть", Get<Text>("PlayText").text);
		Assert.Equal("Уровни", Get<Text>("LevelsText").text);
		Assert.Equal("fontRU", Get<Text>("LevelsText").font.name);
	}

	[Fact]
	public void LanguageOutsideTheCycleStays()
	{
		// KO is not in the cycle, so clicking Language leaves it unchanged, while its icon and
		// Korean Play text still load.
		Start(("Language", "KO"));
		Assert.Equal("LangKO", Get<Image>("LanguageIcon").sprite.name);
		Host.Click("Language");
		Assert.Equal("KO", PlayerPrefs.GetString("Language"));
		Assert.Equal("플레이", Get<Text>("PlayText").text);
	}

	[Fact]
	public void EscapeOpensTheExitDialogOnlyOnTheBareMenu()
	{
		Start();
		Escape();
		Assert.True(Active("CanvasExit") && Active("BackGround"));
		Assert.True(Get<Animator>("CanvasExit").GetBool("Exit"));
		Host.Click("No");
		Assert.False(Get<Animator>("CanvasExit").GetBool("Exit"));
		Assert.False(Active("CanvasExit") || Active("BackGround"));

		// While Levels has set MenuUI, and later while the rating dialog is open, Escape leaves
		// the exit dialog closed; Back clears MenuUI.
		OpenLevels();
		Assert.True(Get<Animator>("CanvasMenu").GetBool("MenuUI"));
		Escape();
		Assert.False(Active("CanvasExit"));
		Host.Click("Back");
		Assert.False(Get<Animator>("CanvasMenu").GetBool("MenuUI"));
		Host.Click("RateUs");
		Escape();
		Assert.False(Active("CanvasExit"));
		Host.Click("StarClose");

		// Back on the bare menu, Escape opens the dialog again and Yes quits the application.
		Escape();
		Assert.True(Active("CanvasExit"));
		Host.Click("Yes");
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void RatingDialogOpensWithItsGoldStarsHidden()
	{
		Start();
		Host.Click("RateUs");
		Assert.True(Get<Animator>("CanvasStar").GetBool("Star"));
		Host.Click("Star4");
		// Star4 lights gold stars 1 to 4; closing and reopening the dialog hides all five again.
		Assert.Equal(new[] { true, true, true, true, false }, Enumerable.Range(1, 5).Select(i => Active("Gold" + i)));
		Host.Click("StarClose");
		Assert.False(Get<Animator>("CanvasStar").GetBool("Star"));
		Host.Click("RateUs");
		Assert.DoesNotContain(true, Enumerable.Range(1, 5).Select(i => Active("Gold" + i)));
	}

	[Theory]
	[InlineData("RU", "Обратная связь - One Level 2")]
	[InlineData("EN", "Feedback - One Level 2")]
	public void DemoSendsTheFeedbackThroughTheMailPlugin(string language, string subject)
	{
		Start(("Language", language));
		Obj("CanvasMail").SetActive(true); // as Rate opens it for fewer than four stars
		Get<InputField>("Feedback").text = "Hi";
		Host.Click("Send");
		// The subject follows the stored language, and the engine logs the plugin call with
		// address, subject, body and chooser title. MailClose then sets the Mail bool and hides
		// the canvas.
		Assert.Contains("[Android] com.mycompany.mail.Plugin.sendMail(\"feedback@game.example\", \"" + subject + "\", \"Hi\", \"Send via...\")", Engine.logLines);
		Host.Click("MailClose");
		Assert.True(Get<Animator>("CanvasMail").GetBool("Mail"));
		Assert.False(Active("CanvasMail"));
	}

	[Theory]
	[InlineData("On", true)]
	[InlineData("Off", false)]
	public void SocialButtonsClickAndOpenTheirLinks(string music, bool clickHeard)
	{
		Start(("StartGame", 1), ("Music", music));
		foreach (var name in new[] { "VK", "Twitter", "Facebook", "Telegram" }) Host.Click(name);
		// Each social button opens its own link, in click order; the click sound plays only when
		// music is On.
		Assert.Equal(new[] { "vk", "tw", "fb", "tg" }.Select(s => "[OpenURL] http://links.example/" + s + "Studio"),
			Engine.logLines.Where(l => l.StartsWith("[OpenURL]")));
		Assert.Equal(clickHeard, Get<AudioSource>("ButtonAudioSource").isPlaying);
	}

	/// <summary>
	/// The key is taken when either the saved level (133 with 1) or levelButton (20 with 133) is
	/// 133, but not for 132 with 134. The torch is taken at saved level 141 and not at 133. Taking
	/// a secret stores "true", shows its flash and removes its object; otherwise the pref stays
	/// empty.
	/// </summary>
	[Theory]
	[InlineData(133, 1, "KeyMenu", "KeyMenu", "KeyFlash", true)]
	[InlineData(20, 133, "KeyMenu", "KeyMenu", "KeyFlash", true)]
	[InlineData(132, 134, "KeyMenu", "KeyMenu", "KeyFlash", false)]
	[InlineData(141, 1, "TorchMenu", "Torch", "TorchFlash", true)]
	[InlineData(133, 133, "TorchMenu", "Torch", "TorchFlash", false)]
	public void MenuSecretsAreTakenOnlyAtTheirLevel(int level, int chosen, string secret, string key, string flash, bool taken)
	{
		Start(("level", level), ("levelButton", chosen));
		Host.Click(secret);
		Engine.Step(1);
		Assert.Equal(taken ? "true" : "", PlayerPrefs.GetString(key));
		Assert.Equal(taken, Active(flash));
		Assert.Equal(taken, Host.Find(secret) == null);
	}

	[Theory]
	[InlineData(3, false)]
	[InlineData(4, true)]
	public void RateIsUsableOnceAGoldStarShowsAndFourStarsOpenTheStore(int stars, bool store)
	{
		Start();
		Host.Click("RateUs");
		Engine.Step(1);
		// Rate starts disabled and becomes usable once a star is chosen. Three stars open the mail
		// canvas and four log the store link.
		Assert.False(Get<Button>("Rate").interactable);
		Host.Click("Star" + stars);
		Engine.Step(1);
		Assert.True(Host.Click("Rate"));
		Assert.Equal(store, Engine.logLines.Contains("[OpenURL] https://play.google.com/store/apps/details?id=com.example.OneLevelTwo"));
		Assert.Equal(!store, Active("CanvasMail"));
	}

	[Theory]
	[InlineData(2160, 1080, true)]
	[InlineData(1080, 1920, false)]
	public void MenuFitsTheScreen(int width, int height, bool wide)
	{
		Screen.width = width;
		Screen.height = height;
		// Width and height are put back in the finally so other tests keep 1920 by 1080.
		try { Start(); } finally { Screen.width = 1920; Screen.height = 1080; }
		Assert.Equal(wide, Active("BackGroundMenuWide"));
		Assert.Equal(!wide, Active("BackGroundMenu"));
		// Both canvases match height on the wide screen (1) and width otherwise (0).
		Assert.Equal(wide ? 1 : 0, Get<CanvasScaler>("CanvasMenu").matchWidthOrHeight);
		Assert.Equal(wide ? 1 : 0, Get<CanvasScaler>("CanvasLevels").matchWidthOrHeight);
		// The wide screen gets an orthographic size of 5, otherwise 4.25 × height / width. For
		// example, 1080 by 1920 gives 4.25 × 1920 / 1080 ≈ 7.556, compared to 3 decimal places.
		Assert.Equal(wide ? 5f : 4.25f * height / width, Get<Camera>("Main Camera").orthographicSize, 3);
	}
}
