using UnityEngine;

/// <summary>
/// Sits on a platform. While the player (the object with PlayerController) touches it, the
/// platform rises 1 unit a second; it stops when he leaves.
/// </summary>
public class PlatformUp : MonoBehaviour
{
    protected float speed = 1f;
    bool playerOn;

    void OnCollisionEnter2D(Collision2D collis)
    {
        if (collis.gameObject.GetComponent<PlayerController>())
        {
            playerOn = true;
        }
    }

    void OnCollisionExit2D(Collision2D collis)
    {
        if (collis.gameObject.GetComponent<PlayerController>())
        {
            playerOn = false;
        }
    }

    void Update()
    {
        if (playerOn)
        {
            transform.Translate(new Vector3(0f, speed * Time.deltaTime, 0f));
        }
    }
}
