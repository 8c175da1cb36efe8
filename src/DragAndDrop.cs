using UnityEngine;

/// <summary>
/// Press and hold the object to move it: it follows the pointer, keeping the offset from where it
/// was pressed, and keeps its own z.
/// </summary>
public class DragAndDrop : MonoBehaviour
{
    Vector3 offset;

    void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(Input.mousePosition);
    }

    void OnMouseDrag()
    {
        Vector3 pointer = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        gameObject.transform.position = new Vector3(pointer.x + offset.x, pointer.y + offset.y, gameObject.transform.position.z);
    }
}
