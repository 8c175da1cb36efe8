/*
 * Plays the object's AudioSource as soon as the object is created, but only when the saved Music
 * preference is On.
 */
using UnityEngine;

public class PlayerCopyCollider : MonoBehaviour {

	void Awake(){
		if (PlayerPrefs.GetString ("Music") == "On") {
			gameObject.GetComponent<AudioSource> ().Play ();
		}			
		
	}
	
	void OnTriggerEnter2D(Collider2D collider){
		if(collider.gameObject.CompareTag("Ground")){
		}
	}
	
}
