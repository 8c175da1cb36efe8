using UnityEngine;

/// <summary>
/// Sits on the camera. While enabled, the player jumps again each time he is on the ground, as if
/// the jump button were pressed. Disabling the component stops the jumping.
/// </summary>
public class PlayerJumpJump : MonoBehaviour
{
    public PlayerController playerController;

    void Update()
    {
        if (playerController.isGround)
        {
            playerController.MoveJump();
        }
    }
}
