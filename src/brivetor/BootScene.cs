/*
 * Boot entry point that may play an intro movie, initialises ApolloWrapper and its notice data,
 * keeps the Boot object alive, then loads the Login scene.
 */
using UnityEngine;

namespace brivetor
{
public class BootScene : MonoBehaviour 
{

    static bool hasPlayed = true;
    // Use this for initialization
	void Start () 
    {
        string videoPath = "NewPlayerVideo.mp4";
        if (!hasPlayed)
        {
            hasPlayed = true;
            PlayVideoCoroutine(videoPath);
        }

        ApolloWrapper.Init();
        ApolloWrapper.Notice.GetBeforeNoticeDataForResourceUpate();
        GameObject root = GameObject.Find("Boot");
        // DontDestroyOnLoad keeps the Boot object when Login replaces the current scene.
        DontDestroyOnLoad(root);
        SceneLoader.Instance.LoadScene("Login", false, null);
	}

    void PlayVideoCoroutine(string videoPath)
    {
        // Hidden mode shows no playback controls, and AspectFit keeps the video's aspect ratio
        // within the screen.
        Handheld.PlayFullScreenMovie(videoPath, Color.black, FullScreenMovieControlMode.Hidden,
            FullScreenMovieScalingMode.AspectFit);
    }

    public void Init()
    {
        
    }
}
}
