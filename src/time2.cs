/*
 * Counts tim down by frame time, shows its leading character, and loads the singleplayer scene
 * once it drops below zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class time2 : MonoBehaviour
{
    public float tim = 4;
    public Text txt;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The leading character of 2.5 is 2, so from 4 the display runs 4, 3, 2, 1, 0.
        txt.text = tim.ToString()[0].ToString();
        tim -= Time.deltaTime;
        if (tim < 0)
        {
            SceneManager.LoadScene("singleplayer");
        }
    }
}
