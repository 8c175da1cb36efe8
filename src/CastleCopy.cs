using UnityEngine;

/// <summary>
/// Sits on the door. The first time the door starts its "DoorOpen" clip while its lock (child 1)
/// is shown, a copy of Castle is left where the lock is, so the lock stays behind as the door
/// opens.
/// </summary>
public class CastleCopy : MonoBehaviour
{
    public GameObject Castle;
    bool copied;

    void Update()
    {
        if (!copied && gameObject.GetComponent<Animation>().IsPlaying("DoorOpen") && transform.GetChild(1).gameObject.activeSelf)
        {
            Instantiate(Castle, transform.GetChild(1).position, Quaternion.identity);
            copied = true;
        }
    }
}
