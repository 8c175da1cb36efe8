/*
 * Each frame, moves straight toward Player at one world unit per second and never overshoots its
 * position.
 */
using UnityEngine;

public class FlyGoPlayer : MonoBehaviour
{
    public GameObject Player;
    float speed = 1;
    private void Update()
    {
        transform.position = Vector3.MoveTowards(transform.position, Player.transform.position, speed * Time.deltaTime);
    }
}
