/*
 * Moves the body from keyboard input: A and D push it left and right every physics step, and Space
 * jumps while touching a floor.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
    
    Rigidbody2D rb;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    private void OnCollisionStay2D(Collision2D collision)
    {
        if(collision.gameObject.tag == "floor")
        {
            // Checked on every contact callback, so holding Space can add several impulses.
            if(Input.GetKey(KeyCode.Space))
            {
                rb.AddForce(new Vector2(0, 5f), ForceMode2D.Impulse);
            }
        }
    }

    private void FixedUpdate()
    {
        if (Input.GetKey(KeyCode.A))
        {
            rb.AddForce(new Vector2(-60f, 0), ForceMode2D.Force);
        }
        if(Input.GetKey(KeyCode.D))
        {
            rb.AddForce(new Vector2(60f, 0), ForceMode2D.Force);
        }

    }
}
