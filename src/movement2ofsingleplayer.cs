/*
 * Puts a paddle at x 9 that either the arrow keys or w and s move, within y limits of 3.8 and
 * -3.8.
 */
using UnityEngine;

public class movement2ofsingleplayer : MonoBehaviour
{
    public float speed = 0.1f;

    private void Start()
    {
        transform.position = new Vector2(9, 0);
    }
    void Update()
    {

        if (Input.GetKey("up") || Input.GetKey("w"))
        {
            if (transform.position.y < 3.8)
            {
                transform.position = new Vector2(transform.position.x, transform.position.y + speed);
            }
        }
        // Holding up and down together moves up then back down, netting zero unless a limit blocks
        // one step.
        if (Input.GetKey("down") || Input.GetKey("s"))
        {
            if (transform.position.y > -3.8)
            {
                transform.position = new Vector2(transform.position.x, transform.position.y - speed);
            }
        }
    }

}
