using UnityEngine;

/// <summary>
/// The pause button and its canvas. Pause stops time and shows the banner; Continue brings back the
/// time scale of before and hides it. The music switch writes "Music", Share opens the game's page
/// and Menu goes to the menu. Levels 64 (Share), 81 (Continue) and 138 (Continue with the music
/// off stops the jumping) keep their rules here, as PlayerController keeps its own.
/// </summary>
public class ButtonPause : MonoBehaviour
{
	public GameObject PauseCanvas;
	public GameObject Door;
	public GameObject Camera;
	float timeScale = 1;

	public void PauseClick()
	{
		timeScale = Time.timeScale;
		Time.timeScale = 0;
		PauseCanvas.SetActive(true);
		Ads.BannerShowTun();
	}

	public void Continue()
	{
		PauseCanvas.SetActive(false);
		Time.timeScale = timeScale;
		Ads.BannerHideTun();
		if (LevelSettings.level == 81)
		{
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		}
		else if (LevelSettings.level == 138 && PlayerPrefs.GetString("Music") == "Off")
		{
			Camera.GetComponent<PlayerJumpJump>().enabled = false;
		}
	}

	public void MusicOnOff()
	{
		if (PlayerPrefs.GetString("Music") == "Off")
		{
			PlayerPrefs.SetString("Music", "On");
		}
		else
		{
			PlayerPrefs.SetString("Music", "Off");
		}
	}

	public void Share()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.OneLevelTwo");
		if (LevelSettings.level == 64)
		{
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		}
	}

	public void Menu()
	{
		Time.timeScale = 1;
		Application.LoadLevel("menu");
	}
}
