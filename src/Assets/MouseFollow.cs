/*
 * Hides the system cursor and moves this object to the mouse's world position each frame.
 */
using UnityEngine;

public class MouseFollow : MonoBehaviour
{
    void Start()
    {
        Cursor.visible = false; 
    }


    void Update()
    {
        Vector2 mousepos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // Keeps its own z so depth does not change.
        transform.position = new Vector3(mousepos.x, mousepos.y, transform.position.z);
    }

}
