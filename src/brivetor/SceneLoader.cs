/*
 * Keeps one scene loader that persists across scenes and switches scenes through SceneManager.
 * LoadScene records the target name, maps it to a BrivetorSceneType, subscribes to sceneLoaded and
 * starts the load. OnSceneLoaded then unsubscribes, clears the pending name and runs the caller's
 * callback. levelToLoad marks a load as pending between those two steps. IsLoginSuccess is true
 * once the current scene type is anything but Login.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace brivetor
{
public class SceneLoader:MonoBehaviour
{
    private static SceneLoader m_Instance=null;
    public string CurSceneName
    {
        get
        {
            return m_CurSceneName;
        }

        set
        {
            m_CurSceneName = value;
        }
    }

    private string m_CurSceneName=string.Empty;

    public brivetor.BrivetorSceneType NowScene = brivetor.BrivetorSceneType.Login;

    public static SceneLoader Instance
    {
        get
        {
            // Looks for an existing SceneLoader in the scene first. A new GameObject with one is
            // created only when none is found, and the result is cached.
            if (null == m_Instance)
            {
                m_Instance = FindObjectOfType(typeof(SceneLoader)) as SceneLoader;
                if (null == m_Instance)
                {
                    GameObject go = new GameObject("SceneLoader");
                    m_Instance = go.AddComponent<SceneLoader>();
                }
            }
            return m_Instance;
        }
    }

    public bool IsLoginSuccess
    {
        get
        {
            if (SceneLoader.Instance.NowScene != brivetor.BrivetorSceneType.Login)
            {
                return true;
            }
            return false;
        }
    }


    void Awake()
    {
        // Keeps the loader alive through its own LoadScene calls, so the sceneLoaded handler and
        // the stored callback survive the change.
        GameObject.DontDestroyOnLoad(gameObject);
    }

    #region 常量定义
    /// <summary>
    /// 登陆场景名称
    /// </summary>
    public const string SCENE_LOGIN = "Login";
    /// <summary>
    /// 首页
    /// </summary>
    public const string SCENE_MAIN = "Main";
    #endregion

    #region 继承方法
   

    /// <summary>
    /// 载入下一个场景
    /// </summary>
    /// <param name="sceneName">要载入的场景名称</param>
    /// <param name="isShowLoading">显示加载界面</param>
    /// <return>true为正常执行，false为有其它任务正在执行</return>
    public bool LoadScene(string sceneName, bool isShowLoading = false, VoidCallback completeCB = null)
    {
        //登录时候同样的界面会返回
        if (CurSceneName == sceneName)
        {
            Debug.LogError("LoadScene CurSceneName == sceneName");
            return true;
        }
        // CurSceneName is assigned before the empty and busy checks below, so a call they refuse
        // still changes it, and repeating that name returns true at the check above.
        CurSceneName = sceneName;

        if (string.IsNullOrEmpty(sceneName))
        {
            Debug.LogWarning("不能载入空场景...");
            return false;
        }

        // A non-empty levelToLoad means an earlier load has not yet reached OnSceneLoaded.
        if (!string.IsNullOrEmpty(levelToLoad))
        {
            Debug.LogWarning("正在加载其他场景:" + levelToLoad);
            return false;
        }
        
        levelToLoad = sceneName;
        loadCompleteEvent = completeCB;

        SetCurScene(sceneName);


        // SceneManager.LoadScene finishes on the next frame, so completeCB runs from sceneLoaded
        // once the new scene's objects exist.
        SceneManager.sceneLoaded += OnSceneLoaded;
        SceneManager.LoadScene(CurSceneName);

        return true;
    }

     public void LoadSceneLoadingUI()
    {

    }

     public void OpenLoadingUITips(bool isShow)
    {

    }

     public void DestroyLoadingUITips()
    {

    }


    public bool LoadUiIsShow()
    {
        bool ret = false;
       
        return ret;
    }

    /// <summary>
    /// Clearing levelToLoad reopens LoadScene before the callback runs, so the callback may start
    /// another load.
    /// </summary>
    private void LoadComplete(bool isGc = true)
    {
        levelToLoad = null;
        if (isGc)
        {
            ResourcesMgr.Gc(true);
        }

        if (loadCompleteEvent != null)
        {
            loadCompleteEvent();
        }
    }

    private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        // Unsubscribing first stops this handler from firing again on later loads.
        // LoadComplete(false) skips the ResourcesMgr.Gc call.
        SceneManager.sceneLoaded -= OnSceneLoaded;
        LoadComplete(false);
    }
    #endregion

    void SetCurScene(string sceneName)
    {
        // Starts at Login, so any name other than the two constants maps to Login; loading
        // "MainEntry", for example, leaves IsLoginSuccess false.
        brivetor.BrivetorSceneType curScene = brivetor.BrivetorSceneType.Login;
        switch (sceneName)
        {
            case SCENE_LOGIN:
                curScene = brivetor.BrivetorSceneType.Login;
                break;
            case SCENE_MAIN:
                curScene = brivetor.BrivetorSceneType.Main;
                break;
            default:
                break;
        }
        NowScene = curScene;
    }



    #region 参数

    /// <summary>
    /// 场景载入完成
    /// </summary>
    private VoidCallback loadCompleteEvent;

    private string levelToLoad;

    #endregion
}
}
