/*
 * When the player picks up the key, opens three doors: it activates any that are inactive, plays
 * the LevelSettings.doorAnimPlay clip on each, spawns a Flash and hides the key.
 */
using UnityEngine;

public class KeyOpenTheeDoor : MonoBehaviour
{
    public GameObject Door;
    public GameObject DoorLeft;
    public GameObject DoorRight;
    public GameObject Flash;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            // An Animation component on an inactive object does not play, so each door is switched
            // on before its clip is started.
            if(Door.activeSelf == false)
            {
                Door.SetActive(true);
            }
            if(DoorLeft.activeSelf == false)
            {
                DoorLeft.SetActive(true);
            }
            if(DoorRight.activeSelf == false)
            {
                DoorRight.SetActive(true);
            }
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            DoorLeft.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            DoorRight.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
