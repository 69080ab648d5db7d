/*
 * Starts the game through a singleton component on the Boot object. Awake registers and
 * initializes the system services, sets screen and frame-rate options, and adds helper components,
 * and Start hands InitStart to UpdateManager. InitStart builds the resource pool and loads data
 * config; when loading completes, the privacy view is shown or skipped, and then the callback
 * stored by InitPreframework runs. Each frame it drives login polling, pending textures, UI scene
 * logic, timers and system services. It also passes on platform messages, keeps a server-synced
 * clock and wraps a timer module.
 */
using UnityEngine;
using brivetor;
using System;

namespace brivetor
{
    public class GameFramework : MonoBehaviour
    {
        /// <summary>
        /// Set by InitPreframework and cleared in OnDestroy; Instance is null before the first call
        /// and after destruction.
        /// </summary>
        private static GameFramework m_instance = null;
        /// <summary>
        /// Realtime reading taken when CurrentTime was last set; the clock measures elapsed time
        /// from it.
        /// </summary>
        private float gameRunTime;

        public Camera UICamera;
        public Camera MainCamera;

        private Camera gameCamera;

        public string SaveProductId;

        private System.DateTime mServerUpdateTimeUTC = System.DateTime.MinValue;
        /// <summary>
        /// Last server time supplied; stays MinValue until CurrentTime is assigned.
        /// </summary>
        private System.DateTime mServerTime = System.DateTime.MinValue;

        protected TimerModule m_TimerModule = new TimerModule();

        public static GameFramework Instance
        {
            get
            {
                return m_instance;
            }
        }
        public static bool IsValid
        {
            get { return (m_instance != null); }
        }

        public System.DateTime CurrentTime
        {
            get
            {
                // Adds the realtime elapsed since the last set to the stored server time; e.g. set
                // to 12:00:00 at realtime 100 s, read at 130.5 s gives 12:00:30.5.
                return mServerTime.AddSeconds((Time.realtimeSinceStartup - gameRunTime));
            }
            set
            {
                mServerTime = value;
                mServerUpdateTimeUTC = System.DateTime.UtcNow;
                gameRunTime = Time.realtimeSinceStartup;
            }
        }

        /// <summary>
        /// The amount of time since the game started. 单位：秒
        /// </summary>
        public float TimeRealtimeSinceStartup
        {
            get
            {
                return Time.realtimeSinceStartup;
            }
        }

        /// <summary>
        /// Fixed reference width; with STANDARD_HEIGHT it gives a 750 by 1334 design size.
        /// </summary>
        public static float STANDARD_WIDTH
        {
            get
            {
                return 750f;
            }
        }
        public static float STANDARD_HEIGHT
        {
            get
            {
                return 1334f;
            }
        }

        /// <summary>
        /// 获取游戏主视窗
        /// </summary>
        public Camera GameMainCamera()
        {
            // Searches by object name only while the cached camera is null, so a destroyed camera
            // triggers a new search; returns null if the object or its Camera is missing.
            if (gameCamera == null)
            {
                GameObject vfsc = GameObject.Find("VideoFullScreen");
                if (vfsc != null)
                {
                    gameCamera = vfsc.GetComponent<Camera>();
                }
            }
            return gameCamera;
        }

        /// <summary>
        /// Stored on first initialization and invoked once resource update and privacy handling
        /// finish.
        /// </summary>
        public VoidCallback InitPreFrameworkCallBack
        {
            get;
            set;
        }

        /// <summary>
        /// The first call finds Boot, reuses or adds the component and stores cb for later; later
        /// calls invoke cb at once instead of storing it.
        /// </summary>
        public static GameFramework InitPreframework(VoidCallback cb)
        {
            if (m_instance == null)
            {
                GameObject go = GameObject.Find("Boot");
                if (go == null)
                {
                    Debug.LogError("Not find LogicDontDestroy!!!");
                    return null;
                }
                m_instance = go.GetComponent<GameFramework>();
                if (m_instance == null)
                {
                    // AddComponent runs Awake, and so Init, before this method continues and
                    // stores the callback.
                    m_instance = go.AddComponent<GameFramework>();
                }

                if (cb != null)
                {
                    m_instance.InitPreFrameworkCallBack = cb;
                }
            }
            else
            {
                if (cb != null)
                {
                    cb();
                }
            }

            return m_instance;
        }

        void Awake()
        {
            Init();
       }

        public void Start()
        {
            // InitStart runs through UpdateManager rather than being called directly from Start.
            UpdateManager.Instance.StartUpdate(InitStart, false);
        }

        private void InitEngine()
        {
			// All services are registered before InitializeServices below; only the remote control
			// service is also added to the update list here.
			SystemManager sysMgr = SystemManager.Instance;
            sysMgr.RegisterSystemService(new MemoryPool());
            sysMgr.RegisterSystemService(new EventManger());
            sysMgr.RegisterSystemService(new GUIManager());
            sysMgr.RegisterSystemService(new ClientDataStoreManger(null));
			sysMgr.RegisterSystemService( new NetworkTextureManager());
			sysMgr.RegisterSystemService(new UIStack());
			sysMgr.RegisterSystemService(new TaskQueue());
			sysMgr.RegisterSystemService(new GamePayMidasManger());
			sysMgr.RegisterSystemService(new GamePayManager());
            sysMgr.RegisterSystemService(new RemoteControlManager());
			sysMgr.AddToUpdateList((ushort)SystemTypeEnum.EEvent_RemoteControl);

            // Looked up by child path under this object; a missing path leaves the field as it was
            // assigned.
            Transform ngoj = this.transform.Find("UIManager/UICamera");
            if (ngoj != null)
            {
                UICamera = ngoj.gameObject.GetComponent<Camera>();
            }
            ngoj = this.transform.Find("MainCamera");
            if (ngoj != null)
            {
                MainCamera = ngoj.gameObject.GetComponent<Camera>();
            }
            sysMgr.InitializeServices();
            YwSDKHandler sdk = YwSDKHandler.Instance;
        }

		void Init()
        {
			// Runs first, so services are already registered and initialized when the network
			// handler and components are set up.
			InitEngine();
            GameNetHandler.Instance.Init();

			InitAddComponent();

			// Keeps the screen awake and allows only the two landscape orientations under
			// auto-rotation.
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			Screen.autorotateToLandscapeLeft = true;
			Screen.autorotateToLandscapeRight = true;
			Screen.autorotateToPortrait = false;
			Screen.autorotateToPortraitUpsideDown = false;
			Screen.orientation = ScreenOrientation.AutoRotation;
			Screen.fullScreen = true;

			// Caps rendering at 30 frames per second; the log handler added next is removed in
			// OnDestroy.
			Application.targetFrameRate = 30;
			Application.logMessageReceived += HandleLog;
            this.gameObject.AddComponent<BuglyInit>();
        }

        private void InitAddComponent()
        {
            this.gameObject.AddComponent<ResourcesMgr>();
        }


        void InitStart()
        {
             // Loading of resources and data config starts here; completion of the data config
             // drives the rest of startup through OnBinDataMgrInitProgress.
             ResourcesMgr.Instance.BuildResPool(OnResPoolGenerated,false);

             DataConfigMgr.Instance.Init(OnBinDataMgrInitProgress);


             ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().PrepareNodeData();
        
		}

        /// <summary>
        /// Only the final report, where current equals total, moves startup on; e.g. 3 of 10 does
        /// nothing, 10 of 10 proceeds.
        /// </summary>
        void OnBinDataMgrInitProgress(int current, int total)
        {
            if (current == total)
            {

                UpdateResShowPrivacyView();
            }
        }

        void UpdateResShowPrivacyView()
        {
            // With an update UI present, the stored callback waits until the privacy view reports
            // back through UpdateResOver; without one it runs at once.
            ResUpdateUI ui = UpdateManager.Instance.GetResUpdateUI();
            if (ui != null)
            {
                ui.ShowPrivacyUIView(UpdateResOver);
            }
            else
            {
                if (InitPreFrameworkCallBack != null)
                {
                    InitPreFrameworkCallBack();
                }
            }
        }

        void UpdateResOver()
        {
            // Finishes the update flow only if the update UI still exists, then always hands
            // control to the stored callback.
            ResUpdateUI ui = UpdateManager.Instance.GetResUpdateUI();
            if (ui != null)
            {
                UpdateManager.Instance.UpdateResFinish();
            }

            if (InitPreFrameworkCallBack != null)
            {
                InitPreFrameworkCallBack();
            }
        }

        void OnResPoolGenerated(bool result)
        {
            // Only the missing-resources case acts, starting the network check; when everything
            // exists nothing more happens here.
            if (!ResourcesMgr.Instance.JudgeAllResIsExist())
            {
                UpdateManager.Instance.IsHaveNetWorkNotWeakNet();
                return;
            }
        }

        /// <summary>
        /// Per-frame order: login polling, pending network textures, UI scene logic, timers, then
        /// system services with the frame delta.
        /// </summary>
        void Update()
        {
            ApolloWrapper.Login.Update();
            NetworkTextureManager.Instance.checkPendingList();
            if (GUIManager.Instance.UISceneObject != null)
            {
                GUIManager.Instance.UISceneObject.LogicUpdate();
            }

            if (m_TimerModule != null)
            {
                m_TimerModule.UpdateTimers();
            }

            SystemManager.Instance.Update(Time.deltaTime);
        }
        void FixedUpdate()
        {
            if (GUIManager.Instance.UISceneObject != null)
            {
                GUIManager.Instance.UISceneObject.FixedUpdate();
            }
        }

        /// <summary>
        /// Returns null only when the timer module is missing; otherwise the module creates and
        /// returns the timer.
        /// </summary>
        public Timer SetTimer(float InInterval, bool bLoop, TimerDelegate InTimerDelegate, bool InAutoStart = true)
        {
            return (m_TimerModule == null) ? null : m_TimerModule.SetTimer(InInterval, bLoop, InTimerDelegate, InAutoStart);
        }

        /// <summary>
        /// Cancel currently set timer with timerID.
        /// uiTimerID: 定时器id
        /// </summary>
        public void ClearTimer(uint timerID)
        {
            if (m_TimerModule != null)
            {
                m_TimerModule.ClearTimer(timerID);
            }
        }
        /// <summary>
        /// Cancel currently set timer with corresponding TimerDelegate instance
        /// delTimerDelegate: 定时器delegate函数
        /// </summary>
        public void ClearTimer(TimerDelegate InTimerDelegate)
        {
            if (m_TimerModule != null)
            {
                m_TimerModule.ClearTimer(InTimerDelegate);
            }
        }
        public void ClearAllTimers()
        {
            if (m_TimerModule != null)
            {
                m_TimerModule.ClearAllTimers();
            }
        }

        /// <summary>
        /// Shuts down the login wrapper and releases unused assets on exit.
        /// </summary>
        void OnApplicationQuit()
        {
            ApolloWrapper.ShutDown();
            Resources.UnloadUnusedAssets();
        }

        void OnApplicationPause(bool pause)
        {
            // Broadcasts the pause state as a UI event, then polls the login wrapper once.
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_PAUSE, pause);
            ApolloWrapper.Login.Update();        
        }

        void OnApplicationFocus(bool focus)
        {
            ApolloWrapper.Login.OnApplicationFocus(focus);

			EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_APP_FOCUS, focus);
			ApolloWrapper.Login.Update();
			ApolloWrapper.Login.OnApplicationFocus(focus);
        }

        public void AndroidToUnityMessage(string Msg)
        {
            // Only this exact string is handled; any other message is ignored.
            if (Msg.Equals("AndroidBackClicked"))
            {
                ApolloWrapper.Login.OnAndroidBackClick();
            }
        }

        private void HandleLog(string condition, string stacktrace, LogType type)
        {
            if (type == LogType.Exception)
            {
            }
        }

        /// <summary>
        /// 微博分享回调
        /// </summary>
        /// <param name="msg"></param>
        public void WeiboUnityMessage(string msg)
        {
            // Checked by substring, so success and failure markers take priority and any other
            // message goes to the login handler.
            if (msg.Contains("weiboShareSuccess"))
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.EventWeiboShareSuccess);
            }
            else if (msg.Contains("weiboShareFail"))
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.EventWeiboShareFail);
            }
            else
            {
                WeiboLoginHandler.Instance.OnMobileMessage(msg);
            }
        }
        /// <summary>
        /// 获取物品 productId
        /// </summary>
        /// <param name="productId"></param>
        public void SetAppstoreIapPay(string productId)
        {
            // The product is passed on only after login succeeded; otherwise it is kept in
            // SaveProductId. When logged in but the scene is not a MainUIScene, the id is neither
            // passed on nor saved.
            if (ApolloWrapper.Login.CurState.State == ELoginState.LoginSuccess)
            {
                MainUIScene scene = GUIManager.Instance.UISceneObject as MainUIScene;
                if (scene != null)
                {
                    scene.SetAppstoreIapPay(productId);
                }
            }
            else
            {
                SaveProductId = productId;
            }
        }

        public void YwSdkUnityMessage(string message)
        {
            YwSDKHandler.Instance.SdkMessage(message);
        }

        public void OnDestroy()
        {
            // Clearing the static lets the next InitPreframework call set the framework up again.
            m_instance = null;
            Application.logMessageReceived -= HandleLog;
        }
    }
}
