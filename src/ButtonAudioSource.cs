using UnityEngine;

/// <summary>
/// The button click of the menus. Every menu handler calls AudioButton first; the click is the
/// AudioSource on this component's object and plays only while "Music" is "On".
/// </summary>
public class ButtonAudioSource : MonoBehaviour
{
	static AudioSource click;

	void Awake()
	{
		click = GetComponent<AudioSource>();
	}

	public static void AudioButton()
	{
		if (click && PlayerPrefs.GetString("Music") == "On")
		{
			click.Play();
		}
	}
}
