using UnityEngine;

/// <summary>
/// Sits on the camera. The view keeps shrinking: orthographicSize grows 0.2 a second (scaled
/// time). ReturnSettings puts the size back to its value at Start, and the shrinking starts over.
/// </summary>
public class CameraDecreases : MonoBehaviour
{
    float speed = 0.2f;
    float startSize;
    Camera cameraGame;

    void Start()
    {
        cameraGame = GetComponent<Camera>();
        startSize = cameraGame.orthographicSize;
    }

    void Update()
    {
        cameraGame.orthographicSize += speed * Time.deltaTime;
    }

    public void ReturnSettings()
    {
        cameraGame.orthographicSize = startSize;
    }
}
