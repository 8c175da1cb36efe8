using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the gun's first child in place of SpawnBullet. Every 1.5 s it fires from the muzzle
/// (Gun, the gun's second child): every 10th shot is a copy of Key, the others copies of Bullet.
/// Shots fly the way the gun faces and are removed after 6 s.
/// </summary>
public class SpawnBulletAndKey : MonoBehaviour
{
    public GameObject Bullet;
    public GameObject Key;
    public GameObject Gun;
    float timeShot = 1.5f;
    float speedShot = 3f;
    float timeLife = 6f;
    int countShot;

    void Start()
    {
        StartCoroutine(Shooting());
    }

    IEnumerator Shooting()
    {
        while (true)
        {
            yield return new WaitForSeconds(timeShot);
            countShot++;
            GameObject shot = Instantiate(countShot % 10 == 0 ? Key : Bullet, Gun.transform.position, Quaternion.identity);
            StartCoroutine(Fly(shot));
        }
    }

    IEnumerator Fly(GameObject shot)
    {
        // The gun faces left unless its scale mirrors it.
        float direction = gameObject.transform.lossyScale.x > 0 ? -1f : 1f;
        float time = 0f;
        while (shot && time < timeLife)
        {
            shot.transform.position = shot.transform.position + new Vector3(direction * speedShot * Time.deltaTime, 0f, 0f);
            time += Time.deltaTime;
            yield return null;
        }
        Destroy(shot);
    }
}
