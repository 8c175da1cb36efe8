/*
 * Passes the address, subject and body, plus a fixed extra message string, to the static sendMail
 * method of an Android Java plugin class.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mail : MonoBehaviour 
{
	public static void SendMail( string email, string subject, string body )
	{
		string message = "Send via...";
		using (AndroidJavaClass jc = new AndroidJavaClass( "com.mycompany.mail.Plugin" ))
		{
			jc.CallStatic( "sendMail", email, subject, body, message );
		}
	}
	
	void OnMailFinished( string result )
	{
		switch( result )
		{
		case "-1":

			break;
			
		case "2":

			break;
			
		default:
			
			break;
		}
	}
}
