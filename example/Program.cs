// The start: does the engine's part. It builds each scene's objects in code (scenes are not written), runs the
// frame loop, and reads the player's input as typed lines (see Program.Help).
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
        // The log upload's storage stand-in, when a setting points the upload host at this machine (by default, on a free port).
        string cosHost = Environment.GetEnvironmentVariable("BRIVETOR_COS_HOST");
        if (cosHost == null)
        {
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            cosHost = "127.0.0.1:" + ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("BRIVETOR_COS_HOST", cosHost);
        }
        if (cosHost != null && (cosHost.StartsWith("127.0.0.1:") || cosHost.StartsWith("localhost:")))
        {
            CosServer.CosServerStandIn.Start(cosHost, Environment.GetEnvironmentVariable("BRIVETOR_COS_FOLDER") ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "brivetor-cos"));
        }
        EngineHost.RegisterScene("Logo", () => new GameObject("Logo").AddComponent<LogoScene>());
        EngineHost.RegisterScene("MainEntry", () => BuildBoot(true));
        EngineHost.RegisterScene("Login", () => new GameObject("LoginScene").AddComponent<LoginScene>());
        EngineHost.RegisterScene("Main", () =>
        {
            new GameObject("MainScene").AddComponent<MainScene>();
            BuildVideo();
        });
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
        GameObject eventSystem = Child(boot, "EventSystem");
        eventSystem.AddComponent<EventSystem>();
        eventSystem.AddComponent<StandaloneInputModule>();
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

    // The full-screen video: its camera, the surface the player draws on, the player and the player's message receiver.
    static void BuildVideo()
    {
        GameObject video = new GameObject("VideoFullScreen");
        video.AddComponent<Camera>();
        video.AddComponent<MeshRenderer>();
        FFMpegPlayerCtrlCS player = video.AddComponent<FFMpegPlayerCtrlCS>();
        video.AddComponent<MedaiPlayerCtrl>().scrMedia = player;
        video.AddComponent<ReceiveMsg>();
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

    // The node named by the last part of path whose parents bear the parts before it; with active, only a shown one.
    static GameObject FindNode(Transform t, string[] path, bool active)
    {
        if (active && !t.gameObject.activeInHierarchy)
        {
            return null;
        }
        if (t.name == path[path.Length - 1])
        {
            Transform p = t;
            int i = path.Length - 1;
            while (i > 0 && p.parent != null && p.parent.name == path[i - 1])
            {
                p = p.parent;
                i--;
            }
            if (i == 0)
            {
                return t.gameObject;
            }
        }
        for (int i = t.childCount - 1; i >= 0; i--)
        {
            GameObject found = FindNode(t.GetChild(i), path, active);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>The named node (a name, or a path of names), if it is shown in one of the active views.</summary>
    public static GameObject Find(string name)
    {
        Transform root = UIRoot();
        return root != null ? FindNode(root, name.Split('/'), true) : null;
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
        Key(KeyCode.KeypadEnter);
        return true;
    }

    /// <summary>A pointer click on the named active node, then a second of frames.</summary>
    public static bool Click(string name)
    {
        GameObject node = Find(name);
        if (node == null)
        {
            return false;
        }
        StandaloneInputModule.Click(node);
        EngineHost.Run(1f);
        return true;
    }

    /// <summary>One press of a key (the remote's: arrows, KeypadEnter = OK, Escape = Back, Menu), then a second of frames.</summary>
    public static void Key(KeyCode key)
    {
        Input.PressKey(key);
        EngineHost.Run(1f);
    }

    /// <summary>A key held down for the given seconds, then a second of frames after its release.</summary>
    public static void Hold(KeyCode key, float seconds)
    {
        Input.HoldKey(key, seconds);
        EngineHost.Run(seconds + 1f);
    }

    /// <summary>Types text into the named active input field.</summary>
    public static bool Type(string name, string text)
    {
        InputField field = Find(name)?.GetComponent<InputField>();
        if (field == null)
        {
            return false;
        }
        field.text = text;
        return true;
    }

    /// <summary>Shows a node the views keep hidden, as a tester does from the engine's editor.</summary>
    public static bool Show(string name)
    {
        Transform root = UIRoot();
        GameObject node = root != null ? FindNode(root, name.Split('/'), false) : null;
        if (node == null)
        {
            return false;
        }
        node.SetActive(true);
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
            InputField input = c.GetComponent<InputField>();
            if (c.GetComponent<Button>() != null)
            {
                sb.Append("  button ").Append(c.name).Append(c.gameObject == EventSystem.current.currentSelectedGameObject ? " (selected)\n" : "\n");
            }
            else if (input != null)
            {
                sb.Append("  input ").Append(c.name).Append(": ").Append(input.text).Append("\n");
            }
            else if (c.GetComponent<Toggle>() is Toggle toggle)
            {
                sb.Append("  toggle ").Append(c.name).Append(toggle.isOn ? ": on\n" : ": off\n");
            }
            else if (c.GetComponent<Slider>() is Slider slider)
            {
                sb.Append("  slider ").Append(c.name).Append(": ").Append(slider.value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).Append("\n");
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
    const string Help = "commands: tap <node>, click <node>, key <KeyCode>, hold <KeyCode> <seconds>, type <node> <text>, show <node>, wait <seconds>, screen, quit";

    public static void Main(string[] args)
    {
        Game.Start(args.Length > 0 ? args[0] : "Logo");
        Game.Wait(5f);
        string line;
        while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split(' ', 2);
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            string[] args2 = arg.Split(' ', 2);
            try
            {
                Run(parts[0], arg, args2);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
            {
                Console.WriteLine(Help);
            }
            if (parts[0] == "quit")
            {
                return;
            }
        }
    }

    static void Run(string command, string arg, string[] args2)
    {
        switch (command)
        {
            case "tap":
                Console.WriteLine(Game.Tap(arg) ? "tapped " + arg : "no active node " + arg);
                break;
            case "click":
                Console.WriteLine(Game.Click(arg) ? "clicked " + arg : "no active node " + arg);
                break;
            case "key":
                Game.Key(Enum.Parse<KeyCode>(arg, true));
                break;
            case "hold":
                Game.Hold(Enum.Parse<KeyCode>(args2[0], true), float.Parse(args2[1], System.Globalization.CultureInfo.InvariantCulture));
                break;
            case "type":
                Console.WriteLine(Game.Type(args2[0], args2.Length > 1 ? args2[1] : "") ? "typed into " + args2[0] : "no active input field " + args2[0]);
                break;
            case "show":
                Console.WriteLine(Game.Show(arg) ? "shown " + arg : "no node " + arg);
                break;
            case "wait":
                Game.Wait(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture));
                break;
            case "screen":
                Console.Write(Game.Screen());
                break;
            case "quit":
            case "":
                break;
            default:
                Console.WriteLine(Help);
                break;
        }
    }
}
