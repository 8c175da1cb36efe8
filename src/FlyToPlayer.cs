/*
 * Faces the sprite toward Player by mirroring its x scale: 1 when Player is to the left and -1
 * when Player is to the right. Equal x positions keep the last scale.
 */
using UnityEngine;

public class FlyToPlayer : MonoBehaviour
{
    public GameObject Player;
    void Update()
    {
        if(gameObject.transform.position.x > Player.transform.position.x)
        {
            gameObject.transform.localScale = new Vector3(1,1,1);
        }
        else if(gameObject.transform.position.x < Player.transform.position.x)
        {
            gameObject.transform.localScale = new Vector3(-1,1,1);
        }
    }
}
