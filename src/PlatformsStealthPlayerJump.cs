using UnityEngine;

/// <summary>
/// Sits on the camera. PlayerController flips platformStealth on each jump; every frame the left
/// platform shows while the flag is false and the right one while it is true, the other hidden.
/// </summary>
public class PlatformsStealthPlayerJump : MonoBehaviour
{
    public PlayerController CurrentPlayerController;
    public GameObject PlatformLeft;
    public GameObject PlatformRight;

    void Update()
    {
        PlatformLeft.SetActive(!CurrentPlayerController.platformStealth);
        PlatformRight.SetActive(CurrentPlayerController.platformStealth);
    }
}
