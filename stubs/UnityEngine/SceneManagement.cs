// Stands in for the Unity engine: UnityEngine.SceneManagement (scenes are built in code by the host, see EngineHost).
using UnityEngine.Events;
namespace UnityEngine.SceneManagement
{
    public struct Scene { }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        /// <summary>Raised once the host's builder has made a loaded scene's objects.</summary>
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        // Deferred to the end of the frame: old roots go (but DontDestroyOnLoad ones), then the host's builder runs.
        public static void LoadScene(string sceneName) { EngineHost.pendingScene = sceneName; }

        internal static void Loaded()
        {
            if (sceneLoaded != null) sceneLoaded(new Scene(), LoadSceneMode.Single);
        }
    }
}
