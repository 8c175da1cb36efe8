/*
 * Holds the number label and lock overlay of one level-select button.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelButton : MonoBehaviour {
    public Text LevelText;
    public GameObject Locked;
}
