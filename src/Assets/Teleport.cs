/*
 * Moves this object to the world position of a given transform.
 */
using UnityEngine;

public class Teleport : MonoBehaviour
{

    public void TeleportToObj(Transform targetObj) 
    { 
        transform.position = targetObj.position;    
    }

}
