/*
 * Disables the AudioSource on the object named GameAudioSource, if one exists.
 */
using UnityEngine;

public class CameraDestroyGameAudio : MonoBehaviour
{
    void Awake()
    {
		if (GameObject.Find("GameAudioSource")){
			GameObject.Find("GameAudioSource").GetComponent<AudioSource>().enabled = false;
		}
    }
}
