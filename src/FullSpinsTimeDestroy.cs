/*
 * Deactivates FullSpins once a ten-second countdown passes zero. The timer then stays at 0 until
 * TimerTen restarts it.
 */
using UnityEngine;

public class FullSpinsTimeDestroy : MonoBehaviour
{
    public float timer = 10f;
    public GameObject FullSpins;
    void Update()
    {
        if(timer > 0)
        {
            timer -= Time.deltaTime;
        }
        if(timer < 0)
        {
            timer = 0;
            FullSpins.SetActive(false);
        }
    }
    public void TimerTen()
    {
        timer = 10;
    }
}
