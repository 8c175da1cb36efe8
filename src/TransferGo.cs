/*
 * Slides LevelPanel between four anchors, Point_0 to Point_3, whose index is the count on the
 * shared ValueForLevelMenu. A click picks the next anchor, sets the direction flag and disables
 * the opposite button. Update moves the panel at 5000 units per second, and on arrival it changes
 * count and re-enables that button.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TransferGo : MonoBehaviour
{	
    public ValueForLevelMenu ValueForLevelMenu;
	public RectTransform LevelPanel;
	public RectTransform Point_1;
	public RectTransform Point_2;
	public RectTransform Point_3;
	public RectTransform Point_0;
	/// <summary>
	/// Stays null until the first click sets a target, which Update needs before it moves.
	/// </summary>
	RectTransform Point;
	bool move;
	float speed = 5000;
	void Update(){
		if(move){
			LevelPanel.position = Vector2.MoveTowards(LevelPanel.position, Point.position, speed * Time.deltaTime);
			// MoveTowards stops at the target instead of passing it, and Vector3 equality allows a
			// tiny tolerance, so arrival is caught.
			if(LevelPanel.position == Point.position){
				move = false;
				if (ValueForLevelMenu.moveRight){
					// The cap keeps count at most 3. Reaching 1 shows the left button again after
					// leaving the first anchor.
					if (ValueForLevelMenu.count <= 2){
						ValueForLevelMenu.count++;
                    }
					if (ValueForLevelMenu.count == 1){
						ValueForLevelMenu.ButtonLeft.gameObject.SetActive(true);
                    }
					ValueForLevelMenu.moveRight = false;
					ValueForLevelMenu.ButtonLeft.interactable = true;
				}
				if (ValueForLevelMenu.moveLeft){
					// The guard keeps count at least 0. Reaching 2 shows the right button again
					// after leaving the last anchor.
					if (ValueForLevelMenu.count >= 1){
						ValueForLevelMenu.count--;
					}
					if (ValueForLevelMenu.count == 2){
						ValueForLevelMenu.ButtonRight.gameObject.SetActive(true);
                    }
					ValueForLevelMenu.moveLeft = false;
					ValueForLevelMenu.ButtonRight.interactable = true;
				}
			}
		}
	}
	public void ClickRight(){
		if (ValueForLevelMenu.count != 3){
			// Disabling the left button while the panel slides blocks a reverse click, which would
			// retarget mid-move.
			ValueForLevelMenu.ButtonLeft.interactable = false;
			ValueForLevelMenu.moveRight = true;
			move = true;
		}
		// The target is the anchor after count: count 1 targets Point_2. At count 3 no target is
		// set and nothing moves.
		if (ValueForLevelMenu.count == 0){
			Point = Point_1;
		}
		else if (ValueForLevelMenu.count == 1){
			Point = Point_2;
		}
		else if (ValueForLevelMenu.count == 2){
			Point = Point_3;
		}
	}
	public void ClickLeft(){
		if (ValueForLevelMenu.count != 0){
			ValueForLevelMenu.ButtonRight.interactable = false;
			ValueForLevelMenu.moveLeft = true;
			move = true;
		}
		if (ValueForLevelMenu.count == 1){
			// The target is the anchor before count: count 2 targets Point_1. At count 0 nothing
			// moves.
			Point = Point_0;
		}
		else if (ValueForLevelMenu.count == 2){
			Point = Point_1;
		}
		else if (ValueForLevelMenu.count == 3){
			Point = Point_2;
		}
	}
}
