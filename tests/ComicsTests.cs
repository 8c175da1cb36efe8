/*
 * Runs the tutorial comic in two languages. Each click on Tap moves to the next instruction and
 * sets its text, the pointer clip, the lit button and the corner the Directions arrow anchors to.
 * After the last instruction, one more click switches from the instruction canvases to the loading
 * ones, and the game scene loads within 2.5 s.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ComicsTests : Game
{
	static T Get<T>(string name) => Host.Need(name).GetComponent<T>();

	[Theory]
	[InlineData("RU", "Управление", "Прыжок", "Пауза", "Подсказка")]
	[InlineData("GR", "Optionen", "Sprung", "Pause", "Tip")]
	public void TutorialStepsThroughItsHighlightsThenLoadsTheGame(string language, string heading, string jump, string pause, string help)
	{
		Start(("Language", language));
		Engine.LoadScene("comics");
		Engine.Step(1);
		var text = Get<Text>("TextInstructions");
		Assert.Equal(heading, text.text);
		Assert.Equal("font" + language, text.font.name);
		Assert.Equal("PointerLeftDown", Get<Animation>("Pointer").playing);

		// Each tuple is one click: label, pointer clip, the button lit to full alpha, and the
		// Directions anchor.
		var steps = new[] { (jump, "PointerRightDown", "Jump", new Vector2(1, 0)), (pause, "PointerRightUp", "Pause", Vector2.one), (help, "PointerLeftUp", "Help", Vector2.up) };
		foreach (var (label, clip, lit, corner) in steps)
		{
			Host.Click("Tap");
			Assert.Equal(label, text.text);
			Assert.Equal(clip, Get<Animation>("Pointer").playing);
			Assert.Equal(255, Get<Image>(lit).color.a);
			Assert.Equal(corner, Get<RectTransform>("Directions").anchorMin);
		}
		// After the last step every button is back to the dim alpha 60/255.
		Assert.All(new[] { "Left", "Right", "Jump", "Pause" }, b => Assert.Equal(60 / 255f, Get<Image>(b).color.a));
		Assert.Equal(new Vector2(300, -200), Get<RectTransform>("Directions").anchoredPosition);

		Host.Click("Tap");
		Assert.True(Host.Need("CanvasLoading").activeSelf && Host.Need("BackGroundLoading").activeSelf);
		Assert.False(Host.Need("CanvasInstruction").activeSelf || Host.Need("BackGroundInstruction").activeSelf);
		Seconds(2.5f);
		Assert.Equal("game", Application.loadedLevelName);
	}
}
