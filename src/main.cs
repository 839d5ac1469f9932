/*
 * Moves a ball each frame by speedx and speedy and bounces it vertically beyond y of 5 or -5.
 * Crossing the right edge (x above 10.75) recenters it and scores for s1; crossing the left edge
 * scores for s2. Any trigger contact reverses horizontal direction and plays the ping sound. When
 * either score reaches 10, the winner text is stored and the win scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main : MonoBehaviour
{
    public float speedx = 0.05f;
    public float speedy = 0.05f;
    public Rigidbody2D rb;
    public int s1;
    public int s2;
    public Text txt1;
    public Text txt2;
    public AudioSource ping;
    public Text win;
    /// <summary>
    /// Static, so the winner text is still readable after the win scene replaces this one.
    /// </summary>
    public static string winner;
    void Start()
    {
        transform.position = new Vector2(0, 0);
        txt1.text = "0";
        txt2.text = "0";
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector2(transform.position.x + speedx, transform.position.y + speedy);
        if (transform.position.x > 10.75)
        {
            transform.position = new Vector2(0, 0);
            // Only vertical direction flips on a reset, so the horizontal speed keeps its sign and
            // the ball heads the same way from the centre.
            speedy = -speedy;
            s1++;
            txt1.text = s1.ToString();
        }
        if (transform.position.x < -10.75)
        {
            transform.position = new Vector2(0, 0);
            speedy = -speedy;
            s2++;
            txt2.text = s2.ToString();
        }

        if (transform.position.y > 5)
        {
            speedy = -speedy;
        }
        if (transform.position.y < -5)
        {
            speedy = -speedy;
        }
        
        if (s1 >= 10)
        {
            win.text = winner = "Left Player WON!!";
            SceneManager.LoadScene("win");
        }
        else if (s2 >= 10)
        {
            win.text = winner = "Right Player WON!!";
            SceneManager.LoadScene("win");
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        speedx = -speedx;
        ping.Play();
    }
    


}
