/*
 * Runs a loading screen. It stops the music, sets the font and loading word for the stored
 * language, animates trailing dots, and fills a slider before loading the next scene. LoadText
 * cycles the text forever, while LoadWait waits 0.3 s and then starts LoadAsync, which grows the
 * slider and picks the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadingController : MonoBehaviour {

	public AudioSource music;

	public Slider Slider; 
	public GameObject KeyLoading;

	public Camera Camera;
	public Color color;

	public Text TextLoad;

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

	/// <summary>
	/// The default stays Loading (uppercased later) when the Language preference matches none of
	/// the codes.
	/// </summary>
	private string textLoadingLanguage = "Loading";
	void Start()
	{
		music.Stop ();

		LanguageFont ();
		StartCoroutine (LoadText ()); // текст (загрузка)
		StartCoroutine (LoadWait ());
		Camera.backgroundColor = color;
	}

	IEnumerator LoadWait()
	{
		yield return new WaitForSeconds (0.3f);
		StartCoroutine (LoadAsync ());
	}

	IEnumerator LoadText ()
	{
		while(true) 
		{
			yield return new WaitForSeconds(0.2f);
			// The cycle works only while the text exactly equals the uppercased word or the word
			// with up to three dots: LOADING, LOADING., LOADING.., LOADING..., and back, every 0.2
			// s. Any other text stops the cycle.
			if (TextLoad.text == textLoadingLanguage)
				TextLoad.text = textLoadingLanguage+".";
			else if (TextLoad.text == textLoadingLanguage + ".") 
				TextLoad.text = textLoadingLanguage+"..";
			else if (TextLoad.text == textLoadingLanguage + "..") 
				TextLoad.text = textLoadingLanguage+"...";
			else if (TextLoad.text == textLoadingLanguage + "...") 
				TextLoad.text = textLoadingLanguage;
		}
	}


	IEnumerator LoadAsync()
	{
		// Unity's Slider clamps its value to its maximum, so the value lands exactly on 1 (the
		// default maximum) and ends the loop. When each wait lasts one frame, filling from 0 takes
		// about 1.5 s.
		while (Slider.value != 1)
		{
			yield return new WaitForSeconds(0.01f);
			Slider.value += 0.65f * Time.deltaTime;
		}
		if (Slider.value == 1) 
		{
			KeyLoading.SetActive (false);

			// Only levelButton 1 together with the menu scene leads to comics; every other case
			// loads game.
			if (PlayerPrefs.GetInt ("levelButton") == 1)
			{
				if (Application.loadedLevelName == "menu")
					Application.LoadLevel ("comics");
				else
					Application.LoadLevel ("game");
			}
			else 
				Application.LoadLevel ("game");
		}
	}

	/// <summary>
	/// Each code is tested separately, and because the codes are distinct, at most one branch
	/// applies.
	/// </summary>
	void LanguageFont() // язык
	{
		if (PlayerPrefs.GetString ("Language") == "RU")
		{
			TextLoad.font = fontRU;
			textLoadingLanguage = "Загрузка";
		}
		
		if (PlayerPrefs.GetString ("Language") == "EN") 
		{
			TextLoad.font = fontEN;
			textLoadingLanguage = "Loading";
		}

		if (PlayerPrefs.GetString ("Language") == "IT") 
		{
			TextLoad.font = fontIT;
			textLoadingLanguage = "Caricamento in corso";
		}
		
		if (PlayerPrefs.GetString ("Language") == "FR") 
		{
			TextLoad.font = fontFR;
			textLoadingLanguage = "Chargement";
		}
		
		if (PlayerPrefs.GetString ("Language") == "SP") 
		{
			TextLoad.font = fontSP;
			textLoadingLanguage = "Cargando";
		}

		if (PlayerPrefs.GetString ("Language") == "GR") 
		{
			TextLoad.font = fontGR;
			textLoadingLanguage = "Wird geladen";
		}

		if (PlayerPrefs.GetString ("Language") == "PR") 
		{
			TextLoad.font = fontPR;
			textLoadingLanguage = "Carregando";
		}

		if (PlayerPrefs.GetString ("Language") == "JA") 
		{
			TextLoad.font = fontJA;
			textLoadingLanguage = "読み込み中";
		}
		
		if (PlayerPrefs.GetString ("Language") == "CH") 
		{
			TextLoad.font = fontCH;
			textLoadingLanguage = "裝載";
		}

		if (PlayerPrefs.GetString ("Language") == "KO") 
		{
			TextLoad.font = fontKO;
			textLoadingLanguage = "로딩";
		}

		// The word is uppercased before it is shown, so LoadText's comparisons match the displayed
		// text.
		textLoadingLanguage = textLoadingLanguage.ToUpper ();
		TextLoad.text = textLoadingLanguage;
	}
}
