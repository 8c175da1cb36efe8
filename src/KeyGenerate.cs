/*
 * A click reveals Key. Removing the BoxCollider2D keeps further clicks from reaching OnMouseDown.
 */
using UnityEngine;

public class KeyGenerate : MonoBehaviour
{
    public GameObject Key;
    void OnMouseDown()
    {
        Destroy(GetComponent<BoxCollider2D>());
        Key.SetActive(true);
    }
}
