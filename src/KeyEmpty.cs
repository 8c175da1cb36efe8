/*
 * A key with no other effect: touching it as the player only spawns a Flash at its position and
 * hides it.
 */
using UnityEngine;

public class KeyEmpty : MonoBehaviour
{
    public GameObject Flash;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {            
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
