using UnityEngine;

/// <summary>
/// Sits on the player. A key fired by the gun (tagged "Key") opens the door when it reaches the
/// player: Flash appears where the key was and the key is removed. The scene key is kept out by
/// its level (retagged or hidden).
/// </summary>
public class PlayerOpenDoor : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Key"))
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            Instantiate(Flash, collider.gameObject.transform.position, Quaternion.identity);
            Destroy(collider.gameObject);
        }
    }
}
