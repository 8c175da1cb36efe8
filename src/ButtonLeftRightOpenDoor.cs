using UnityEngine;

/// <summary>
/// Sits on the camera. The door starts open; when the player turns to run right (towards it) the
/// door closes, and when he runs left (pretends to leave) it opens. Each animation plays once per
/// change of direction.
/// </summary>
public class ButtonLeftRightOpenDoor : MonoBehaviour
{
    public PlayerController playerController;
    public GameObject Door;
    // The level opens the door at start, as if the player had last run left.
    float lastMove = -1f;

    void Update()
    {
        if (playerController.move == -1f && lastMove != -1f)
        {
            Door.GetComponent<Animation>().Play("DoorOpen");
            lastMove = -1f;
        }
        else if (playerController.move == 1f && lastMove != 1f)
        {
            Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
            lastMove = 1f;
        }
    }
}
