/*
 * On player contact, activates the floor and ceiling objects and attaches SpinsFloorAndCeilingGo
 * to both of them.
 */
using UnityEngine;

public class KeyActiveSpinsFloorAndCeiling : MonoBehaviour
{
    public GameObject SpinFloor;
    public GameObject SpinCeiling;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            SpinFloor.SetActive(true);
            SpinCeiling.SetActive(true);
            // Only the floor is checked, so once the first pair of components exists, repeated
            // triggers add no second copy to either object.
            if (SpinFloor.GetComponent<SpinsFloorAndCeilingGo>() == null)
            {
                SpinFloor.AddComponent<SpinsFloorAndCeilingGo>();
                SpinCeiling.AddComponent<SpinsFloorAndCeilingGo>();
            }
        }
    }
}
