using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The menu's language. On a first start nothing has stored "Language", so Awake stores the
/// device's language (EN for one the game has no code for). LangLoad puts the saved language's
/// font and word on each of the menu's labels; JoystickOptions calls it after a change.
/// </summary>
public class LangSystem : MonoBehaviour
{
	public Label[] Labels;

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
	/// Awake, so the code is stored before any Start reads it. JA, CH and KO can only be set here:
	/// the language button never reaches them.
	/// </summary>
	void Awake()
	{
		if (PlayerPrefs.GetString("Language") == ""){
			PlayerPrefs.SetString("Language", SystemCode());
		}
	}

	void Start()
	{
		LangLoad();
	}

	static string SystemCode()
	{
		switch (Application.systemLanguage){
			case SystemLanguage.Russian: return "RU";
			case SystemLanguage.Italian: return "IT";
			case SystemLanguage.French: return "FR";
			case SystemLanguage.Spanish: return "SP";
			case SystemLanguage.German: return "GR";
			case SystemLanguage.Portuguese: return "PR";
			case SystemLanguage.Japanese: return "JA";
			case SystemLanguage.Chinese: return "CH";
			case SystemLanguage.Korean: return "KO";
			default: return "EN";
		}
	}

	/// <summary>
	/// An unknown code, or a label without a word for it, leaves that label's font and text as they
	/// are.
	/// </summary>
	public void LangLoad()
	{
		string language = PlayerPrefs.GetString("Language");
		foreach (Label label in Labels){
			string word = label.Word(language);
			if (!string.IsNullOrEmpty(word)){
				label.Text.font = FontOf(language);
				label.Text.text = word;
			}
		}
	}

	Font FontOf(string language)
	{
		switch (language){
			case "RU": return fontRU;
			case "IT": return fontIT;
			case "FR": return fontFR;
			case "SP": return fontSP;
			case "GR": return fontGR;
			case "PR": return fontPR;
			case "JA": return fontJA;
			case "CH": return fontCH;
			case "KO": return fontKO;
			default: return fontEN;
		}
	}

	/// <summary>
	/// One label of the menu with its word in each language, set in the scene.
	/// </summary>
	[System.Serializable]
	public class Label
	{
		public Text Text;
		public string EN, RU, IT, FR, SP, GR, PR, JA, CH, KO;

		public string Word(string language)
		{
			switch (language){
				case "EN": return EN;
				case "RU": return RU;
				case "IT": return IT;
				case "FR": return FR;
				case "SP": return SP;
				case "GR": return GR;
				case "PR": return PR;
				case "JA": return JA;
				case "CH": return CH;
				case "KO": return KO;
				default: return null;
			}
		}
	}
}
