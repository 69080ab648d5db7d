/*
 * Shows the logo scene for three seconds, then loads the MainEntry scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LogoScene : MonoBehaviour
{
    void Start()
    {
        Invoke("LogoOver", 3.0f);
    }

    void LogoOver()
    {
        SceneManager.LoadScene("MainEntry");
    }
	
}
