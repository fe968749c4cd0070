using Unity.Cinemachine;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class Button : MonoBehaviour
{
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    public UnityEvent onClick;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Fires on press, not release, and only if this object has a collider.
    /// </summary>
    void OnMouseDown()
    {
        Debug.Log("Amen kamen");
        onClick.Invoke();
    }
}
