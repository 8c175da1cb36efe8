/*
 * Pages LevelPanel one step right. ClickRight raises the shared count up to 15, saves it as
 * LevelCount and raises moveRight. Update moves the panel toward Points[count] at 3500 units per
 * second and clears the flag when it arrives.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TransferGoRight : MonoBehaviour
{
    public ValueForLevelMenu ValueForLevelMenu;
	public RectTransform LevelPanel;
	public RectTransform[] Points;
	int right;
	float speed = 3500;

	private void Update(){
		var step = speed * Time.deltaTime;
		if (ValueForLevelMenu.moveRight == true && LevelPanel.position == Points[right].position){
			ValueForLevelMenu.moveRight = false;
		}
		else if (ValueForLevelMenu.moveRight == true){
			LevelPanel.position = Vector2.MoveTowards(LevelPanel.position, Points[right].position, step);
		}

	}
	public void ClickRight(){
		// Since 14 still increments, count can reach 15, so Points needs sixteen entries.
		if (ValueForLevelMenu.count <= 14){
			ButtonAudioSource.AudioButton();
			ValueForLevelMenu.count++;
			right = ValueForLevelMenu.count;
			ValueForLevelMenu.moveRight = true;
			// Clearing moveLeft halts a slide TransferGoLeft has in progress, so only one
			// direction moves the panel.
			ValueForLevelMenu.moveLeft = false;
		}
		PlayerPrefs.SetInt("LevelCount", ValueForLevelMenu.count);
	}
}
