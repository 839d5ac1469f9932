/*
 * Calls Application.Quit, which is ignored in the editor, then logs a message.
 */
using UnityEngine;

public class quitscript : MonoBehaviour
{
    public void quit()
    {
        Application.Quit();
        Debug.Log("bye!");
    }
}
