// Stands in for the Unity engine: UnityEngine.SceneManagement (scenes are built in code by the host, see EngineHost).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Deferred to the end of the frame: old roots go (but DontDestroyOnLoad ones), then the host's builder runs.
        public static void LoadScene(string sceneName) { EngineHost.pendingScene = sceneName; }
    }
}
