using UnityEngine;

/// <summary>
/// Sits on the door's first child in the code-lock levels. When the player runs into the door,
/// the code input (Castle) and its background are shown.
/// </summary>
public class CastleActive : MonoBehaviour
{
    public GameObject Castle;
    public GameObject CastleBackGround;

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            Castle.SetActive(true);
            CastleBackGround.SetActive(true);
        }
    }
}
