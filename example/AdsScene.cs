// The example host's ad parts of the scenes: ads and the GDPR canvas, the remote-config banners
// (menu), the help button's video and answer panel (game), wired as the engine scenes would be.
using UnityEngine;
using UnityEngine.UI;

public static class AdsScene
{
	/// <summary>The menu's ad parts: Ads (CanvasGame = the menu canvas), the remote-config readers and their banners.</summary>
	public static void Menu(GameObject canvasMenu)
	{
		AdsAndGDPR(canvasMenu);
		Host.Add<QueryAdsNumber>(Host.Obj("QueryAdsNumber"));

		// Child 1 of MyBanner is the clickable image; CloseBanner sits one level further down.
		var banner = Host.Hidden(Host.UI("MyBanner", canvasMenu));
		var activate = Host.UI("BannerActivate", canvasMenu, typeof(Image));
		var close = Host.Button("CloseBanner", Host.UI("BannerFrame", banner));
		Host.Add<CloseBanner>(close.gameObject).BannerActivate = activate;
		close.onClick.AddListener(close.GetComponent<CloseBanner>().Close);
		var click = Host.Button("ClickBanner", banner);
		Host.Add<ClickBanner>(click.gameObject).BannerActivate = activate;
		click.onClick.AddListener(click.GetComponent<ClickBanner>().Click);
		Host.Add<QueryBanner>(Host.Obj("QueryBanner")).MyBanner = banner;

		var update = Host.Add<QueryUpdate>(Host.Obj("QueryUpdate"));
		update.UpdateBanner = Host.Hidden(Host.UI("UpdateBanner", canvasMenu, typeof(Image)));
		update.UpdateNoticeLevelMenu = Host.Hidden(Host.UI("UpdateNoticeLevelMenu", canvasMenu, typeof(Image)));
		update.UpdateNoticeRight = Host.Hidden(Host.UI("UpdateNoticeRight", canvasMenu, typeof(Image)));
		var store = Host.Button("ClickUpdateBanner", update.UpdateBanner);
		store.onClick.AddListener(Host.Add<ClickUpdateBanner>(store.gameObject).Click);
	}

	/// <summary>
	/// The game scene's ad parts: Ads (CanvasGame = canvasGame) with the GDPR canvas, ShowWindow, and on
	/// the help button a ButtonHelp whose click plays the video and whose answer panel (hidden, under
	/// canvasGame) shows after it. Returns the panel's Text, for LevelSettings.AnswerText.
	/// </summary>
	public static Text Game(GameObject canvasGame, Button help)
	{
		// Built before Ads, so its Start runs first and Ads' video callbacks (the answer) are the ones kept.
		Host.Add<ShowWindow>(Host.Obj("ShowWindow"));
		var panel = Host.Hidden(Host.UI("AnswerPanel", canvasGame, typeof(Image)));
		var buttonHelp = Host.Add<ButtonHelp>(help.gameObject);
		buttonHelp.AnswerPanel = panel;
		help.onClick.AddListener(buttonHelp.HelpClick);
		AdsAndGDPR(canvasGame).ButtonHelp = buttonHelp;
		return Host.UI("AnswerText", panel, typeof(Text)).GetComponent<Text>();
	}

	/// <summary>Ads with the GDPR canvas: hidden until the country lookup finds the EU; its button is the consent.</summary>
	static Ads AdsAndGDPR(GameObject canvasGame)
	{
		var ads = Host.Add<Ads>(Host.Obj("Ads"));
		ads.CanvasGame = canvasGame;
		ads.CanvasGDPR = Host.Hidden(Host.UI("CanvasGDPR", null, typeof(CanvasScaler)));
		Host.Add<ScreenCanvasGDPR>(ads.CanvasGDPR).canvasScaler = ads.CanvasGDPR;
		Host.Button("AcceptGDPR", ads.CanvasGDPR, ads.AcceptGDPR);
		return ads;
	}
}
