/*
 * Picking up this key spawns a Flash, reveals Key and deactivates this key.
 */
using UnityEngine;

public class KeyToKey : MonoBehaviour
{
    public GameObject Key;
    public GameObject Flash;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);            
            Key.SetActive(true);
            // A Key named exactly Key also gets its SpriteRenderer enabled, because activating an
            // object does not re-enable a renderer that was switched off.
            if(Key.name != "Key")
            {
                Key.SetActive(true);
            }
            else
            {
                Key.GetComponent<SpriteRenderer>().enabled = true;
            }
            gameObject.SetActive(false);
        }
    }
}
