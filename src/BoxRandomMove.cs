using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on a box generator, whose first child is the box to copy. Every second it sends a copy
/// from the generator's height: DirectionXPos 0 drops it above the player ("Player"), 1 drops it
/// at a random x, 2 sends it up from a random x. Boxes move 3 units a second and are removed
/// after 12 units. DirectionXPos is set after the generator is shown, so it is read per box.
/// </summary>
public class BoxRandomMove : MonoBehaviour
{
    public int DirectionXPos;
    float timeBox = 1f;
    float speedBox = 3f;
    float distanceBox = 12f;
    // How far to each side of the generator a random box may start.
    float rangeX = 4f;
    GameObject box;
    GameObject player;
    readonly List<GameObject> boxes = new List<GameObject>();
    readonly System.Random random = new System.Random();

    void Start()
    {
        box = transform.GetChild(0).gameObject;
        box.SetActive(false);
        player = GameObject.Find("Player");
        StartCoroutine(Generate());
    }

    IEnumerator Generate()
    {
        while (true)
        {
            yield return new WaitForSeconds(timeBox);
            float x;
            if (DirectionXPos == 0)
            {
                x = player.transform.position.x;
            }
            else
            {
                x = transform.position.x + (float)(random.NextDouble() * 2 - 1) * rangeX;
            }
            GameObject copy = Instantiate(box, new Vector3(x, transform.position.y, transform.position.z), Quaternion.identity);
            copy.SetActive(true);
            boxes.Add(copy);
        }
    }

    void Update()
    {
        float direction = DirectionXPos == 2 ? 1f : -1f;
        foreach (GameObject copy in boxes.ToArray())
        {
            if (!copy)
            {
                boxes.Remove(copy);
                continue;
            }
            copy.transform.position = copy.transform.position + new Vector3(0f, direction * speedBox * Time.deltaTime, 0f);
            if (System.Math.Abs(copy.transform.position.y - transform.position.y) >= distanceBox)
            {
                boxes.Remove(copy);
                Destroy(copy);
            }
        }
    }
}
