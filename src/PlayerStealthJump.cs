using UnityEngine;

/// <summary>
/// Sits on the player. His sprite is hidden while he is off the ground (PlayerController.isGround
/// false) and shown again when he lands.
/// </summary>
public class PlayerStealthJump : MonoBehaviour
{
    PlayerController playerController;
    SpriteRenderer spriteRenderer;

    void Start()
    {
        playerController = GetComponent<PlayerController>();
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        spriteRenderer.enabled = playerController.isGround;
    }
}
