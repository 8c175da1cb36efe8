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
            StartCoroutine(SpawnBullet.Fly(gameObject, shot));
        }
    }
}
