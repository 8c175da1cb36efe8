using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the camera. Every 3 seconds (scaled time) the player stops, as if the direction button
/// were released; he runs again only when a direction is pressed again.
/// </summary>
public class PlayerStop : MonoBehaviour
{
    public PlayerController playerController;
    float timeStop = 3f;

    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(timeStop);
            playerController.MoveStop();
        }
    }
}
