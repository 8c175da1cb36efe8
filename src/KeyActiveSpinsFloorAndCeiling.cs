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
            // Each player entry adds another SpinsFloorAndCeilingGo component to both objects.
            SpinFloor.AddComponent<SpinsFloorAndCeilingGo>();
            SpinCeiling.AddComponent<SpinsFloorAndCeilingGo>();
        }
    }
}
