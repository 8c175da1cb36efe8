/*
 * Pages LevelPanel one step left. ClickLeft lowers the shared count, never below 0, saves it as
 * LevelCount and raises moveLeft. Update moves the panel toward Points[count] at 3500 units per
 * second and clears the flag when it arrives.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TransferGoLeft : MonoBehaviour
{
    public ValueForLevelMenu ValueForLevelMenu;
	public RectTransform LevelPanel;
	public RectTransform[] Points;
	int left;
	float speed = 3500;

	private void Update(){
		var step = speed * Time.deltaTime;
		if (ValueForLevelMenu.moveLeft == true && LevelPanel.position == Points[left].position){
			ValueForLevelMenu.moveLeft = false;
		}
		else if (ValueForLevelMenu.moveLeft == true){
			LevelPanel.position = Vector2.MoveTowards(LevelPanel.position, Points[left].position, step);
		}

	}
	public void ClickLeft(){
		if (ValueForLevelMenu.count >= 1){	
			ButtonAudioSource.AudioButton();
			ValueForLevelMenu.count--;
			left = ValueForLevelMenu.count;
			ValueForLevelMenu.moveLeft = true;
			// TransferGoRight reads the same flags, so clearing moveRight halts its slide and this
			// one takes over.
			ValueForLevelMenu.moveRight = false;
		}
		// Saved even when count is already 0, so ValueForLevelMenu always restores the latest
		// page.
		PlayerPrefs.SetInt("LevelCount", ValueForLevelMenu.count);
	}
}
