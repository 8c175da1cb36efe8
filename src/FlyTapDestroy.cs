/*
 * On the first click, flips the object upside down, gives it a Rigidbody2D, silences the parent's
 * AudioSource and plays its own sound when Music is On. It then removes this component, so later
 * clicks do nothing.
 */
using UnityEngine;

public class FlyTapDestroy : MonoBehaviour
{
    void OnMouseDown()
    {
        gameObject.transform.localScale = new Vector3(1, -1, 1);
        gameObject.AddComponent<Rigidbody2D>();
        gameObject.transform.parent.GetComponent<AudioSource>().enabled = false;
		if(PlayerPrefs.GetString("Music") == "On")
		{
			gameObject.GetComponent<AudioSource>().Play();
		}
		if(PlayerPrefs.GetString("Music") == "Off")
		{
			gameObject.GetComponent<AudioSource>().Stop();
		}			
		Destroy(gameObject.GetComponent<FlyTapDestroy>()); 
    }
}
