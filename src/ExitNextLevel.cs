using UnityEngine;

/// <summary>
/// Sits on the level's exit. The player entering it (known by its PlayerController, since some
/// levels retag it) clears the level: NextLevel stores the next level as "levelButton" and, when
/// it is higher, as "level", shows an interstitial every Ads.quantityInterstitial-th cleared level
/// (0: never) and loads it, or the menu after the last level. The help answer's skip calls it too.
/// </summary>
public class ExitNextLevel : MonoBehaviour
{
	int lastLevel = LevelSettings.maxLevel;

	void OnTriggerEnter2D(Collider2D collider)
	{
		if (collider.gameObject.GetComponent<PlayerController>() != null)
		{
			NextLevel();
		}
	}

	public void NextLevel()
	{
		if (Ads.quantityInterstitial != 0 && LevelSettings.level % Ads.quantityInterstitial == 0)
		{
			Ads.InterstitalTun();
		}
		if (LevelSettings.level >= lastLevel)
		{
			Application.LoadLevel("menu");
			return;
		}
		PlayerPrefs.SetInt("levelButton", LevelSettings.level + 1);
		if (LevelSettings.level + 1 > PlayerPrefs.GetInt("level"))
		{
			PlayerPrefs.SetInt("level", LevelSettings.level + 1);
		}
		Application.LoadLevel("game");
	}
}
