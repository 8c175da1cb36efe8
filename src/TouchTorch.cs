/*
 * On click, and only when level 141 is either the saved level or the chosen one, saves Torch as
 * true, shows Flash and destroys this object.
 */
using UnityEngine;

public class TouchTorch : MonoBehaviour
{
    public GameObject Flash;
    public void ClickTorch()
    {
        if (PlayerPrefs.GetInt("level") == 141 || PlayerPrefs.GetInt("levelButton") == 141)
        {
            PlayerPrefs.SetString("Torch", "true");
            Flash.SetActive(true);
            Destroy(gameObject);
        }
    }
}
