/*
 * On player contact, starts the LevelSettings.doorAnimPlay animation on all four doors at once,
 * then spawns a Flash at the key and hides it.
 */
using UnityEngine;

public class KeyOpen4Door : MonoBehaviour
{
    public GameObject Door;
    public GameObject DoorTwo;
    public GameObject DoorThree;
    public GameObject DoorFour;
    public GameObject Flash;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            DoorTwo.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            DoorThree.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            DoorFour.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            // Deactivating the object stops further trigger calls, so the doors are opened only
            // once for this pickup.
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
