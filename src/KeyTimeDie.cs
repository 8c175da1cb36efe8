/*
 * Counts down from 12 once per second on the TextMesh. At zero, spawns a Flash at Key, hides it
 * and ends the loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KeyTimeDie : MonoBehaviour
{
    private float timer = 12f;
    public TextMesh Text;
    public GameObject Key;
    public GameObject Flash;
    private void Start()
    {
        StartCoroutine(Time());
    }

    IEnumerator Time()
    {
        while (true)
        {
            Text.text = timer.ToString();
            // Subtracting whole seconds from 12 keeps the float exact, so the equality test
            // reaches 0 after twelve waits.
            if (timer == 0)
            {
                Instantiate(Flash, Key.transform.position, Quaternion.identity);
                Key.SetActive(false);
                Key.GetComponent<SpriteRenderer>().enabled = false;
                break;
            }
            yield return new WaitForSeconds(1);
            timer -= 1;
        }
    }
}
