/*
 * Forwards a bool to the MenuUI animator parameter, for example from a UI event.
 */
using UnityEngine;

public class MenuUIGo : MonoBehaviour
{
	public Animator MenuUIAnimator;
	
	public void MenuDirection(bool value){
		MenuUIAnimator.SetBool("MenuUI", value);
	}
}
