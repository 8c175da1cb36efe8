/*
 * Uses the shared LevelSettings.countTouchKey as the number of keys still to collect; pickups
 * while it is above zero only lower it.
 */
using UnityEngine;

public class KeyDie : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            // Example: with a count of 2, the first two keys lower it to 1 and then 0, and the
            // third key plays the door animation.
            if(LevelSettings.countTouchKey <= 0)
            {
                Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            }
            else
            {
                LevelSettings.countTouchKey--;
            }
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
