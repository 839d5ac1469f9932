/*
 * Switches to the scene named "start" whenever back is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class backscript : MonoBehaviour
{
    public void back()
    {
        SceneManager.LoadScene("start");
    }
}
