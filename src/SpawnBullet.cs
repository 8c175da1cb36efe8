using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the gun's first child. Every 1.5 s it fires a copy of Bullet from its position; the
/// shot flies the way the gun faces (left, or right when the gun is mirrored) and is removed
/// after 6 s. Bullet is read at each shot, since the level sets it after the gun is shown.
/// </summary>
public class SpawnBullet : MonoBehaviour
{
    public GameObject Bullet;
    float timeShot = 1.5f;
    static float speedShot = 3f;
    static float timeLife = 6f;

    void Start()
    {
        StartCoroutine(Shooting());
    }

    IEnumerator Shooting()
    {
        while (true)
        {
            yield return new WaitForSeconds(timeShot);
            GameObject shot = Instantiate(Bullet, gameObject.transform.position, Quaternion.identity);
            StartCoroutine(Fly(gameObject, shot));
        }
    }

    /// <summary>Moves a shot of the given gun the way the gun faces, and removes it after its time.</summary>
    public static IEnumerator Fly(GameObject gun, GameObject shot)
    {
        // The gun faces left unless its scale mirrors it.
        float direction = gun.transform.lossyScale.x > 0 ? -1f : 1f;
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
