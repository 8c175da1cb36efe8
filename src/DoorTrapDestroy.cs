using UnityEngine;

/// <summary>
/// Sits on the key. Taking it removes the trap door (DoorFake) that stands in front of the exit.
/// </summary>
public class DoorTrapDestroy : MonoBehaviour
{
    public GameObject DoorFake;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            Destroy(DoorFake);
        }
    }
}
