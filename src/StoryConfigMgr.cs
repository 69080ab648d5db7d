/*
 * A singleton holding a LitJson story graph keyed by node id. Each node has a url, and either a
 * nextID or a buttons array whose entries carry id and desc, plus an optional question.
 * Switch2Next moves currentID along nextID or along the button chosen with SetButtonSelection. The
 * query methods assume currentID names a node that exists in config.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class StoryConfigMgr : MonoBehaviour
{
    private static StoryConfigMgr sInstance = null;
    private JsonData config;
    /// <summary>
    /// Story playback begins at node "0".
    /// </summary>
    private string currentID = "0";
    /// <summary>
    /// -1 means no choice is pending; Switch2Next consumes it.
    /// </summary>
    private int buttonSelection = -1;

    /// <summary>
    /// Unity creates MonoBehaviours itself; the instance is only published in Awake.
    /// </summary>
    private StoryConfigMgr()
    {
    }

    public static StoryConfigMgr GetInstance()
    {
        return sInstance;
    }

    void Awake()
    {
        sInstance = this;
    }

    void Start()
    {
    }

    void Update()
    {
    }

    public string[] NextURLs()
    {
        List<string> urls = new List<string>();
        // nextID takes priority over buttons, and targets named "end" produce no URL. Example:
        // buttons leading to "3" and "end" give one URL.
        if (config[currentID].Keys.Contains("nextID"))
        {
            var nextID = config[currentID]["nextID"].ToString();
            if (nextID != "end")
            {
                urls.Add(ToFullURL(config[nextID]["url"].ToString()));
            }
        }
        else if (ButtonCount() > 0)
        {
            var count = ButtonCount();
            for (int i = 0; i < count; i++)
            {
                var nextID = ButtonID(i);
                if (nextID != "end")
                {
                    urls.Add(ToFullURL(config[nextID]["url"].ToString()));
                }
            }
        }
        return urls.ToArray();
    }

    public bool Switch2Next()
    {
        if (config[currentID].Keys.Contains("nextID"))
        {
            currentID = config[currentID]["nextID"].ToString();
            // currentID moves even when the new id is missing from config, and false is returned
            // in that case.
            return config.Keys.Contains(currentID);
        }
        else if (buttonSelection >= 0 && buttonSelection < ButtonCount())
        {
            currentID = ButtonID(buttonSelection);
            // Clearing the selection means each branching node needs a fresh choice.
            buttonSelection = -1;
            return config.Keys.Contains(currentID);
        }
        return false;
    }

    //以下配置只需要调用一次

    // 返回总的数目
    public int Count()
    {
        // Debug.Assert only logs on failure and doesn't stop execution.
        Debug.Assert(config != null);
        return config.Keys.Count;
    }

    // 返回当前时刻的问题
    public string Question()
    {
        Debug.Assert(config != null && config.Keys.Contains(currentID));
        if (config[currentID].Keys.Contains("question"))
        {
            return config[currentID]["question"].ToString();
        }
        else
        {
            return string.Empty;
        }
    }

    // 返回当前时刻的按钮的数目，可能返回0
    public int ButtonCount()
    {
        Debug.Assert(config != null && config.Keys.Contains(currentID));
        if (config[currentID].Keys.Contains("buttons"))
        {
            return config[currentID]["buttons"].Count;
        }
        else
        {
            return 0;
        }
    }

    public string ButtonID(int buttonIndex)
    {
        Debug.Assert(config != null && config.Keys.Contains(currentID));
        Debug.Assert(buttonIndex >= 0 && buttonIndex < ButtonCount());
        return config[currentID]["buttons"][buttonIndex]["id"].ToString();
    }

    public string ButtonDesc(int buttonIndex)
    {
        Debug.Assert(config != null && config.Keys.Contains(currentID));
        Debug.Assert(buttonIndex >= 0 && buttonIndex < ButtonCount());
        return config[currentID]["buttons"][buttonIndex]["desc"].ToString();
    }

    public string URL()
    {
        Debug.Assert(config != null && config.Keys.Contains(currentID));
        return ToFullURL(config[currentID]["url"].ToString());
    }

    public bool IsEnd()
    {
        return currentID == "end";
    }

    public void Init()
    {
    }

    public void SetButtonSelection(int index)
    {
        Debug.Assert(index >= 0 && index < ButtonCount());
        buttonSelection = index;
    }

    private string ToFullURL(string url)
    {
        // Example: "Intro" becomes the prefix plus "intro.m3u8".
        return Defines.VideoURLPrefix + url.ToLower() + ".m3u8";
    }
}
