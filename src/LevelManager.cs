/*
 * Builds the level-select grid on start. It numbers each Level, creates one button per level under
 * Spacer, and unlocks the buttons up to the saved "level". A click stores the chosen number as
 * "levelButton" and swaps the level canvas for the loading screen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LevelManager : MonoBehaviour
{
	public GameObject BackGroundLoading;
	public GameObject CanvasLoading;
	public GameObject CanvasLevels;
	public Transform Spacer;
	public GameObject levelButton;
	public int startingShowTextLevel;
	public Level[] LevelList;

	void Start() {
		FillList();
	}

	void FillList() {

		// Numbers continue from startingShowTextLevel. From 0, three levels get "1", "2" and "3",
		// and the field itself ends at 3.
		for (int i = 0; i < LevelList.Length; i++) {
			startingShowTextLevel++;
			LevelList[i].LevelText = startingShowTextLevel.ToString();
		}

		foreach (Level level in LevelList){
			GameObject buttonObject = Instantiate(levelButton);
			LevelButton button = buttonObject.GetComponent<LevelButton>();
			button.LevelText.text = level.LevelText;
			button.LevelText.enabled = false;
			
			// A saved level of 5 unlocks buttons 1 to 5. Locked buttons keep their label hidden
			// and the Locked overlay shown, and IsInteractable keeps its serialized value.
			if (PlayerPrefs.GetInt("level") >= Convert.ToInt32(level.LevelText)){
				level.IsInteractable = true;
				button.Locked.SetActive(false);
				button.LevelText.enabled = true;
			}
			button.GetComponent<Button>().interactable = level.IsInteractable;
		
			// The lambda captures this button and parses its label when clicked, so each button
			// loads its own number.
			button.GetComponent<Button>().onClick.AddListener(() => LoadLevel(Convert.ToInt32(button.LevelText.text)));


			// Passing false keeps the prefab's local position and scale, so the Spacer layout
			// places it.
			buttonObject.transform.SetParent(Spacer,false);
		}

	}

	void LoadLevel(int level){
		ButtonAudioSource.AudioButton();
		// Both branches store the number and switch to the loading screen in the same way.
		if (level == 1){
			PlayerPrefs.SetInt("levelButton", level);
			BackGroundLoading.SetActive(true);			
			CanvasLoading.SetActive(true);
			CanvasLevels.SetActive(false);
		}
		else{				
			PlayerPrefs.SetInt("levelButton", level);
			BackGroundLoading.SetActive(true);
			CanvasLoading.SetActive(true);
			CanvasLevels.SetActive(false);
		}
	}
	
	[System.Serializable]
	public class Level{
        public string LevelText;
		public bool IsInteractable;
	}
}
