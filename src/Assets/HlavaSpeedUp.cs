/*
 * Each physics step steers this Rigidbody2D toward the cursor at a constant speed.
 */
using UnityEngine;

public class HlavaSpeedUp : MonoBehaviour
{
    public Transform cursor;
    public float speed;
    Rigidbody2D rb2D;

    public float distanceToStop;

    private void Awake()
    {
        rb2D = GetComponent<Rigidbody2D>();
    }

    private void FixedUpdate()
    {


        // Within distanceToStop the velocity is left as it was, so the body coasts rather than
        // stopping.
        rb2D.linearVelocity = Vector2.Distance(cursor.position, transform.position) <= distanceToStop ? rb2D.linearVelocity : (cursor.position - transform.position).normalized * speed;

    }

}
