/*
 * When the player enters the trigger, activates SpinsLeftAndRight and plays the LevelSpinRight
 * clip on its Animation component.
 */
using UnityEngine;

public class KeyActiveSpinRight : MonoBehaviour
{
    public GameObject SpinsLeftAndRight;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            SpinsLeftAndRight.SetActive(true);
            SpinsLeftAndRight.GetComponent<Animation>().Play("LevelSpinRight");
        }
    }
}
