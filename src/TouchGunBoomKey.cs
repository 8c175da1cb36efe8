using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the gun. Each tap on the gun fires one shot from the muzzle (Gun, the gun's second
/// child): every 10th shot is a copy of Key, the others copies of Bullet. Shots fly the way the
/// gun faces and are removed after 6 s.
/// </summary>
public class TouchGunBoomKey : MonoBehaviour
{
    public GameObject Bullet;
    public GameObject Key;
    public GameObject Gun;
    int countShot;

    void OnMouseDown()
    {
        countShot++;
        GameObject shot = Instantiate(countShot % 10 == 0 ? Key : Bullet, Gun.transform.position, Quaternion.identity);
        StartCoroutine(SpawnBullet.Fly(gameObject, shot));
    }
}
