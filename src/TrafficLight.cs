using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the traffic light, whose children 0, 1 and 2 are its red, yellow and green lamps. It
/// shows red 3 s, green 3 s, yellow 1 s, and again. Running (PlayerController.move not 0) while
/// the light is not green sets LevelSettings.deadPlayer. CopyPlayer removes it on death.
/// </summary>
public class TrafficLight : MonoBehaviour
{
    PlayerController playerController;
    bool green;

    void Start()
    {
        playerController = GameObject.Find("Player").GetComponent<PlayerController>();
        StartCoroutine(Lights());
    }

    IEnumerator Lights()
    {
        while (true)
        {
            Lamp(0);
            yield return new WaitForSeconds(3f);
            Lamp(2);
            yield return new WaitForSeconds(3f);
            Lamp(1);
            yield return new WaitForSeconds(1f);
        }
    }

    void Lamp(int number)
    {
        for (int i = 0; i < 3; i++)
        {
            transform.GetChild(i).gameObject.SetActive(i == number);
        }
        green = number == 2;
    }

    void Update()
    {
        if (!green && playerController.move != 0f)
        {
            LevelSettings.deadPlayer = true;
        }
    }
}
