/*
 * Each time the player enters, plays the DoorCloseTrap clip on Door; the key stays active and can
 * trigger it again.
 */
using UnityEngine;

public class KeyToDoorTrap : MonoBehaviour
{
    public GameObject Door;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            Door.GetComponent<Animation>().Play("DoorCloseTrap");
        }
    }
}
