/*
 * Each of the four methods plays the button click and then opens an external social-media link
 * with Application.OpenURL.
 */
using UnityEngine;

public class Social : MonoBehaviour
{
    
	public void VK(){
		ButtonAudioSource.AudioButton();
		Application.OpenURL("http://links.example/vkStudio");
	}
	
	public void Twitter(){
		ButtonAudioSource.AudioButton();
		Application.OpenURL("http://links.example/twStudio");
	}
	
	public void Facebook(){
		ButtonAudioSource.AudioButton();
		Application.OpenURL("http://links.example/fbStudio");
	}
	
	public void Telegram(){
		ButtonAudioSource.AudioButton();
		Application.OpenURL("http://links.example/tgStudio");
	}
}
