using UnityEngine;

/// <summary>
/// Sits on the door's first child. The third time the player runs into it, the door opens.
/// </summary>
public class DoorBoomBoomBoom : MonoBehaviour
{
    public GameObject Door;
    int countHit;

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            countHit++;
            if (countHit == 3)
            {
                Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            }
        }
    }
}
