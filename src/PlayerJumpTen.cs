using UnityEngine;

/// <summary>
/// Sits on the camera. Once PlayerController has counted 10 jumps, the door plays
/// LevelSettings.doorAnimPlay, one time only.
/// </summary>
public class PlayerJumpTen : MonoBehaviour
{
    public GameObject Door;
    public PlayerController playerController;
    bool doorOpen;

    void Update()
    {
        if (!doorOpen && playerController.countJumpToOpenDoor >= 10)
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            doorOpen = true;
        }
    }
}
