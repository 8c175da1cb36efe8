/*
 * Runs a three-step controls tutorial whose text is localised from the "Language" string in
 * PlayerPrefs. Start saves two colours, places the hint arrows at the lower-left and shows a
 * heading. Each Click then calls VisibleButton, PointerMove and Language with the current counter
 * before incrementing it, so all three act on the same step. Clicks one to three show the Jump,
 * Pause and Help steps in turn, and every later click hides the instruction canvas and background
 * and shows the loading ones. A language code with no branch leaves the text as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageInstruction : MonoBehaviour
{
	public GameObject BackGroundLoading;
	public GameObject BackGroundInstruction;
	public GameObject CanvasLoad;
	public GameObject CanvasInstruction;
	public Image Left;
	public Image Right;
	public Image Jump;
	public Image Help;
	public Image Pause;
	public RectTransform Chel;
	public RectTransform Pointer;
	public RectTransform Directions;
	public RectTransform UpPosition;
	public RectTransform DownPosition;
	public Text TextInstructions;	
	public Font fontEN;
	public Font fontRU;
	public Font fontIT;
	public Font fontFR;
	public Font fontSP;
	public Font fontGR;
	public Font fontPR;
	public Font fontJA;
	public Font fontCH;
	public Font fontKO;
	
	Image _image;
	/// <summary>
	/// Full-opacity highlight colour, built in Start from Chel's colour.
	/// </summary>
	private Color color255;
	/// <summary>
	/// Dimmed colour, taken from Jump's colour at start and given to buttons whose step is over.
	/// </summary>
	private Color color60;
	
	/// <summary>
	/// Tutorial step: 0, 1 and 2 select the Jump, Pause and Help steps, and 3 or more means the
	/// tutorial is over. It is public, so a value set elsewhere changes which step the next click
	/// shows.
	/// </summary>
	public int counter = 0;

	void Start(){
		// Both colours are read before any button is recoloured, so color60 is Jump's colour as
		// placed in the scene.
		color255 = Chel.GetComponent<Image> ().color;
		color60 = Jump.color;
		// Unity renders any alpha of 1 or more as fully opaque, so color255 is Chel's colour with
		// no transparency.
		color255.a = 255;
		Pointer.GetComponent<Animation>().Play("PointerLeftDown");
		// Anchoring both corners at (0,0) pins Directions to the lower-left, matching the
		// "PointerLeftDown" animation.
		Directions.anchorMax = Vector2.zero;
		Directions.anchorMin = Vector2.zero;
		Directions.localPosition = DownPosition.localPosition;


		// Each check is a separate if on the same saved code, so at most one branch sets the
		// heading.
		if(PlayerPrefs.GetString("Language") == "RU"){
			TextInstructions.font = fontRU;
			TextInstructions.text = "Управление";
		}
		if (PlayerPrefs.GetString("Language") == "EN"){
			TextInstructions.font = fontEN;
			TextInstructions.text = "Control";
		}
		if(PlayerPrefs.GetString("Language") == "IT"){
			TextInstructions.font = fontIT;
			TextInstructions.text = "Controlli";
		}
		if(PlayerPrefs.GetString("Language") == "FR"){
			TextInstructions.font = fontFR;
			TextInstructions.text = "Commande";
		}
		if(PlayerPrefs.GetString("Language") == "SP"){
			TextInstructions.font = fontSP;
			TextInstructions.text = "Gestión";
		}
		if(PlayerPrefs.GetString("Language") == "GR"){
			TextInstructions.font = fontGR;
			TextInstructions.text = "Optionen";
		}
		if(PlayerPrefs.GetString("Language") == "PR"){
			TextInstructions.font = fontPR;
			TextInstructions.text = "Guiar";
		}
		if(PlayerPrefs.GetString("Language") == "JA"){
			TextInstructions.font = fontJA;
			TextInstructions.text = "管理";
		}
		if(PlayerPrefs.GetString("Language") == "CH"){
			TextInstructions.font = fontCH;
			TextInstructions.text = "操纵";
		}
		if(PlayerPrefs.GetString("Language") == "KO"){
			TextInstructions.font = fontKO;
			TextInstructions.text = "관리";
		}
	}

	/// <summary>
	/// Called from outside, for example by a UI button. Steps advance only while counter is 0 to 2.
	/// </summary>
	public void Click(){
		if (counter <= 2) {
			VisibleButton ();
			PointerMove ();
			Language ();
			counter++;
		} else {
			// Counter is not reset here, so the fourth and later clicks all repeat this canvas
			// switch instead of restarting the tutorial.
			CanvasLoad.SetActive (true);
			BackGroundLoading.SetActive (true);
			CanvasInstruction.SetActive (false);
			BackGroundInstruction.SetActive (false);
		}
	}
	
	/// <summary>
	/// Highlights the control for the current step and dims the one from the previous step. Step 0
	/// dims both Left and Right, which the starting pointer covered.
	/// </summary>
	private void VisibleButton(){
		if (counter == 0) {
			Jump.color = color255;
			Left.color = color60;
			Right.color = color60;
		} else if (counter == 1) {
			Pause.color = color255;
			Jump.color = color60;
		} else if (counter == 2) {
			Help.color = color255;
			Pause.color = color60;
		}
	}
	/// <summary>
	/// Moves the arrow group to the next screen corner and plays the matching pointer animation.
	/// Step 0 goes bottom-right (anchor 1,0), step 1 goes top-right (1,1), and step 2 goes top-left
	/// (0,1).
	/// </summary>
	private void PointerMove(){
		if (counter == 0) {
			Directions.localPosition = DownPosition.localPosition;
			Directions.anchorMax = Vector2.right;
			Directions.anchorMin = Vector2.right;
			// Negating x mirrors the offset, so it sits inside the right edge as it sat inside the
			// left.
			Directions.anchoredPosition = new Vector2(-Directions.anchoredPosition.x, Directions.anchoredPosition.y);
			Pointer.GetComponent<Animation>().Play("PointerRightDown");
			// Flips Chel horizontally to face the right side. Step 2 flips it back.
			Chel.localScale = new Vector3(-1, 1, 1);
		} else if (counter == 1) {
			Directions.localPosition = UpPosition.localPosition;
			Directions.anchorMax = Vector2.one;
			Directions.anchorMin = Vector2.one;
			// Negating y mirrors the offset for the top edge.
			Directions.anchoredPosition = new Vector2(Directions.anchoredPosition.x, -Directions.anchoredPosition.y);
			Pointer.GetComponent<Animation>().Play("PointerRightUp");
		} else if (counter == 2) {
			Directions.localPosition = UpPosition.localPosition;
			Directions.anchorMax = Vector2.up;
			Directions.anchorMin = Vector2.up;
		
			Directions.anchoredPosition = new Vector2(-Directions.anchoredPosition.x, Directions.anchoredPosition.y);
			Pointer.GetComponent<Animation>().Play("PointerLeftUp");
			Chel.localScale = new Vector3(1, 1, 1);
		}
	}
	
	/// <summary>
	/// Sets the caption for the current step in the saved language: the Jump caption for step 0,
	/// Pause for step 1 and Help for step 2.
	/// </summary>
	private void Language(){
		if (PlayerPrefs.GetString("Language") == "RU") {
			if (counter == 0) {
				TextInstructions.text = "Прыжок";
			} else if (counter == 1) {
				TextInstructions.text = "Пауза";
			} else if (counter == 2) {
				TextInstructions.text = "Подсказка";
			}
		}

		if (PlayerPrefs.GetString("Language") == "EN") {
			if (counter == 0) {
				TextInstructions.text = "Jump";
			} else if (counter == 1) {
				TextInstructions.text = "Pause";
			} else if (counter == 2) {
				TextInstructions.text = "Help";
			}
		}
		if (PlayerPrefs.GetString("Language") == "IT") {
			if (counter == 0) {
				TextInstructions.text = "Salto";
			} else if (counter == 1) {
				TextInstructions.text = "Pausa";
			} else if (counter == 2) {
				TextInstructions.text = "Suggerimento";
			}
		}
		if (PlayerPrefs.GetString("Language") == "FR") {
			if (counter == 0) {
				TextInstructions.text = "Saut";
			} else if (counter == 1) {
				TextInstructions.text = "Pause";
			} else if (counter == 2) {
				TextInstructions.text = "Invite";
			}
		}
		if (PlayerPrefs.GetString("Language") == "SP") {
			if (counter == 0) {
				TextInstructions.text = "Salto";
			} else if (counter == 1) {
				TextInstructions.text = "Pausa";
			} else if (counter == 2) {
				TextInstructions.text = "Pista";
			}
		}
		if (PlayerPrefs.GetString("Language") == "GR") {
			if (counter == 0) {
				TextInstructions.text = "Sprung";
			} else if (counter == 1) {
				TextInstructions.text = "Pause";
			} else if (counter == 2) {
				TextInstructions.text = "Tip";
			}
		}
		if (PlayerPrefs.GetString("Language") == "PR") {
			if (counter == 0) {
				TextInstructions.text = "Salto";
			} else if (counter == 1) {
				TextInstructions.text = "Pause";
			} else if (counter == 2) {
				TextInstructions.text = "Dica";
			}
		}
		if (PlayerPrefs.GetString("Language") == "JA") {
			if (counter == 0) {
				TextInstructions.text = "飛躍";
			} else if (counter == 1) {
				TextInstructions.text = "絶え間";
			} else if (counter == 2) {
				TextInstructions.text = "ヒント";
			}
		}
		if (PlayerPrefs.GetString("Language") == "CH") {
			if (counter == 0) {
				TextInstructions.text = "跳跃";
			} else if (counter == 1) {
				TextInstructions.text = "停顿";
			} else if (counter == 2) {
				TextInstructions.text = "提示";
			}
		}
		if (PlayerPrefs.GetString("Language") == "KO") {
			if (counter == 0) {
				TextInstructions.text = "점프";
			} else if (counter == 1) {
				TextInstructions.text = "정지";
			} else if (counter == 2) {
				TextInstructions.text = "힌트";
			}
		}
	}
}
