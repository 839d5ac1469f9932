/*
 * Switches to the scene named "timer" whenever m is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mscript : MonoBehaviour
{
    public void m()
    {
        SceneManager.LoadScene("timer");
    }
}
