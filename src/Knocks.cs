using UnityEngine;

/// <summary>
/// Sits beside the help button. KnocksVisible, which LevelSettings calls after every fifth death,
/// shows the object and plays its "Knocks" clip to draw the eye to the help button.
/// </summary>
public class Knocks : MonoBehaviour
{
    public void KnocksVisible()
    {
        gameObject.SetActive(true);
        GetComponent<Animation>().Play("Knocks");
    }
}
