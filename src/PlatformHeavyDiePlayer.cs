using UnityEngine;

/// <summary>
/// Sits on Platforms. When the player (the object with PlayerController) enters its trigger, the
/// platforms start to fall, faster and faster (9.81 units/s²). The first collision while falling
/// ends the fall; if it is the player, LevelSettings.deadPlayer is set.
/// </summary>
public class PlatformHeavyDiePlayer : MonoBehaviour
{
    float gravity = 9.81f;
    float fallSpeed;
    bool falling;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.GetComponent<PlayerController>())
        {
            falling = true;
        }
    }

    void OnCollisionEnter2D(Collision2D collis)
    {
        if (falling)
        {
            if (collis.gameObject.GetComponent<PlayerController>())
            {
                LevelSettings.deadPlayer = true;
            }
            falling = false;
        }
    }

    void Update()
    {
        if (falling)
        {
            fallSpeed += gravity * Time.deltaTime;
            transform.Translate(new Vector3(0f, -fallSpeed * Time.deltaTime, 0f));
        }
    }
}
