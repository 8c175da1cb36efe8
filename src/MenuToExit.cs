/*
 * Opens and closes the main menu's exit, rating and mail panels. A panel opens by setting an
 * animator bool, and BackGround is switched on behind the exit and rating panels. The Starting*
 * methods clear the bool, except for mail, and reactivate the starting menu. Update opens the exit
 * dialog on Escape, the Android back key, only while the starting menu is showing and no other
 * panel is.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuToExit : MonoBehaviour
{
	public GameObject CastleMenu;
	public GameObject CanvasExit;
	public GameObject CanvasStar;
	public GameObject CanvasStartingMenu;
	public GameObject CanvasMail;

	public Animator StarAnimator;
	public Animator ExitAnimator;
	public Animator MailAnimator;

	public GameObject BackGround;
	public GameObject MyBanner;

	public void ExitOpenCanvas(){
		ButtonAudioSource.AudioButton();
		CanvasExit.SetActive(true);
		// The exit panel is made active before its animator bool is set, so its animation has an
		// active object to run on.
		ExitAnimator.SetBool("Exit", true);
		BackGround.SetActive(true);
	}

	public void StarOpenCanvas(){
		ButtonAudioSource.AudioButton();
		CanvasStar.SetActive(true);	
		StarAnimator.SetBool("Star", true);
		// Children 5 to 9 of "Stars" are hidden each time the panel opens, so "Stars" needs at
		// least ten children.
		CanvasStar.transform.FindChild("Stars").GetChild(5).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(6).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(7).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(8).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(9).gameObject.SetActive(false);
		BackGround.SetActive(true);
	}

	public void StartingOpenCanvasForStar(){
		ButtonAudioSource.AudioButton();
		// Closing clears the animator bool and shows the starting menu. The star canvas and
		// BackGround are not deactivated here.
		StarAnimator.SetBool("Star", false);
		CanvasStartingMenu.SetActive(true);
	}

	public void StartingOpenCanvasForExit(){
		ButtonAudioSource.AudioButton();
		ExitAnimator.SetBool("Exit", false);
		CanvasStartingMenu.SetActive(true);
	}
	
	public void StartingOpenCanvasForMail(){
		ButtonAudioSource.AudioButton();
		// Unlike the other close handlers, this sets the Mail bool to true.
		MailAnimator.SetBool("Mail", true);
		CanvasStartingMenu.SetActive(true);
	}
	
	public void ExitYes(){
		// Plays the click and starts closing the dialog before the application quits.
		StartingOpenCanvasForExit();
		Application.Quit();
	}
	
	void Update (){
		// Each condition keeps Escape from stacking the exit dialog on another open panel.
		if (Input.GetKeyDown(KeyCode.Escape) && CanvasStar.activeSelf == false && CanvasStartingMenu.activeSelf == true && CanvasMail.activeSelf == false && CastleMenu.activeSelf == false){
			ExitOpenCanvas();
		}
	}
}
