/*
 * When the player touches the key, turns Level and PlatformRight upside down, then hides the key.
 */
using UnityEngine;

public class KeyReverse : MonoBehaviour
{
    public GameObject Level;
    public GameObject PlatformRight;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            // An absolute scale is set rather than a toggle, so repeated triggers keep both
            // objects inverted.
            Level.transform.localScale = new Vector3(1, -1, 1);
            PlatformRight.transform.localScale = new Vector3(1, -1, 1);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
