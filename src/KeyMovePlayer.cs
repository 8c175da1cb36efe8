/*
 * When the key touches the player, hides the three key-only Joystick buttons and shows the regular
 * left, right and jump buttons. Touching a Spine-tagged trigger reloads the current scene.
 */
using UnityEngine;

public class KeyMovePlayer : MonoBehaviour
{
    public Joystick Joystick;
    void OnCollisionEnter2D(Collision2D collis)
    {
        if (collis.gameObject.CompareTag("Player"))
        {
            Joystick.Button_Left_KeyOnly.gameObject.SetActive(false);
            Joystick.Button_Right_KeyOnly.gameObject.SetActive(false);
            Joystick.Button_Jump_KeyOnly.gameObject.SetActive(false);
            Joystick.Button_Left.gameObject.SetActive(true);
            Joystick.Button_Right.gameObject.SetActive(true);
            Joystick.Button_Jump.gameObject.SetActive(true);
        }
    }
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.CompareTag("Spine"))
        {
            // Application.LoadLevel reloads the scene by its build index.
            Application.LoadLevel(Application.loadedLevel);
        }
    }
}
