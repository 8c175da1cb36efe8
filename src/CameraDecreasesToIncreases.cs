using UnityEngine;

/// <summary>
/// Sits on the camera. The view shrinks and grows back in turn: orthographicSize goes from its
/// value at Start up to twice that, then back down, 0.5 a second (scaled time). ReturnSettings
/// puts the size back to its starting value, shrinking again.
/// </summary>
public class CameraDecreasesToIncreases : MonoBehaviour
{
    float speed = 0.5f;
    float startSize;
    bool decreases = true;
    Camera cameraGame;

    void Start()
    {
        cameraGame = GetComponent<Camera>();
        startSize = cameraGame.orthographicSize;
    }

    void Update()
    {
        if (decreases)
        {
            cameraGame.orthographicSize += speed * Time.deltaTime;
            if (cameraGame.orthographicSize >= startSize * 2)
            {
                cameraGame.orthographicSize = startSize * 2;
                decreases = false;
            }
        }
        else
        {
            cameraGame.orthographicSize -= speed * Time.deltaTime;
            if (cameraGame.orthographicSize <= startSize)
            {
                cameraGame.orthographicSize = startSize;
                decreases = true;
            }
        }
    }

    public void ReturnSettings()
    {
        cameraGame.orthographicSize = startSize;
        decreases = true;
    }
}
