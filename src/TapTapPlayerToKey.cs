using UnityEngine;

/// <summary>
/// Sits on the player. The fifth tap on the player drops the key out of his pocket: Key (the
/// key's position holder) is put at the player and the hidden key under it is shown.
/// </summary>
public class TapTapPlayerToKey : MonoBehaviour
{
    public GameObject Key;
    int countTap;

    void OnMouseDown()
    {
        countTap++;
        if (countTap == 5)
        {
            Key.transform.position = gameObject.transform.position;
            Key.SetActive(true);
            Key.transform.GetChild(0).gameObject.SetActive(true);
        }
    }
}
