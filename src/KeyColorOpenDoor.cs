/*
 * Opens one of three coloured doors, chosen by the key's current sprite name. It then spawns a
 * Flash and hides the key, whichever sprite the key showed.
 */
using UnityEngine;

public class KeyColorOpenDoor : MonoBehaviour
{
    public GameObject Flash;
    /// <summary>
    /// Index 0 pairs with Key_Shit, 1 with Key_Red and 2 with Key_Yellow. Each door needs at least
    /// two children, because child 1 is read.
    /// </summary>
    public GameObject[] DoorColor;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            if (gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Shit")
            {
                // The door opens only while the SpriteRenderer of its child at index 1 is enabled.
                // Otherwise the key is still used up, with no effect.
                if(DoorColor[0].transform.GetChild(1).GetComponent<SpriteRenderer>().enabled == true)
                {
                   DoorColor[0].GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
                }                
            }
            else if (gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Red")
            {
                if (DoorColor[1].transform.GetChild(1).GetComponent<SpriteRenderer>().enabled == true)
                {
                    DoorColor[1].GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
                } 
            }
            else if (gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Yellow")
            {
                if (DoorColor[2].transform.GetChild(1).GetComponent<SpriteRenderer>().enabled == true)
                {
                    DoorColor[2].GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
                }
            }
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
