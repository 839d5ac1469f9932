/*
 * Switches to the scene named "helpscreen" whenever help is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class helpscript : MonoBehaviour
{
    public void help()
    {
        SceneManager.LoadScene("helpscreen");
    }
}
