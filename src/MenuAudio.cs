/*
 * Starts or stops this object's AudioSource from the saved Music setting; any other value leaves
 * it alone.
 */
using UnityEngine;

public class MenuAudio : MonoBehaviour
{
	void Start()
    {
        if (PlayerPrefs.GetString("Music") == "Off")
        {
			gameObject.GetComponent<AudioSource>().Stop();
		}
        else if (PlayerPrefs.GetString("Music") == "On")
        {
            gameObject.GetComponent<AudioSource>().Play();
		}
	}
}
