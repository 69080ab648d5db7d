// The start: does the engine's part. It builds each scene's objects in code (scenes are not written), runs the
// frame loop, and reads the player's touches as typed lines: tap <node name>, wait <seconds>, screen, quit.
using System;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using brivetor;

public static class Game
{
    /// <summary>Registers the scene builders and loads the first scene (the logo, which goes on to "MainEntry").</summary>
    public static void Start(string firstScene = "Logo")
    {
        // The game server stand-in answers from the sample replies beside the start unless a folder is set.
        if (Environment.GetEnvironmentVariable("BRIVETOR_SERVER_REPLIES") == null)
        {
            Environment.SetEnvironmentVariable("BRIVETOR_SERVER_REPLIES", System.IO.Path.Combine(Application.dataPath, "..", "example", "replies"));
        }
        EngineHost.RegisterScene("Logo", () => new GameObject("Logo").AddComponent<LogoScene>());
        EngineHost.RegisterScene("MainEntry", () => BuildBoot(true));
        EngineHost.RegisterScene("Login", () => new GameObject("LoginScene").AddComponent<LoginScene>());
        EngineHost.RegisterScene("Main", () => new GameObject("MainScene").AddComponent<MainScene>());
        EngineHost.RegisterScene("StoryLineEditor", () =>
        {
            BuildBoot(false);
            new GameObject("EditorScene").AddComponent<EditorScene>();
        });
        UnityEngine.SceneManagement.SceneManager.LoadScene(firstScene);
        EngineHost.Frame();
    }

    // The "Boot" root: its children exist before GameFramework's Awake looks them up.
    static void BuildBoot(bool withBootScene)
    {
        GameObject boot = new GameObject("Boot");
        GameObject uiManager = Child(boot, "UIManager");
        Child(uiManager, "UICamera").AddComponent<Camera>();
        GameObject uiRoot = Child(uiManager, "UIRoot");
        uiRoot.AddComponent<RectTransform>();
        uiRoot.AddComponent<Canvas>();
        uiRoot.AddComponent<GraphicRaycaster>();
        Child(boot, "MainCamera").AddComponent<Camera>();
        Child(boot, "EventSystem").AddComponent<EventSystem>();
        GameObject sound = Child(boot, "SoundMgr");
        SoundMgr soundMgr = sound.AddComponent<SoundMgr>();
        soundMgr.musicGo = sound;
        soundMgr.effectGo = sound;
        boot.AddComponent<GameFramework>();
        if (withBootScene)
        {
            boot.AddComponent<BootScene>();
        }
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    static Transform UIRoot()
    {
        GameObject root = GameObject.Find("Boot/UIManager/UIRoot");
        return root != null ? root.transform : null;
    }

    static GameObject FindActive(Transform t, string name)
    {
        if (!t.gameObject.activeInHierarchy)
        {
            return null;
        }
        if (t.name == name)
        {
            return t.gameObject;
        }
        for (int i = t.childCount - 1; i >= 0; i--)
        {
            GameObject found = FindActive(t.GetChild(i), name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>The named node, if it is shown in one of the active views.</summary>
    public static GameObject Find(string name)
    {
        Transform root = UIRoot();
        return root != null ? FindActive(root, name) : null;
    }

    /// <summary>
    /// A touch on the named active node of the views: the node takes the focus and the OK key goes down and up,
    /// which is how the game's buttons act (UGUIEventListener.OnOkPressed through the controllers' RemoteCommand);
    /// then a second of frames passes.
    /// </summary>
    public static bool Tap(string name)
    {
        GameObject node = Find(name);
        if (node == null)
        {
            return false;
        }
        EventSystem.current.SetSelectedGameObject(node);
        Input.PressKey(KeyCode.KeypadEnter);
        EngineHost.Run(1f);
        return true;
    }

    public static void Wait(float seconds)
    {
        EngineHost.Run(seconds);
    }

    /// <summary>The active views under the UI root, each with its texts and buttons.</summary>
    public static string Screen()
    {
        StringBuilder sb = new StringBuilder();
        Transform root = UIRoot();
        for (int i = 0; root != null && i < root.childCount; i++)
        {
            Transform view = root.GetChild(i);
            if (view.gameObject.activeInHierarchy)
            {
                sb.Append("[").Append(view.name).Append("]\n");
                Describe(view, sb);
            }
        }
        return sb.ToString();
    }

    static void Describe(Transform t, StringBuilder sb)
    {
        for (int i = 0; i < t.childCount; i++)
        {
            Transform c = t.GetChild(i);
            if (!c.gameObject.activeInHierarchy)
            {
                continue;
            }
            Text text = c.GetComponent<Text>();
            if (c.GetComponent<Button>() != null)
            {
                sb.Append("  button ").Append(c.name).Append("\n");
            }
            else if (text != null && !string.IsNullOrEmpty(text.text))
            {
                sb.Append("  ").Append(c.name).Append(": ").Append(text.text).Append("\n");
            }
            Describe(c, sb);
        }
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        Game.Start(args.Length > 0 ? args[0] : "Logo");
        Game.Wait(5f);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split(' ', 2);
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "tap":
                    Console.WriteLine(Game.Tap(arg) ? "tapped " + arg : "no active node " + arg);
                    break;
                case "wait":
                    Game.Wait(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case "screen":
                    Console.Write(Game.Screen());
                    break;
                case "quit":
                    return;
                case "":
                    break;
                default:
                    Console.WriteLine("commands: tap <node name>, wait <seconds>, screen, quit");
                    break;
            }
        }
    }
}
