using UnityEngine;

/// <summary>
/// Sits on a platform with a Rigidbody2D. Each fixed step its x velocity follows the phone's tilt:
/// Input.acceleration.x times 5 units a second; the y velocity is kept.
/// </summary>
public class PlatformsAcceleration : MonoBehaviour
{
    float speed = 5f;
    Rigidbody2D platformRigidbody;

    void Start()
    {
        platformRigidbody = GetComponent<Rigidbody2D>();
    }

    void FixedUpdate()
    {
        platformRigidbody.velocity = new Vector2(Input.acceleration.x * speed, platformRigidbody.velocity.y);
    }
}
