using UnityEngine;

/// <summary>
/// Sits on the camera. The camera and the spike wall LeaveLeftSpine (found by name; the level shows
/// it first) move right together at LevelSettings.speedWall units a second (scaled time), so the
/// picture leaves to the left and the wall chases the player. ReturnSettings puts both back where
/// they were at Start.
/// </summary>
public class CameraLeavesLeft : MonoBehaviour
{
    GameObject LeaveLeftSpine;
    Vector3 startCamera;
    Vector3 startSpine;

    void Start()
    {
        LeaveLeftSpine = GameObject.Find("LeaveLeftSpine");
        startCamera = transform.position;
        startSpine = LeaveLeftSpine.transform.position;
    }

    void Update()
    {
        Vector3 step = new Vector3(LevelSettings.speedWall * Time.deltaTime, 0f, 0f);
        transform.position = transform.position + step;
        LeaveLeftSpine.transform.position = LeaveLeftSpine.transform.position + step;
    }

    public void ReturnSettings()
    {
        transform.position = startCamera;
        LeaveLeftSpine.transform.position = startSpine;
    }
}
