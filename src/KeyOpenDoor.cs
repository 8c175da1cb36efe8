using UnityEngine;

/// <summary>
/// The regular key: when something tagged "Player" touches it, the door plays
/// LevelSettings.doorAnimPlay, Flash appears at the key and the key is hidden. Solid keys (with a
/// body and no trigger) reach the door's first child by collision, so both contacts count.
/// </summary>
public class KeyOpenDoor : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            OpenDoor();
        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            OpenDoor();
        }
    }

    void OpenDoor()
    {
        Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
        Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
        gameObject.SetActive(false);
        // CopyPlayer reads a disabled renderer on the scene key as "key taken".
        gameObject.GetComponent<SpriteRenderer>().enabled = false;
    }
}
