// Ads, consent, help video and remote config, through the host's scenes. Each test that needs the web
// starts the web stand-in on a free loopback port: WWW reaches it by WWW_HOST, the ads' country lookup
// by the proxy WebClient uses (set here in-process, as http_proxy does for the program). Without it,
// both point at a loopback port where nothing listens: the offline path.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test gets a fresh PlayerPrefs file from Game's constructor and is disposed by xUnit
/// afterwards. Point changes a process-wide environment variable and the default proxy, so these
/// tests rely on Game.cs turning off parallel runs.
/// </summary>
public class AdsTests : Game, IDisposable
{
	const string Store = "[OpenURL] https://play.google.com/store/apps/details?id=com.SYMEBEX.OneLevelThree";
	/// <summary>
	/// Web writes page.txt here. WebStandIn answers any other path with the file of the same last
	/// name beside it, so a b.png written here becomes the banner image.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory().FullName;
	WebStandIn web;

	/// <summary>Every test of the assembly starts offline, so none reaches an outside address.</summary>
	[ModuleInitializer]
	internal static void Offline()
	{
		// A WebProxy with no address, so HttpClient requests go direct instead of through a proxy
		// read from the environment.
		HttpClient.DefaultProxy = new WebProxy();
		// Port 0 lets the system pick a free loopback port. Stopping the listener right after
		// leaves nothing listening there, so requests pointed at it fail: the offline path.
		var free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		Point(((IPEndPoint)free.LocalEndpoint).Port);
		free.Stop();
	}

	static void Point(int port)
	{
		// WWW takes host and port with no scheme. WebClient goes through the default proxy, so a
		// lookup to any host lands on this port, and WebStandIn reads the full address from the
		// request line.
		Environment.SetEnvironmentVariable("WWW_HOST", "127.0.0.1:" + port);
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
	}

	/// <summary>The web stand-in with this page (and files beside it) and this country.</summary>
	void Web(string page, string country = "US")
	{
		// The server binds port 0 and only then knows its port, so Point has to come after it.
		File.WriteAllText(Path.Combine(dir, "page.txt"), page);
		web = new WebStandIn(0, Path.Combine(dir, "page.txt"), country);
		Point(web.Port);
	}

	public void Dispose()
	{
		// Stopping the listener ends WebStandIn's accept loop. Offline then picks a new closed
		// port, so the next test starts offline.
		web?.Dispose();
		Offline();
	}

	/// <summary>Frames until the condition holds (the page comes over real HTTP), at most 5 s.</summary>
	static void Until(Func<bool> done)
	{
		// Each pass runs one frame and then sleeps 5 ms, because the reply comes over real HTTP on
		// another thread. On timeout it just returns, and the next assert reports the failure.
		for (var end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end; Thread.Sleep(5)) Engine.Step(1);
	}

	/// <summary>
	/// A missing object counts as not shown instead of throwing, which the banner and update tests
	/// need once the object is removed.
	/// </summary>
	static bool Shown(string name) => Host.Find(name)?.activeSelf == true;

	/// <summary>A small game scene holding the ad parts, loaded after the menu.</summary>
	static Text GameScene()
	{
		// answer stays null until the scene's builder runs during the load and frame below.
		Text answer = null;
		Engine.RegisterScene("game", 2, () =>
		{
			var canvas = Host.UI("CanvasGame");
			answer = AdsScene.Game(canvas, Host.Button("Button_Help", canvas));
		});
		Engine.LoadScene("game");
		Engine.Step(1);
		return answer;
	}

	// ---- consent ----

	[Fact]
	public void InTheEUConsentIsAskedAndTheAnswerStartsTheAds()
	{
		Web("", "DE");
		Start();
		Assert.True(Shown("CanvasGDPR"));
		Assert.False(Appodeal.initialized);

		// The menu is hidden first, so the later assert proves that accepting brings it back.
		Obj("CanvasMenu").SetActive(false);
		Assert.True(Host.Click("AcceptGDPR"));
		Assert.Equal(1, PlayerPrefs.GetInt("GDPR_KEY"));
		Assert.False(Shown("CanvasGDPR"));
		Assert.True(Shown("CanvasMenu"));
		Assert.True(Appodeal.initialized && Appodeal.consent);
	}

	[Fact]
	public void ElsewhereTheAnswerIsStoredAndOfflineNothingIs()
	{
		// Offline the country is unknown, so nothing is stored and nothing is asked.
		Start();
		Assert.False(PlayerPrefs.HasKey("GDPR_KEY"));
		Assert.False(Shown("CanvasGDPR"));

		Web("", "US");
		// Outside the EU the answer is stored as 1 without asking, but the SDK starts only on the
		// next start below.
		Start();
		Assert.Equal(1, PlayerPrefs.GetInt("GDPR_KEY"));
		Assert.False(Shown("CanvasGDPR"));
		Assert.False(Appodeal.initialized);

		Start();
		Assert.True(Appodeal.initialized);
	}

	[Theory]
	[InlineData("DEU", true)]
	[InlineData("CH", true)]
	[InlineData("US", false)]
	public void ConsentIsAskedInTheEUTheEEASwitzerlandAndBritain(string country, bool asked)
	{
		Web("", country);
		Start();
		// The three-letter DEU is asked just like CH. Asked stores 0; not asked stores 1.
		Assert.Equal(asked, Shown("CanvasGDPR"));
		Assert.Equal(asked ? 0 : 1, PlayerPrefs.GetInt("GDPR_KEY"));
	}

	// ---- ad frequency ----

	[Fact]
	public void ThePageSetsTheAdFrequencyOfTheNextStart()
	{
		Web("ADSNUMONELEVELTWO5ADSNUMONELEVELTWO");
		Start();
		// The page arrives after startup, so this waits for the stored key. Its value reaches
		// Ads.quantityInterstitial only on the next start.
		Until(() => PlayerPrefs.HasKey("AdsNumber"));
		Assert.Equal(5, PlayerPrefs.GetInt("AdsNumber"));

		Start();
		Assert.Equal(5, Ads.quantityInterstitial);
	}

	[Theory]
	[InlineData("ADSNUMONELEVELTWO0ADSNUMONELEVELTWO", 0)]
	[InlineData("ADSNUMONELEVELTWO6ADSNUMONELEVELTWO", 6)]
	[InlineData("ADSNUMONELEVELTWO7ADSNUMONELEVELTWO", 2)]
	[InlineData(null, 1)]
	public void AdsNumberKeepsZeroToSixElseTwoAndNoneIsOne(string page, int stored)
	{
		// A null page starts no server, and an offline start stores 1. Worked: 7 is outside 0..6,
		// so 2 is stored.
		if (page != null) Web(page);
		Start();
		Until(() => PlayerPrefs.HasKey("AdsNumber"));
		Assert.Equal(stored, PlayerPrefs.GetInt("AdsNumber"));
	}

	[Theory]
	[InlineData(0, 0)]
	[InlineData(7, 2)]
	public void AwakeKeepsAStoredZeroToSixElseTwo(int stored, int quantity)
	{
		Start(("AdsNumber", stored));
		Assert.Equal(quantity, Ads.quantityInterstitial);
	}

	// ---- own banner ----

	const string Banner = "RTUSTUDIOSTARTONELEVELTWO{0}RTUSTUDIOSTARTONELEVELTWO\n" +
		"ONELEVELTWOURLhttps://studio.example/gameONELEVELTWOURL\nONELEVELTWOIMGhttps://studio.example/b.pngONELEVELTWOIMG\n";

	/// <summary>
	/// Ends as soon as the banner is either removed or shown, so the off and offline cases don't
	/// wait the full five seconds.
	/// </summary>
	static void WaitBanner() => Until(() => Host.Find("MyBanner") == null || Shown("MyBanner"));

	[Fact]
	public void TheBannerShowsThePageImageAndItsClickOpensTheLink()
	{
		Web(string.Format(Banner, "Вкл"));
		// Written after Web but before Start, so the file is there when the page's image address
		// is fetched.
		File.WriteAllBytes(Path.Combine(dir, "b.png"), new byte[] { 1, 2, 3 });
		Start();
		WaitBanner();
		Assert.True(Shown("MyBanner"));
		Assert.Equal(new byte[] { 1, 2, 3 }, ((Texture2D)Obj("ClickBanner").GetComponent<Image>().material.mainTexture).data);

		Assert.True(Host.Click("ClickBanner"));
		Engine.Step(1);
		Assert.Contains("[OpenURL] https://studio.example/game", Engine.logLines);
		Assert.Null(Host.Find("MyBanner"));
		Assert.Null(Host.Find("BannerActivate"));
	}

	[Theory]
	[InlineData("Вкл", true)]
	[InlineData("Выкл", false)]
	[InlineData(null, false)]
	public void OnlyTheOnMarkerShowsTheBannerAndCloseRemovesIt(string onOff, bool shown)
	{
		// Only the "Вкл" marker shows the banner, and QueryBanner is kept only then. After one
		// frame MyBanner is gone in every case, and no link is opened.
		if (onOff != null) Web(string.Format(Banner, onOff));
		Start();
		WaitBanner();
		Assert.Equal(shown, Shown("MyBanner"));
		Assert.Equal(shown, Host.Find("QueryBanner") != null);
		if (shown) Assert.True(Host.Click("CloseBanner"));
		Engine.Step(1);
		Assert.Null(Host.Find("MyBanner"));
		Assert.DoesNotContain(Engine.logLines, l => l.StartsWith("[OpenURL]"));
	}

	// ---- update notice ----

	static void WaitUpdate() => Until(() => Host.Find("UpdateBanner") == null || Shown("UpdateBanner"));

	[Fact]
	public void ANewerVersionShowsTheUpdateBannerThatOpensTheStore()
	{
		// A version of 2 shows all three notices, and the click logs the store address.
		Web("VERSIONONELEVELTWO2VERSIONONELEVELTWO");
		Start();
		WaitUpdate();
		Assert.True(Shown("UpdateBanner") && Shown("UpdateNoticeLevelMenu") && Shown("UpdateNoticeRight"));
		Assert.True(Host.Click("ClickUpdateBanner"));
		Assert.Contains(Store, Engine.logLines);
	}

	[Theory]
	[InlineData("1.5", true)]
	[InlineData("1", false)]
	[InlineData(null, false)]
	public void OnlyAVersionAboveOneKeepsTheNotices(string version, bool shown)
	{
		if (version != null) Web(version == "" ? "no marker" : "VERSIONONELEVELTWO" + version + "VERSIONONELEVELTWO");
		Start();
		WaitUpdate();
		// At or below 1, or offline, none of the four can be found at all.
		foreach (var name in new[] { "UpdateBanner", "UpdateNoticeLevelMenu", "UpdateNoticeRight", "QueryUpdate" })
			Assert.Equal(shown, Host.Find(name) != null);
		Assert.Equal(shown, Shown("UpdateBanner"));
	}

	// ---- help after a video ----

	[Fact]
	public void HelpPlaysTheVideoThenShowsTheAnswer()
	{
		// The stored consent lets the ads start on this first start without asking.
		Start(("GDPR_KEY", 1));
		var answer = GameScene();
		Assert.False(Shown("AnswerPanel"));
		// The panel shows only after the click has asked the SDK for the non-skippable video. The
		// panel holds the Text that the scene made.
		Assert.True(Host.Click("Button_Help"));
		Assert.Contains("[Appodeal] show " + Appodeal.NON_SKIPPABLE_VIDEO, Engine.logLines);
		Assert.True(Shown("AnswerPanel"));
		Assert.Same(Obj("AnswerPanel").transform, answer.transform.parent);
	}

	[Fact]
	public void BeforeTheAdsStartHelpShowsNothingUntilConsent()
	{
		Web("", "FR");
		Start();
		GameScene();
		Assert.True(Shown("CanvasGDPR"));
		// Before consent the click neither shows the panel nor asks the SDK for any ad. After
		// accepting, the same click works.
		Assert.True(Host.Click("Button_Help"));
		Assert.False(Shown("AnswerPanel"));
		Assert.DoesNotContain(Engine.logLines, l => l.StartsWith("[Appodeal] show"));

		Assert.True(Host.Click("AcceptGDPR"));
		Assert.True(Host.Click("Button_Help"));
		Assert.True(Shown("AnswerPanel"));
	}

	// ---- interstitial and banner ----

	[Fact]
	public void InterstitialAndBannerCallsReachTheSdkOnceStarted()
	{
		// With no stored consent the SDK calls log nothing.
		Start();
		Ads.InterstitalTun();
		Ads.BannerShowTun();
		Assert.DoesNotContain(Engine.logLines, l => l.StartsWith("[Appodeal]"));

		PlayerPrefs.SetInt("GDPR_KEY", 1);
		// Clearing the log keeps only what the game scene and the calls below write.
		// Initialization is logged twice before the interstitial and banner shows.
		Engine.logLines.Clear();
		GameScene();
		Ads.InterstitalTun();
		Ads.BannerShowTun();
		Assert.True(Appodeal.bannerShown);
		Assert.False(Appodeal.smartBanners);
		Ads.BannerHideTun();
		Assert.False(Appodeal.bannerShown);
		Assert.Equal(new[]
		{
			"[Appodeal] initialize 263 consent True", "[Appodeal] initialize 263 consent True", // ShowWindow, Ads
			"[Appodeal] show 3", "Interstitial opened", "Interstitial closed", "[Appodeal] show 8", "Banner opened", "[Appodeal] hide 8",
		}, Engine.logLines.Where(l => l.StartsWith("[Appodeal]") || l.StartsWith("Interstitial") || l.StartsWith("Banner")));
	}
}
