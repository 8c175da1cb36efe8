/*
 * Mails the input field's text, using a Russian subject when Language is RU and an English subject
 * otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Demo : MonoBehaviour 
{
	public InputField Body;

	public void SendMail()
	{
		if (PlayerPrefs.GetString ("Language") == "RU")
		{
			Mail.SendMail("feedback@game.example", "Обратная связь - One Level 2" , Body.text);
		}
		else 
		{
			Mail.SendMail("feedback@game.example", "Feedback - One Level 2" , Body.text);
		}
	}
}
