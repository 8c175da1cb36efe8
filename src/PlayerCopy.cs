/*
 * Makes a falling copy of the player that plays its sound when Music is On. Once it enters a
 * Ground trigger, it loses its Rigidbody2D and BoxCollider2D, fades out and destroys itself at
 * zero alpha.
 */
using UnityEngine;

public class PlayerCopy : MonoBehaviour
{

	SpriteRenderer _sprite;
	Color color;
	bool isGround;
	float speed = 0.3f;
	
	void Awake(){
		if (PlayerPrefs.GetString ("Music") == "On") {
			gameObject.GetComponent<AudioSource> ().Play ();
		}

	}
	void Start ()
	{
		_sprite = gameObject.GetComponent<SpriteRenderer> ();
		color = _sprite.color;
				
	}
	void Update ()
	{
		if (isGround == true) {
			if (color.a != 0f) {
				// At 0.3 alpha per second, a fully opaque copy fades out in about 3.3 seconds.
				color.a -= speed * Time.deltaTime;
			}
			if (color.a <= 0f) {
				Destroy (gameObject);
			}
			_sprite.color = color;
		}
	}
	
	void OnTriggerEnter2D (Collider2D collider)
	{
		if (collider.gameObject.CompareTag ("Ground")) {
			isGround = true;
			Destroy (GetComponent <Rigidbody2D> ());
			Destroy (GetComponent <BoxCollider2D> ());
		}

	}
}
