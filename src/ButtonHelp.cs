using UnityEngine;

/// <summary>
/// The help button: a click plays the rewarded video through Ads; once it has played to the end,
/// Ads calls HelperToAnswerAfterVideo, which shows the answer panel with the level's hint.
/// </summary>
public class ButtonHelp : MonoBehaviour
{
	public GameObject AnswerPanel;

	public void HelpClick()
	{
		Ads.VIDEOREWARDTun();
	}

	public void HelperToAnswerAfterVideo()
	{
		AnswerPanel.SetActive(true);
	}
}
