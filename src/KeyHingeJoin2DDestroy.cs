/*
 * On the first collision with any object, detaches this object from its HingeJoint2D.
 */
using UnityEngine;

public class KeyHingeJoin2DDestroy : MonoBehaviour
{
    void OnCollisionEnter2D(Collision2D collis)
    {
        if(collis.gameObject)
        {
            Destroy(GetComponent<HingeJoint2D>());
        }
    }
}
