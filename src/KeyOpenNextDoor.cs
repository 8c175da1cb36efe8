/*
 * When the player touches it, advances the saved KeyPast preference from true to open. Any other
 * stored value is left unchanged.
 */
using UnityEngine;

public class KeyOpenNextDoor : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            if(PlayerPrefs.GetString("KeyPast") == "true")
            {
                PlayerPrefs.SetString("KeyPast", "open");
            }            
        }
    }
}
