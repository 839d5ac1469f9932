/*
 * Puts the left paddle at x -9 and, while w or s is held, moves it by speed per frame within y
 * limits of 3.8 and -3.8.
 */
using UnityEngine;

public class movement : MonoBehaviour
{
    public float speed = 0.4f;
    private void Start()
    {
        transform.position = new Vector2(-9, 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey("w"))
        {
            // The limit is tested before the step, so y can pass it, e.g. 3.7 + 0.4 = 4.1.
            if (transform.position.y < 3.8)
            {
                transform.position = new Vector2(transform.position.x, transform.position.y + speed);
            }
        }
        if (Input.GetKey("s"))
        {
            if (transform.position.y > -3.8)
            {
                transform.position = new Vector2(transform.position.x, transform.position.y - speed);
            }
        }
    }
}
