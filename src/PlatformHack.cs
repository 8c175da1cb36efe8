using UnityEngine;

/// <summary>
/// Sits on the player. Landing on a platform (an object whose name holds "Platform", lying below
/// the player) makes the player its child, so he rides along when it moves; leaving that platform
/// detaches him. The player's tag plays no part, and the Level ground is never a parent.
/// </summary>
public class PlatformHack : MonoBehaviour
{
    void OnCollisionEnter2D(Collision2D collis)
    {
        if (collis.gameObject.name.Contains("Platform") && collis.transform.position.y < transform.position.y)
        {
            transform.SetParent(collis.transform, true);
        }
    }

    void OnCollisionExit2D(Collision2D collis)
    {
        if (transform.parent == collis.transform)
        {
            transform.SetParent(null, true);
        }
    }
}
