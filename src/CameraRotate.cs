using UnityEngine;

/// <summary>
/// Sits on the camera and turns it about z, 30 degrees a second (scaled time). ReturnSettings
/// puts the rotation back to its value at Start.
/// </summary>
public class CameraRotate : MonoBehaviour
{
    float speed = 30f;
    Quaternion startRotation;

    void Start()
    {
        startRotation = transform.rotation;
    }

    void Update()
    {
        transform.Rotate(0f, 0f, speed * Time.deltaTime);
    }

    public void ReturnSettings()
    {
        transform.rotation = startRotation;
    }
}
