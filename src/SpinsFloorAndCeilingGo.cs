using UnityEngine;

/// <summary>
/// Added to the floor and ceiling spikes when the key is taken. The spikes close in, moving 0.5
/// units a second towards the main camera's height. Once the game has been paused (timeScale 0)
/// and then resumed, the spikes are gone.
/// </summary>
public class SpinsFloorAndCeilingGo : MonoBehaviour
{
    float speed = 0.5f;
    bool paused;

    void Update()
    {
        if (Time.timeScale == 0)
        {
            paused = true;
        }
        else if (paused)
        {
            gameObject.SetActive(false);
            return;
        }
        Vector3 centre = new Vector3(transform.position.x, Camera.main.transform.position.y, transform.position.z);
        transform.position = Vector3.MoveTowards(transform.position, centre, speed * Time.deltaTime);
    }
}
