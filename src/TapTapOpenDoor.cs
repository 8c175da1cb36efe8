using UnityEngine;

/// <summary>
/// Sits on the door's first child. Nine taps are counted; the tenth (and any after it) plays
/// LevelSettings.doorAnimPlay on the door, its parent. CopyPlayer reads and resets count.
/// </summary>
public class TapTapOpenDoor : MonoBehaviour
{
    public int count;

    void OnMouseDown()
    {
        if (count >= 9)
        {
            transform.parent.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
        }
        else
        {
            count++;
        }
    }
}
