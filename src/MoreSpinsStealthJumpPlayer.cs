using UnityEngine;

/// <summary>
/// Sits on the camera. PlayerController flips platformStealth on each jump; every frame MoreSpins
/// shows while the flag is false and SpinsForKey while it is true, the other hidden.
/// </summary>
public class MoreSpinsStealthJumpPlayer : MonoBehaviour
{
    public PlayerController CurrentPlayerController;
    public GameObject MoreSpins;
    public GameObject SpinsForKey;

    void Update()
    {
        MoreSpins.SetActive(!CurrentPlayerController.platformStealth);
        SpinsForKey.SetActive(CurrentPlayerController.platformStealth);
    }
}
