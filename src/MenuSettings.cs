/*
 * Writes first-run defaults in Start. ToStart then queues the highest unlocked level for loading
 * and shows the loading screen.
 */
using UnityEngine;

public class MenuSettings : MonoBehaviour
{
	public GameObject BackGroundLoading;
	public GameObject CanvasLoading;
	public GameObject CanvasMenu;
    public GameObject Key;
	private string textButtonStart;

	void Start() {
		
		// GetInt returns 0 for a missing key, so 0 means unset and both level keys start at 1.
		if (PlayerPrefs.GetInt("levelButton") == 0){
			PlayerPrefs.SetInt("levelButton", 1);
		}
		
		if (PlayerPrefs.GetInt("level") == 0){
			PlayerPrefs.SetInt("level", 1);
		}
		
		// StartGame marks the first launch, so music is switched on once and a later Off choice is
		// kept.
		if (PlayerPrefs.GetInt("StartGame") == 0){
			PlayerPrefs.SetString("Music", "On");
			PlayerPrefs.SetInt("StartGame", 1);
		}
		
	}

	public void ToStart(){
		ButtonAudioSource.AudioButton();
		if (PlayerPrefs.GetInt("level") == 1){
			// Both branches copy the saved "level" into "levelButton" and hide the menu behind the
			// loading screen.
			PlayerPrefs.SetInt("levelButton", PlayerPrefs.GetInt("level"));
			BackGroundLoading.SetActive(true);
			CanvasLoading.SetActive(true);
			CanvasMenu.SetActive(false);
		}
		else{
			PlayerPrefs.SetInt("levelButton", PlayerPrefs.GetInt("level"));
			BackGroundLoading.SetActive(true);
			CanvasLoading.SetActive(true);
			CanvasMenu.SetActive(false);
		}
	}
}
