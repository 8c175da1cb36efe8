/*
 * Each frame, keeps the AudioSource in step with the Music preference: stops it when the
 * preference is Off and restarts it whenever it is idle and the preference is On. Any other value
 * leaves it as it is.
 */
using UnityEngine;

public class FlyMusic : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
		if(gameObject.GetComponent<AudioSource>().isPlaying)
		{
			if(PlayerPrefs.GetString("Music") == "Off")
			{
				gameObject.GetComponent<AudioSource>().Stop();
			}			
		}
		else
		{
			if(PlayerPrefs.GetString("Music") == "On")
			{
				gameObject.GetComponent<AudioSource>().Play();
			}
		}
    }
}
