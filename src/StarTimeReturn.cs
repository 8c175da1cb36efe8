using UnityEngine;

/// <summary>
/// Lets time run again after the rating popup. StarTimeGo stops time and sets
/// LevelSettings.starCanvasFlag; the flag ends when Rate clears it or when the popup and its mail
/// form are both closed, and then the time scale of before the popup comes back.
/// </summary>
public class StarTimeReturn : MonoBehaviour
{
	public GameObject StarCanvas;
	public GameObject MailCanvas;
	float timeScale = 1;
	bool stopped;

	void Update()
	{
		if (LevelSettings.starCanvasFlag)
		{
			stopped = true;
			if (!StarCanvas.activeSelf && !MailCanvas.activeSelf)
			{
				LevelSettings.starCanvasFlag = false;
			}
		}
		else if (stopped)
		{
			Time.timeScale = timeScale;
			stopped = false;
		}
		else
		{
			timeScale = Time.timeScale;
		}
	}
}
