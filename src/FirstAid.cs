/*
 * When the player touches it, adds 15 seconds to the shared TimeBar timer, caps the timer at 30,
 * spawns a Flash effect and hides itself.
 */
using UnityEngine;

public class FirstAid : MonoBehaviour
{
    public GameObject Flash;

    public TimeBar timeBar;

    private void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            // Example: a timer of 20 becomes 35 and is clamped back to 30 below, while a timer of
            // 10 becomes 25.
            if (timeBar.timer <= 30)
            {
                timeBar.timer += 15;
            }
            if (timeBar.timer >= 30)
            {
                timeBar.timer = 30;
            }
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
