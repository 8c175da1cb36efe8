/*
 * Each click changes Level's sprite to the next of five entries in spriteChange and plays this
 * object's sound when Music is On. The fifth click also activates Exit.
 */
using UnityEngine;

public class LastLevel : MonoBehaviour
{
    public Sprite[] spriteChange;
    public GameObject Level;
    public GameObject Exit;
    /// <summary>
    /// Starts at 0 and indexes spriteChange, which needs five entries.
    /// </summary>
    private int counter;
    void OnMouseDown()
    {
        if (counter == 0)
        {
            Level.GetComponent<SpriteRenderer>().sprite = spriteChange[0];
        }
        else if(counter == 1)
        {
            Level.GetComponent<SpriteRenderer>().sprite = spriteChange[1];
        }
        else if (counter == 2)
        {
            Level.GetComponent<SpriteRenderer>().sprite = spriteChange[2];
        }
        else if (counter == 3)
        {
            Level.GetComponent<SpriteRenderer>().sprite = spriteChange[3];
        }
        else if (counter == 4)
        {
            Level.GetComponent<SpriteRenderer>().sprite = spriteChange[4];
            Exit.SetActive(true);
        }
		// counter stops at 5, so clicks after the fifth change nothing and play no sound.
		if (counter <= 4)
		{
			if(PlayerPrefs.GetString("Music") == "On")
			{
				gameObject.GetComponent<AudioSource>().Play();
			}
			if(PlayerPrefs.GetString("Music") == "Off")
			{
				gameObject.GetComponent<AudioSource>().Stop();
			}				
			counter += 1;
		}
    }
}
