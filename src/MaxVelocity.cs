/*
 * Caps horizontal speed at 5 every physics step and, while in contact with anything, limits
 * falling speed to 2.
 */
using UnityEngine;

public class MaxVelocity : MonoBehaviour
{
    
    Rigidbody2D rb;
    Transform transform;
    const int speed = 5;
    const int slide = 2;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }
    private void OnCollisionStay2D(Collision2D collision)
    {
        if (rb.velocity.y < -slide)
        {

            // Adding -vy - 2 sets vy to exactly -2, e.g. -7 + (7 - 2) = -2.
            rb.velocity += new Vector2(0, -rb.velocity.y - slide);
        }
    }

    private void FixedUpdate()
    {
        if (rb.velocity.x > speed)
        {
            // Adding 5 - vx sets vx to exactly 5, e.g. 8 + (-3) = 5.
            rb.velocity += new Vector2(-rb.velocity.x + speed, 0);
        }
        
        if(rb.velocity.x < -speed)
        {
            rb.velocity += new Vector2(-rb.velocity.x -speed, 0);
        }
    }
}
