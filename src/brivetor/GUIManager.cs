/*
 * Keeps the one UIScene currently shown and forwards UI and UI-click events from EventManger to
 * it. Init registers ProcessEvent and ProcessClickEvent as the handlers for those two categories,
 * which replaces any handlers set earlier. Events that arrive while no scene is registered are
 * dropped.
 */
using UnityEngine;
using Google.Protobuf;
using Apollo;

namespace brivetor
{
    public class GUIManager : BaseSystem
    {
        /// <summary>
        /// Filled lazily from SystemManager on first access.
        /// </summary>
        private static GUIManager _Instance = null;
        private UIScene m_UIScene = null;   //当前加载UIScene，每个场景模块和窗口回话虚拟中对应的类  
        /// <summary>
        /// 是否成功加载代码段成功
        /// </summary>
        private int _loadDllSuccess = -1;

        public GUIManager()
            : base((uint)BaseSystem.SystemType.GUIRes)
        {
        }

        public static GUIManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = SystemManager.Instance.GetSystemService((uint)BaseSystem.SystemType.GUIRes) as GUIManager;
                }
                return _Instance;
            }
        }
        /// <summary>
        /// Returns null while no scene is registered.
        /// </summary>
        public UIScene UISceneObject
        {
            get
            {
                return m_UIScene;
            }
        }

        /// <summary>
        /// 是否加载代码成功
        /// </summary>
        public int loadDllSuccess
        {
            // Starts at -1 until some caller sets it.
            set { _loadDllSuccess = value; }
            get { return _loadDllSuccess; }
        }

        /// <summary>
        /// 注册当前UIScene,当前仅会加载一个uiscene
        /// </summary>
        /// <param name="InScene"></param>
        public void RegisterUIScene(UIScene inScene)
        {
            //如果当前界面存在UIScene，简单粗暴，自动销毁当前UIScene并加载新的
            if (m_UIScene != null)
            {
                // The old scene gets ShutDown before the new one is stored, and base.Shutdown also
                // runs.
                Shutdown();
            }
            //注册当前UIScene
            m_UIScene = inScene;
        }

        /// <summary>
        /// 销毁当前UIscene，如果当前UIScene存在
        /// </summary>
        /// <param name="InScene"></param>
        public void UnRegisterUIScene(UIScene InScene)
        {
            // The reference is cleared only when the caller passes the scene currently registered,
            // so a late unregister from a replaced scene leaves the newer one in place.
            if (m_UIScene == InScene)
            {
                m_UIScene = null;
            }
        }

        public override AsyncResult Init()
        {
            base.Init();
            // EventManger keeps one handler per category, so these calls overwrite any earlier UI
            // and UIClick handlers.
            EventManger.Instance.RegisterEventHandler(EventHandlerType.UI, ProcessEvent);
			EventManger.Instance.RegisterEventHandler(EventHandlerType.UIClick, ProcessClickEvent);
            return AsyncResult.Complete;
        }
        /// <summary>
        /// 释放当前引用UIscene
        /// </summary>
        public override void Shutdown()
        {
            base.Shutdown();
            if (m_UIScene != null)
            {
                // The scene is torn down before the reference is released.
                m_UIScene.ShutDown();
            }
            m_UIScene = null;
        }

        /// <summary>
        ///调用当前GUI入口处理
        /// </summary>
        /// <param name="Msg"></param>
        public void ProcessEvent(BaseEventMsg Msg)
        {
            // UI events are silently dropped when no scene is registered.
            if (m_UIScene != null)
            {
                m_UIScene.OnUIEvent(Msg);
            }	 
        }

		/// <summary>
		///调用当前GUI点击处理
		/// </summary>
		/// <param name="Msg"></param>
		public void ProcessClickEvent(BaseEventMsg Msg)
		{
			// Clicks that arrive between scenes are dropped in the same way.
			if (m_UIScene != null)
			{
				m_UIScene.OnUIClickEvent(Msg);
			}        
		}    
    }
}
