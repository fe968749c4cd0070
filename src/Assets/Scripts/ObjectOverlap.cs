/*
 * Raises onOverlap whenever any object in allowedObjects enters this object's 2D trigger.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
public class ObjectOverlap : MonoBehaviour
{
    public List<GameObject> allowedObjects;
    public UnityEvent onOverlap;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Only the entering collider's own GameObject is checked, so a collider on a child must
        // itself be listed.
        if (allowedObjects.Contains(collision.gameObject))
        {
            onOverlap.Invoke();
        }

   
    }


}
