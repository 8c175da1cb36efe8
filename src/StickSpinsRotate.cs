using UnityEngine;

/// <summary>
/// Turns the spike stick about z at speed degrees a second (scaled time). speed is read every
/// frame, so a level may set it after the stick is shown.
/// </summary>
public class StickSpinsRotate : MonoBehaviour
{
    public float speed;

    void Update()
    {
        transform.Rotate(0f, 0f, speed * Time.deltaTime);
    }
}
