/*
 * Fades the sprite from the start at one alpha unit per second, so an opaque sprite takes about a
 * second. It then reloads the current scene once alpha reaches zero.
 */
using UnityEngine;

public class PlayerDeath : MonoBehaviour
{
	SpriteRenderer _sprite;
	Color color;
	bool isGround;
	float speed = 1f;

	void Start ()
	{
		_sprite = gameObject.GetComponent<SpriteRenderer> ();
		color = _sprite.color;
	
	}

	void Update ()
	{
		if (color.a != 0f) {
			color.a -= speed * Time.deltaTime;
		}
		if (color.a <= 0f) {
			Application.LoadLevel (Application.loadedLevel);
		}
		_sprite.color = color;
	}

	void OnCollisionStay2D (Collision2D collis)
	{
		if (collis.gameObject.CompareTag ("Ground")) {
			isGround = true;
		}
		
	}
}
