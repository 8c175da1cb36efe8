using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the paging state the Transfer scripts share: count and the two direction flags. On its
/// first Update it restores count from the saved LevelCount and jumps this object to that point.
/// Each frame it then shows or hides the arrow images and NoticeRight by page: page 0 hides the
/// left arrow, and page 15 hides the right arrow and the notice.
/// </summary>
public class ValueForLevelMenu : MonoBehaviour
{
    public int count;
    public bool moveRight;
    public bool moveLeft;
    public Button ButtonRight;
    public Button ButtonLeft;
    public GameObject NoticeRight;
    public RectTransform[] Points;

    public bool flag;
    void Update()
    {
		// flag makes the restore run once; a saved LevelCount outside Points would make the lookup
		// fail.
		if (flag == false){
		    count = PlayerPrefs.GetInt("LevelCount");
			gameObject.transform.position = Points[PlayerPrefs.GetInt("LevelCount")].position;
			flag = true;
		}
		
		// Pages 2 to 13 match no branch, so the arrows keep whatever the last edge page set.
		if (count == 0){
            ButtonLeft.gameObject.GetComponent<Image>().enabled = false;
            ButtonLeft.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = false;
            ButtonRight.gameObject.transform.FindChild("Image").GetComponent<Image>().enabled = true;
            // NoticeRight is optional; it is only switched on when it is assigned and hidden.
            if (NoticeRight != null && NoticeRight.activeSelf == false) {
                NoticeRight.SetActive(true);
            }
        }
        else if (count == 1) {
            ButtonLeft.gameObject.GetComponent<Image>().enabled = true;
            ButtonLeft.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = true;
        }
        else if (count == 14) {
            ButtonRight.gameObject.GetComponent<Image>().enabled = true;
            ButtonRight.gameObject.transform.FindChild("Image").GetComponent<Image>().enabled = true;
            if (NoticeRight != null && NoticeRight.activeSelf == false) {
                NoticeRight.SetActive(true);
            }
        }
        else if (count == 15) {
            ButtonRight.gameObject.GetComponent<Image>().enabled = false;
            ButtonRight.gameObject.transform.FindChild("Image").GetComponent<Image>().enabled = false;
            if (NoticeRight != null && NoticeRight.activeSelf == true) {
                NoticeRight.SetActive(false);
            }
        }
    }
}
