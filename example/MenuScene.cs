// The example host's "menu" scene: what the menu scripts look up, wired as the engine scene would be.
using UnityEngine;
using UnityEngine.UI;

public static class MenuScene
{
	public static void Build()
	{
		var camera = Host.Obj("Main Camera", null, typeof(Camera));
		camera.tag = "MainCamera";

		var audio = Host.Obj("MenuAudio", null, typeof(AudioSource));
		Host.Add<MenuAudio>(audio);
		Host.Add<ButtonAudioSource>(Host.Obj("ButtonAudioSource", null, typeof(AudioSource)));

		var menu = Host.UI("CanvasMenu");
		var background = Host.Hidden(Host.UI("BackGroundLoading", null, typeof(Image)));
		var loading = Loading(camera.GetComponent<Camera>(), audio.GetComponent<AudioSource>());

		var settings = Host.Add<MenuSettings>(Host.Obj("MenuSettings"));
		settings.BackGroundLoading = background;
		settings.CanvasLoading = loading;
		settings.CanvasMenu = menu;
		Host.Button("Play", menu, settings.ToStart);
		AdsScene.Menu(menu);
	}

	/// <summary>The loading canvas, hidden until a level is chosen; its LoadingController goes on to the next scene.</summary>
	public static GameObject Loading(Camera camera, AudioSource music)
	{
		var canvas = Host.Hidden(Host.UI("CanvasLoading"));
		var loading = Host.Add<LoadingController>(canvas);
		loading.music = music;
		loading.Camera = camera;
		loading.Slider = Host.UI("Slider", canvas, typeof(Slider)).GetComponent<Slider>();
		loading.KeyLoading = Host.UI("KeyLoading", canvas, typeof(Image));
		loading.TextLoad = Host.UI("TextLoad", canvas, typeof(Text)).GetComponent<Text>();
		loading.fontEN = new Font { name = "EN" };
		loading.fontRU = new Font { name = "RU" };
		loading.fontIT = new Font { name = "IT" };
		loading.fontFR = new Font { name = "FR" };
		loading.fontSP = new Font { name = "SP" };
		loading.fontGR = new Font { name = "GR" };
		loading.fontPR = new Font { name = "PR" };
		loading.fontJA = new Font { name = "JA" };
		loading.fontCH = new Font { name = "CH" };
		loading.fontKO = new Font { name = "KO" };
		return canvas;
	}
}
