/*
 * Drives the rating panel's submit button. Each frame it enables the button and makes it opaque
 * while any of the first five StarsGold buttons is active. Otherwise it disables the button and
 * restores the starting colour. On click, an active fourth or fifth star opens the store page and
 * closes the star panel; otherwise the mail panel replaces it for written feedback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Rate : MonoBehaviour {
	public GameObject MailCanvas;
	public InputField Feedback;
	
	public GameObject StarCanvas;
	public Button[] StarsGold;
	private Image _image;
	Color color255;
	Color color127;

	void Start() {
    	_image = gameObject.GetComponent<Image>();
		// Both colours copy the starting colour, so color127 restores the look set in the scene.
		color255 = _image.color;
		color127 = _image.color;
    }
	
	void Update () {		
		// Reads indices 0 to 4, so StarsGold must hold at least five buttons.
		if (StarsGold[0].gameObject.activeSelf || StarsGold[1].gameObject.activeSelf || StarsGold[2].gameObject.activeSelf || StarsGold[3].gameObject.activeSelf || StarsGold[4].gameObject.activeSelf){
			gameObject.GetComponent<Button>().interactable = true;
			color255.a = 255;
			_image.color = color255;
			_image.transform.GetChild(0).GetComponent<Text>().color = color255;	
		}
		else
		{
			gameObject.GetComponent<Button>().interactable = false;
			_image.color = color127;
			_image.transform.GetChild(0).GetComponent<Text>().color = color127;
		}
	}
	
	public void ClickRate(){
		Feedback.text = string.Empty;
		// "StarGo" is set to 2 on every submit, whatever the rating.
		PlayerPrefs.SetInt("StarGo", 2);
		ButtonAudioSource.AudioButton();
		// Only indices 3 and 4 are checked; any other active star sends the player to the mail
		// panel.
		if (StarsGold[3].gameObject.activeSelf || StarsGold[4].gameObject.activeSelf){
	    	Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.OneLevelTwo");
			StarCanvas.GetComponent<Animator>().SetBool("Star", false);		
			LevelSettings.starCanvasFlag = false;
		}
		else{
			MailCanvas.GetComponent<Animator>().SetBool("Mail", false);
			MailCanvas.SetActive(true);
			StarCanvas.SetActive(false);
		}
	}
}
