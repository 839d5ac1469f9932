/*
 * Switches to the scene named "timer2" whenever s is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sscript : MonoBehaviour
{
    public void s()
    {
        SceneManager.LoadScene("timer2");
    }
}
