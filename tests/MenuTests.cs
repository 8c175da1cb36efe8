using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void FirstStartStoresDefaultsAndPlayShowsLoading()
	{
		Start();
		Assert.Equal(1, PlayerPrefs.GetInt("levelButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("level"));
		Assert.Equal("On", PlayerPrefs.GetString("Music"));
		Assert.False(Obj("CanvasLoading").activeSelf);

		Assert.True(Host.Click("Play"));
		Assert.True(Obj("CanvasLoading").activeSelf);
		Assert.False(Obj("CanvasMenu").activeSelf);
	}
}
