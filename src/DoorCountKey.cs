using UnityEngine;

/// <summary>
/// Sits on the door's first child. Every key that is pushed into it (anything but the player,
/// which is tagged "Finish" in this level) flashes and is hidden; the fourth key opens the door.
/// </summary>
public class DoorCountKey : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;
    int countKey;

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (!collision.gameObject.CompareTag("Finish"))
        {
            countKey++;
            if (countKey >= 4)
            {
                Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            }
            Instantiate(Flash, collision.gameObject.transform.position, Quaternion.identity);
            // A hidden key cannot reach the door again, so each key counts once.
            collision.gameObject.SetActive(false);
            collision.gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
