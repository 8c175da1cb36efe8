/*
 * On click, and only when level 133 is either the saved level or the chosen one, saves KeyMenu as
 * true, shows Flash and destroys this object.
 */
using UnityEngine;

public class TouchKeyMenu : MonoBehaviour
{
    public GameObject Flash;
    public void ClickTorch()
    {
        if (PlayerPrefs.GetInt("level") == 133 || PlayerPrefs.GetInt("levelButton") == 133)
        {
            PlayerPrefs.SetString("KeyMenu", "true");
            Flash.SetActive(true);
            Destroy(gameObject);
        }
    }
}
