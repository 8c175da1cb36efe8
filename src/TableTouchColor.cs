using System;
using UnityEngine;

/// <summary>
/// Sits on the table. Each tap shows the next sprite of spritesTable, going round. While the
/// brown one shows ("Shit" in its name, as Key_Shit and colorShit) the door is open; tapping on
/// past it closes the door again.
/// </summary>
public class TableTouchColor : MonoBehaviour
{
    public Sprite[] spritesTable;
    public GameObject Door;
    int numberSprite = -1;
    bool doorOpen;

    void Start()
    {
        // Starts from the sprite the table shows, or before the first one if it is not in the set.
        numberSprite = Array.IndexOf(spritesTable, gameObject.GetComponent<SpriteRenderer>().sprite);
    }

    void OnMouseDown()
    {
        numberSprite = (numberSprite + 1) % spritesTable.Length;
        gameObject.GetComponent<SpriteRenderer>().sprite = spritesTable[numberSprite];
        if (spritesTable[numberSprite].name.Contains("Shit"))
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            doorOpen = true;
        }
        else if (doorOpen)
        {
            Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
            doorOpen = false;
        }
    }
}
