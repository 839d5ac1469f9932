/*
 * Puts a computer paddle at x -9 and steps it by speed each frame toward the ball's y.
 */
using UnityEngine;

public class movementcomputer : MonoBehaviour
{
    public Transform ball;
    public float speed = 1;
    private float sp;
    private void Start()
    {
        sp = speed;
        transform.position = new Vector2(-9, 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y < ball.transform.position.y)
        {
            sp = speed;
        }
        else if (transform.position.y > ball.transform.position.y)
        {
            sp = -speed;
        }
        // When the paddle's y equals the ball's, sp keeps its last sign, so the paddle still moves
        // and can jitter around the ball.
        transform.position = new Vector2(transform.position.x, transform.position.y + sp);
    }
}
