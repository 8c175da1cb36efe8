// The example host's "comics" scene: the controls tutorial (LanguageInstruction) and a loading canvas that goes on to "game".
using UnityEngine;
using UnityEngine.UI;

public static class ComicsScene
{
	public static void Build()
	{
		var camera = Host.Obj("Main Camera", null, typeof(Camera));
		camera.tag = "MainCamera";
		var music = Host.Obj("ComicsAudio", null, typeof(AudioSource)).GetComponent<AudioSource>();

		var tutorial = Host.Art(Host.Add<LanguageInstruction>(Host.Obj("LanguageInstruction")));
		tutorial.BackGroundLoading = Host.Hidden(Host.UI("BackGroundLoading", null, typeof(Image)));
		tutorial.CanvasLoad = MenuScene.Loading(camera.GetComponent<Camera>(), music);
		tutorial.BackGroundInstruction = Host.UI("BackGroundInstruction", null, typeof(Image));
		var canvas = tutorial.CanvasInstruction = Host.UI("CanvasInstruction", null, typeof(CanvasScaler), typeof(ScreenCanvas));

		// The buttons as the game shows them: Left and Right lit, the rest dim (alpha 60 of 255).
		var dim = new Color(1, 1, 1, 60 / 255f);
		tutorial.Left = Host.UI("Left", canvas, typeof(Image)).GetComponent<Image>();
		tutorial.Right = Host.UI("Right", canvas, typeof(Image)).GetComponent<Image>();
		tutorial.Jump = Host.UI("Jump", canvas, typeof(Image)).GetComponent<Image>();
		tutorial.Pause = Host.UI("Pause", canvas, typeof(Image)).GetComponent<Image>();
		tutorial.Help = Host.UI("Help", canvas, typeof(Image)).GetComponent<Image>();
		tutorial.Jump.color = tutorial.Pause.color = tutorial.Help.color = dim;
		tutorial.Chel = Rect(Host.UI("Chel", canvas, typeof(Image)));

		// The pointer's hint moves from corner to corner, mirrored about its anchor.
		tutorial.Directions = Rect(Host.UI("Directions", canvas));
		tutorial.Directions.anchoredPosition = new Vector2(300, 200);
		tutorial.Pointer = Rect(Host.UI("Pointer", tutorial.Directions.gameObject, typeof(Animation)));
		tutorial.UpPosition = Rect(Host.UI("UpPosition", canvas));
		tutorial.UpPosition.localPosition = new Vector3(0, 340, 0);
		tutorial.DownPosition = Rect(Host.UI("DownPosition", canvas));
		tutorial.DownPosition.localPosition = new Vector3(0, -340, 0);
		tutorial.TextInstructions = Host.UI("TextInstructions", canvas, typeof(Text)).GetComponent<Text>();
		Host.Button("Tap", canvas, tutorial.Click);
	}

	static RectTransform Rect(GameObject g) => (RectTransform)g.transform;
}
