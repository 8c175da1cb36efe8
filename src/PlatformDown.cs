using UnityEngine;

/// <summary>
/// Sits on a platform. Like PlatformUp, but while the player touches it the platform sinks 1 unit
/// a second under his weight.
/// </summary>
public class PlatformDown : PlatformUp
{
    void Awake()
    {
        speed = -speed;
    }
}
