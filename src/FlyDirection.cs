/*
 * Moves the object left at a fixed speed and destroys it after 12 seconds. When it hits the
 * player, it plays its sound if the Music preference allows, then after a short delay makes its
 * collider a trigger, releases its Rigidbody2D constraints and flips it upside down.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FlyDirection : MonoBehaviour
{
    float speed = 1.5f;
    void Start()
    {
        StartCoroutine(DestroyBullet());
    }
    void Update()
    {
        transform.Translate(Vector3.left * Time.deltaTime * speed);
    }
    IEnumerator DestroyBullet()
    {
        // This timer runs whether or not a collision happens, so the object is destroyed 12
        // seconds after Start even if it already hit the player.
        yield return new WaitForSeconds(12f);
        Destroy(gameObject);
    }
    private void OnCollisionEnter2D(Collision2D collis)
    {
        if (collis.gameObject.CompareTag("Player"))
        {
			if(PlayerPrefs.GetString("Music") == "On")
			{
				gameObject.GetComponent<AudioSource>().Play();
			}
			if(PlayerPrefs.GetString("Music") == "Off")
			{			
				gameObject.GetComponent<AudioSource>().Stop();
			}
            StartCoroutine(FlyColliderDestroy());
        }
    }
    IEnumerator FlyColliderDestroy()
    {
        yield return new WaitForSeconds(0.08f);
        gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
        gameObject.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.None;
        gameObject.transform.localScale = new Vector3(1, -1, 1);
    }
}
