using UnityEngine;

/// <summary>
/// A decoy key: it flashes and disappears when the player touches it, but opens nothing. The
/// death comes from its "Spine" tag, through PlayerController.
/// </summary>
public class KeyDestroy : MonoBehaviour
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
