using UnityEngine;

/// <summary>
/// Sits on the door's first child. A bullet (an object whose name starts with "Bullet") that
/// hits it opens the door; Flash appears where the bullet was and the bullet is removed.
/// </summary>
public class BulletBreakDoor : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.name.StartsWith("Bullet"))
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            Instantiate(Flash, collider.gameObject.transform.position, Quaternion.identity);
            Destroy(collider.gameObject);
        }
    }
}
