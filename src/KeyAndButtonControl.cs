/*
 * While a Finish-tagged collider stays inside this trigger, drives the Key's Rigidbody2D along one
 * axis chosen by this object's name. Right and Left push sideways with Y frozen, and Down pushes
 * downward with X frozen. Entering the trigger plays this object's sound when Music is On, and
 * leaving it freezes the Key completely. Any other name leaves the Key untouched.
 */
using UnityEngine;

public class KeyAndButtonControl : MonoBehaviour
{
    public GameObject Key;
    private Rigidbody2D Rigidbody;
    /// <summary>
    /// Lower limit for the Key's vertical speed: any fall faster than 8 units per second is
    /// replaced by -8.
    /// </summary>
    private float velocityY = -8f;
    private float rbVelocityY;
    private float speedRun = 20f;
    private float move;
    void Start()
    {
        // Every trigger callback reads Rigidbody, so Key needs a Rigidbody2D and Start has to run
        // before the first trigger event.
        Rigidbody = Key.GetComponent<Rigidbody2D>();
    }
    private void OnTriggerStay2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Finish"))
        {
            // Takes the larger of the current vertical speed and -8: a speed of -12 becomes -8,
            // while -3 or any upward speed is kept.
            if (velocityY < Rigidbody.velocity.y)
            {
                rbVelocityY = Rigidbody.velocity.y;
            }
            else
            {
                rbVelocityY = velocityY;
            }
            if (gameObject.name == "Right")
            {
                Rigidbody.constraints = RigidbodyConstraints2D.FreezePositionY | RigidbodyConstraints2D.FreezeRotation;
                move = 1;
                // Inside a physics callback, Time.deltaTime returns the fixed step. At 0.02
                // seconds, the horizontal speed is 20 × 0.02 = 0.4 units per second.
                Rigidbody.velocity = new Vector2(move * speedRun * Time.deltaTime, rbVelocityY);
            }
            else if (gameObject.name == "Left")
            {
                Rigidbody.constraints = RigidbodyConstraints2D.FreezePositionY | RigidbodyConstraints2D.FreezeRotation;
                move = -1;
                Rigidbody.velocity = new Vector2(move * speedRun * Time.deltaTime, rbVelocityY);
            }
            else if (gameObject.name == "Down")
            {
                Rigidbody.constraints = RigidbodyConstraints2D.FreezePositionX | RigidbodyConstraints2D.FreezeRotation;
                move = -1;
                Rigidbody.velocity = new Vector2(Rigidbody.velocity.x, move * speedRun * Time.deltaTime);
            }
        }
    }
    private void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Finish"))
        {
			if(PlayerPrefs.GetString("Music") == "On")
			{
				gameObject.GetComponent<AudioSource>().Play();
			}
			if(PlayerPrefs.GetString("Music") == "Off")
			{
				gameObject.GetComponent<AudioSource>().Stop();
			}				
        }
    }
    private void OnTriggerExit2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Finish"))
        {
            if (velocityY < Rigidbody.velocity.y)
            {
                rbVelocityY = Rigidbody.velocity.y;
            }
            else
            {
                rbVelocityY = velocityY;
            }
            if (gameObject.name == "Right")
            {
                Rigidbody.constraints = RigidbodyConstraints2D.FreezeAll;
                move = 0;
                Rigidbody.velocity = new Vector2(move * speedRun * Time.deltaTime, rbVelocityY);
            }
            else if (gameObject.name == "Left")
            {
                Rigidbody.constraints = RigidbodyConstraints2D.FreezeAll;
                move = 0;
                Rigidbody.velocity = new Vector2(move * speedRun * Time.deltaTime, rbVelocityY);
            }
            else if (gameObject.name == "Down")
            {
                Rigidbody.constraints = RigidbodyConstraints2D.FreezeAll;
                move = 0;
                Rigidbody.velocity = new Vector2(Rigidbody.velocity.x, move * speedRun * Time.deltaTime);
            }
        }
    }
}
