/*
 * Moves the object up by speed every frame and flips the sign of speed once y passes 5 or -5, so
 * it bounces between them.
 */
using UnityEngine;

public class animation : MonoBehaviour
{
    public float speed = 0.1f;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector2(transform.position.x, transform.position.y + speed);
        if (transform.position.y > 5 || transform.position.y < -5)
        {
            speed = -speed;
        }

    }
}
