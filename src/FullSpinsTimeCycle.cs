/*
 * Toggles FullSpinsCycle on a repeating three-second rhythm with two alternating countdowns. When
 * timerStart runs out, the object is deactivated and timerEnd is armed; when timerEnd runs out,
 * the object is reactivated and timerStart is armed again.
 */
using UnityEngine;

public class FullSpinsTimeCycle : MonoBehaviour
{
    public GameObject FullSpinsCycle;
    public float timerStart = 3f;
    public float timerEnd;
    void Update()
    {
        if(timerStart > 0)
        {
            timerStart -= Time.deltaTime;
        }
        if(timerStart < 0)
        {
            timerStart = 0;
            FullSpinsCycle.SetActive(false);
            TimerEndThree();
        }
        if(timerEnd > 0)
        {
            timerEnd -= Time.deltaTime;
        }
        if(timerEnd < 0)
        {
            timerEnd = 0;
            FullSpinsCycle.SetActive(true);
            TimerStartThree();
        }
    }
    public void TimerStartThree()
    {
        timerStart = 3;
    }
    public void TimerEndThree()
    {
        timerEnd = 3;
    }
}
