/*
 * Cycles the SpriteRenderer through the first three entries of spritesKey every two seconds
 * without end, so the array needs at least three sprites.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KeyColorChange : MonoBehaviour
{
    public Sprite[] spritesKey;
    private void Start()
    {
        StartCoroutine(Change());
    }

    IEnumerator Change()
    {
        while (true)
        {
            // The sprite set in the scene is shown for the first two seconds, until index 0
            // replaces it.
            yield return new WaitForSeconds(2);
            gameObject.GetComponent<SpriteRenderer>().sprite = spritesKey[0];
            yield return new WaitForSeconds(2);
            gameObject.GetComponent<SpriteRenderer>().sprite = spritesKey[1];
            yield return new WaitForSeconds(2);
            gameObject.GetComponent<SpriteRenderer>().sprite = spritesKey[2];
        }
    }
}
