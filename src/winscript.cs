/*
 * Copies main.winner onto the win text once, when the scene starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class winscript : MonoBehaviour
{
    public Text win;
    void Start()
    {
        win.text = main.winner;
    }
}
