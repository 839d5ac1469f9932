/*
 * Switches to the scene named "or" whenever startt is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class startscript : MonoBehaviour
{
    public void startt()
    {
        SceneManager.LoadScene("or");
    }
}
