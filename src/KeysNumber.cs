/*
 * Builds a code from the digits shown on collected keys: each pickup appends the text of its first
 * child's TextMesh to LevelSettings.numberLevel.
 */
using UnityEngine;

public class KeysNumber : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            LevelSettings.numberLevel += transform.GetChild(0).GetComponent<TextMesh>().text;
            // Once three or more characters are collected, the code is compared with
            // LevelSettings.localLevel; keys 1, 0 and 5 give the code 105. Every later pickup
            // compares again.
            if (LevelSettings.numberLevel.Length >= 3)
            {
                if (LevelSettings.numberLevel == LevelSettings.localLevel)
                {
                    Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
                }
                else
                {
                    LevelSettings.deadPlayer = true;
                }
            }
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
