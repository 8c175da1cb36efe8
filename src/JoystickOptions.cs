/*
 * Shows the saved music and language settings as icons on the options buttons and lets the player
 * change them. Each icon is the Image on child 0 of its button, and both settings live only as
 * PlayerPrefs strings. MusicOnOff flips "Music" between On and Off and starts or stops the menu
 * track to match. LanguageOnOff steps "Language" through a fixed cycle and then has LangSys reload
 * the texts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class JoystickOptions : MonoBehaviour
{
    public Button ButtonMusic;
    public Button ButtonLanguage;
    public LangSystem LangSys;
    public GameObject MenuAudioObject;
    public Sprite MusicOn;
    public Sprite MusicOff;
    public Sprite LangRU;
    public Sprite LangEN;
    public Sprite LangIT;
    public Sprite LangFR;
    public Sprite LangSP;
    public Sprite LangGR;
    public Sprite LangPR;
    public Sprite LangJA;
    public Sprite LangCH;
    public Sprite LangKO;
    int languaNumber;

    /// <summary>
    /// Sets the icons once on load; later changes go through the click handlers, which swap the
    /// sprite themselves.
    /// </summary>
    void Start()
    {
		// An unset or unknown value matches neither branch, so the icon keeps the sprite set in
		// the scene.
		if (PlayerPrefs.GetString("Music") == "Off"){
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOff;
		}
		else if (PlayerPrefs.GetString("Music") == "On"){			
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOn;
		}
//Language
		if (PlayerPrefs.GetString("Language") == "RU"){
			// All ten language codes have an icon here, though LanguageOnOff only cycles through
			// seven of them.
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangRU;
		}
		else if (PlayerPrefs.GetString("Language") == "EN"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangEN;
		}
		else if (PlayerPrefs.GetString("Language") == "IT"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangIT;
		}
		else if (PlayerPrefs.GetString("Language") == "FR"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangFR;
		}
		else if (PlayerPrefs.GetString("Language") == "SP"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangSP;
		}
		else if (PlayerPrefs.GetString("Language") == "GR"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangGR;
		}
		else if (PlayerPrefs.GetString("Language") == "PR"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangPR;
		}
		else if (PlayerPrefs.GetString("Language") == "JA"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangJA;
		}
		else if (PlayerPrefs.GetString("Language") == "CH"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangCH;
		}
		else if (PlayerPrefs.GetString("Language") == "KO"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangKO;
		}
	}
    /// <summary>
    /// The click sound plays first. If Music is unset, neither branch runs, so nothing else
    /// changes.
    /// </summary>
    public void MusicOnOff(){
		ButtonAudioSource.AudioButton();
		if (PlayerPrefs.GetString("Music") == "Off"){			
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOn;
            PlayerPrefs.SetString("Music", "On");
			// Playing or stopping the menu track here gives immediate feedback; MenuAudio only
			// applies the setting on start.
			MenuAudioObject.GetComponent<AudioSource>().Play();
		}
		else if (PlayerPrefs.GetString("Music") == "On"){		
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOff;
            PlayerPrefs.SetString("Music", "Off");
            MenuAudioObject.GetComponent<AudioSource>().Stop();
		}	
	}
	/// <summary>
	/// The cycle is EN, RU, IT, SP, FR, GR, PR, then back to EN. JA, CH, KO and an unset value
	/// match no branch, so the setting and the icon stay as they were.
	/// </summary>
	public void LanguageOnOff(){
		ButtonAudioSource.AudioButton();
		if (PlayerPrefs.GetString("Language") == "EN"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangRU;
            PlayerPrefs.SetString("Language", "RU");
		}
		else if (PlayerPrefs.GetString("Language") == "RU"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangIT;
            PlayerPrefs.SetString("Language", "IT");
		}
		else if (PlayerPrefs.GetString("Language") == "IT"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangSP;
            PlayerPrefs.SetString("Language", "SP");
		}
		else if (PlayerPrefs.GetString("Language") == "SP"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangFR;
            PlayerPrefs.SetString("Language", "FR");
		}
		else if (PlayerPrefs.GetString("Language") == "FR"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangGR;
            PlayerPrefs.SetString("Language", "GR");
		}
		else if (PlayerPrefs.GetString("Language") == "GR"){
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangPR;
            PlayerPrefs.SetString("Language", "PR");
		}
		else if (PlayerPrefs.GetString("Language") == "PR"){		
			ButtonLanguage.transform.GetChild(0).GetComponent<Image>().sprite = LangEN;
            PlayerPrefs.SetString("Language", "EN");
		}
        // Runs after every click, even when no branch matched, so the texts always reload from the
        // stored value.
        LangSys.LangLoad();
	}
}
