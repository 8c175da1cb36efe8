using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the player. His sprite is shown for 2 seconds, hidden for 2 seconds, and again, in
/// scaled time.
/// </summary>
public class PlayerStealsTime : MonoBehaviour
{
    float timeVisible = 2f;
    float timeInvisible = 2f;

    IEnumerator Start()
    {
        SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
        while (true)
        {
            yield return new WaitForSeconds(timeVisible);
            spriteRenderer.enabled = false;
            yield return new WaitForSeconds(timeInvisible);
            spriteRenderer.enabled = true;
        }
    }
}
