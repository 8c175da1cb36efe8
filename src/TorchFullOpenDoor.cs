using UnityEngine;

/// <summary>
/// A torch to gather. Each one taken flashes and hides and adds one to LevelSettings.countTorch;
/// the third torch (countTorch already 2) opens the door.
/// </summary>
public class TorchFullOpenDoor : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            Take();
        }
    }

    // The level only enables the torches' colliders and leaves them solid, so the player meets
    // them by collision.
    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            Take();
        }
    }

    void Take()
    {
        // Checked before the increment, as in KeyColorFullOpenDoor.
        if (LevelSettings.countTorch >= 2)
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
        }
        Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
        gameObject.SetActive(false);
        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        LevelSettings.countTorch += 1;
    }
}
