/*
 * Makes the player collect coloured keys in a set order, using the shared LevelSettings.countTorch
 * as the number of keys already taken. A wrong sprite for the current step sets deadPlayer, and
 * from the third pickup on the door animation plays. Every pickup spawns a Flash, hides the key
 * and raises the count.
 */
using UnityEngine;

public class KeyColorFullOpenDoor : MonoBehaviour
{
    public GameObject Door;
    public GameObject Flash;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Player"))
        {
            // For the first key, Key_Shit or Key_Yellow is fatal; for the second, Key_Shit or
            // Key_Red; for the third, Key_Yellow or Key_Red. A sprite name outside these is never
            // fatal.
            if (LevelSettings.countTorch == 0)
            {
                if (gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Shit" || gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Yellow")
                {
                    LevelSettings.deadPlayer = true;
                }
            }
            else if (LevelSettings.countTorch == 1)
            {
                if (gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Shit" || gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Red")
                {
                    LevelSettings.deadPlayer = true;
                }
            }
            else if (LevelSettings.countTorch == 2)
            {
                if (gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Yellow" || gameObject.GetComponent<SpriteRenderer>().sprite.name == "Key_Red")
                {
                    LevelSettings.deadPlayer = true;
                }
            }
            if(LevelSettings.countTorch >= 2)
            {
                Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            }
            Instantiate(Flash, gameObject.transform.position, Quaternion.identity);
            gameObject.SetActive(false);
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
            LevelSettings.countTorch += 1;
        }
    }
}
