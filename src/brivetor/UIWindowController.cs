/*
 * Base controller for UI windows, built around one UIWindow node and its AutoCommonUIView, both
 * set by CreateControllerUIView. SetActive is the single switch for state: only on a real change
 * does it bind or unbind delegates and run OnShow/OnOpen or OnClose, run PostInit once, and notify
 * the UIScene for remote-controlled windows. OnLostFocus saves the selected Selectable and turns
 * buttons off; OnFocus turns them back on and restores a selection. Event handlers and click
 * callbacks are gathered in dictionaries first, then bound or unbound together through the UIScene
 * and UIUtil. ShutDown deactivates the window before it releases subscriptions and the node.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace brivetor
{
	    public abstract class UIWindowController : UIViewContainer
    {
        #region member
        /// <summary>
        /// Set together with m_UINode by an 'as' cast, so it is null when the node is not an
        /// AutoCommonUIView. OnShow, OnFocus, OnLostFocus and Refresh check it for null;
        /// CheckPermission and SetCurSelectSelector do not.
        /// </summary>
        public AutoCommonUIView m_View;
        private bool m_bIsShutDown;
        private string m_ControllerID;
        private int m_Context;
        /// <summary>
        /// Filled lazily by GetCurType so that GetType runs only once per controller.
        /// </summary>
        private System.Type curType;

        /// <summary>
        /// Assigned by CreateControllerUIView and set to null by RemoveUIView; IsHasUIView reports
        /// whether it is set.
        /// </summary>
        private UIWindow m_UINode;
        /// <summary>
        /// Holds the last value passed to SetActive, so SetActive can tell a real change from a
        /// repeated call.
        /// </summary>
        protected bool m_IsActive;
        protected bool m_IsActiveEvent;
        /// <summary>
        /// Becomes true on the first activation and never resets, which limits PostInit to one call
        /// per controller.
        /// </summary>
        private bool m_HasActived;

        //缓存右摇杆选中的UI
        protected Selectable cacheSelectButton;
        #endregion member

        #region virtual function
        public abstract EAssetID GetViewAssetId();
#endregion

        #region delegate field
        /// <summary>
        /// Keyed by event id; Dictionary.Add throws ArgumentException if the same UIEventEnum is
        /// added twice before the dictionary is cleared.
        /// </summary>
        Dictionary<uint, EventChannel.ResponseHandler> eventHandlersDic = new Dictionary<uint, EventChannel.ResponseHandler>();
        /// <summary>
        /// Keyed by GameObject; the Add methods skip a key that is already present, so the first
        /// callback for an object wins.
        /// </summary>
        Dictionary<GameObject, UGUIEventListener.VoidDelegate> objectsClickDic = new Dictionary<GameObject, UGUIEventListener.VoidDelegate>();

        //缓存按钮，不能每次窗口队列改变都遍历查找，复杂度太高，不支持
        List<Button> buttons = new List<Button>();

        /// <summary>
        /// Default selection name used by SetCurSelectSelector through CurSelectButtonName; an
        /// empty value means no default selection.
        /// </summary>
        protected string SelectButtonName = string.Empty;
#endregion

        #region private function

        public string ControllerID
        {
            get { return m_ControllerID; }
        }

        public void SetControllerID(string InID)
        {
            m_ControllerID = InID;
        }

        public int Context
        {
            get { return m_Context; }
        }

        public void SetControllerContext(int context)
        {
            m_Context = context;
        }

        /// <summary>
        /// None by default, so SetActive does not notify the scene. Returning Base keeps the Back
        /// key from closing the window in RemoteCommand.
        /// </summary>
        public virtual ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.None;
            }
        }

        public override string ToString()
        {
            return ControllerID;
        }

        protected virtual void PostInit()
        {
        }

        public System.Type GetCurType()
        {
            if (curType == null)
            {
                curType = this.GetType();
            }

            return curType;
        }

        protected UIScene GetUIScene()
        {
            return GUIManager.Instance.UISceneObject;
        }

        #endregion

        #region ui node
        public UIWindow UINode
        {
            get { return m_UINode; }
        }

        /// <summary>
        /// False before the view is created and again after RemoveUIView clears the node.
        /// </summary>
        public bool IsHasUIView()
        {
            if (m_UINode == null)
            {
                return false;
            }

            return true;
        }

        public bool IsActive
        {
            get { return m_IsActive; }
        }

        /// <summary>
        /// The node is toggled only when its activeSelf differs. The early return below then stops
        /// repeated calls from binding delegates twice. For example, SetActive(true) twice binds,
        /// shows and runs PostInit on the first call; on the second call it only updates the
        /// fields.
        /// </summary>
        public virtual void SetActive(bool isActive)
        {
            if (m_UINode != null && m_UINode.gameObject.activeSelf != isActive)
            {
                m_UINode.SetActive(isActive);
            }

            bool IsPrelIsActive = m_IsActive;
            m_IsActive = isActive;
            m_IsActiveEvent = isActive;

            if (IsPrelIsActive == isActive)
            {
                return;
            }

            // Delegates are bound before OnShow and OnOpen run, and unbound before OnClose runs.
            if (m_IsActiveEvent)
            {
                RegisterDelegates();
                OnShow();
                OnOpen();
            }
            else
            {
                UnRegisterDelegates();
                OnClose();
            }

            // Runs after the first OnOpen and never again, even across later hide and show cycles.
            if (isActive && !m_HasActived)
            {
                m_HasActived = true;
                PostInit();
            }

            // Runs on every real change in either direction, but only for windows that take remote
            // commands.
            if (ReciveRemoteLayer != ReciveRemoteCommandLayer.None)
            {
                GetUIScene().OnUiControllerChange(this);
            }
        }

        public virtual void Update()
        {

        }

        public virtual void FixedUpdate()
        {
        }

        /// <summary>
        /// Checks every AudioEvent on the view root. Popup clips play as effects and Bgm clips as
        /// music; null clips and other types are skipped.
        /// </summary>
        public virtual void OnShow()
        {
            if(m_View != null)
            {
                AudioEvent[] audios = m_View.GetComponents<AudioEvent>();
                foreach (var item in audios)
                {
                    if (item == null || item.AudioClip == null)
                    {
                        continue;
                    }

                    if (item.AudioType == AudioType.Popup)
                    {
                        SoundMgr.Instance.PlayEffect(item.AudioClip);
                    }
                    else if (item.AudioType == AudioType.Bgm)
                    {
                        SoundMgr.Instance.PlayMusic(item.AudioClip);
                    }
                }
            }
        }

        /// <summary>
        /// Subclasses can override this to choose the default selection per state; an empty result
        /// skips the name lookup.
        /// </summary>
        protected virtual string CurSelectButtonName
        {
            get
            {
                return SelectButtonName;
            }
        }
    
        protected virtual void OnOpen()
        {
            
        }

        protected virtual void OnClose()
        {
            

        }

        /// <summary>
        /// Removes this controller from the UIScene. RemoteCommand calls it for the Back key.
        /// </summary>
        protected virtual void CloseSelf()
        {
            GetUIScene().RemoveWindowController(this);
        }

        protected virtual void RegisterDelegates()
        {

        }

        protected virtual void UnRegisterDelegates()
        {

        }

        /// <summary>
        /// Counterpart of OnLostFocus: it turns the buttons back on and then restores the cached or
        /// default selection.
        /// </summary>
        public virtual void OnFocus()
        {
            if(m_View != null)
            {
                //激活触屏
                SetButtonState(true);
                //设置第一个选中项
                SetCurSelectSelector();
            }
        }

        /// <summary>
        /// A null selector is ignored, so the earlier cached selection stays.
        /// </summary>
        protected void SetCurSelector(Selectable selector)
        {
            if(selector != null)
            {
                cacheSelectButton = selector;
                SetCurSelectSelector();
            }
        }

        protected void ClearCacheSelector()
        {
            cacheSelectButton = null;
        }

        public virtual void SelectCacheButton()
        {
            RemoteControlManager.Instance.SelectButton(cacheSelectButton);
        }

        /// <summary>
        /// Order of choice: first the cached Selectable, if it is active and its GameObject is
        /// activeSelf; then the CurSelectButtonName node, looked up by GetUINodeBtn and, failing
        /// that, by a deep child search. If neither lookup finds anything, null goes to
        /// SelectButton.
        /// </summary>
        void SetCurSelectSelector()
        {
            //先看是否已经当前cache，有则优先选中
            if(cacheSelectButton != null && cacheSelectButton.IsActive() && cacheSelectButton.gameObject.activeSelf)
            {
                SelectCacheButton();
            }
            else if(!string.IsNullOrEmpty(CurSelectButtonName))
            {
                //设置默认选中
                Selectable button = m_View.GetUINodeBtn(CurSelectButtonName, false);

                if (button == null)
                {
                    Transform find = Utility.FindDeepChild(m_View.transform, CurSelectButtonName);
                    if (find != null)
                    {
                        button = find.transform.GetComponent<Selectable>();
                    }
                }
                RemoteControlManager.Instance.SelectButton(button);
            }
        }

        //设置触屏
        void SetButtonState(bool state)
        {
            //只设置非触发事件
            List<Selectable> btnList = m_View.GetBtnList(!state);
            if (btnList == null) return;
            for (int i = 0; i < btnList.Count; i++)
            {
                Selectable itb = btnList[i];
                if (itb == null)
                {
                    continue;
                }

                itb.enabled = state; 
            }
        }

        /// <summary>
        /// The current selection is saved before the EventSystem selection is cleared, so OnFocus
        /// can select it again later.
        /// </summary>
        public virtual void OnLostFocus()
        {
            if(m_View != null)
            {
                if (EventSystem.current.currentSelectedGameObject != null)
                {
                    cacheSelectButton = EventSystem.current.currentSelectedGameObject.GetComponent<Selectable>();
                    EventSystem.current.SetSelectedGameObject(null);
                }

                //屏蔽触屏功能
                SetButtonState(false);
            }
        }



        /// <summary>
        /// Only records the handler; RegisterEventHandlersByDic binds it to the scene later.
        /// </summary>
        protected void AddEventHandler(UIEventEnum eventEnum, EventChannel.ResponseHandler CallFunc)
        {
            eventHandlersDic.Add((uint)eventEnum, CallFunc);
        }

        /// <summary>
        /// The entries stay in the dictionary after binding, so UnRegisterEventHandlersByDic can
        /// later unbind the same delegates.
        /// </summary>
        protected void RegisterEventHandlersByDic()
        {
            if (eventHandlersDic != null && eventHandlersDic.Count > 0)
            {
                var enumerator = eventHandlersDic.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    RegisterEventHandler(enumerator.Current.Key, enumerator.Current.Value);
                }
            }
        }

        /// <summary>
        /// The dictionary is cleared after unbinding, so handlers must be added again with
        /// AddEventHandler before the next RegisterEventHandlersByDic.
        /// </summary>
        protected void UnRegisterEventHandlersByDic()
        {
            if (eventHandlersDic != null && eventHandlersDic.Count > 0)
            {
                var enumerator = eventHandlersDic.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    UnRegisterEventHandler(enumerator.Current.Key, enumerator.Current.Value);
                }

                eventHandlersDic.Clear();
            }
        }


        /// <summary>
        /// Uses btn.gameObject as the key, so this overload and the GameObject overload share the
        /// same entries. Null is ignored.
        /// </summary>
        protected void AddObjectClick(Button btn, UGUIEventListener.VoidDelegate callback)
        {
            if (null != btn && !objectsClickDic.ContainsKey(btn.gameObject))
            {
                objectsClickDic.Add(btn.gameObject, callback);
            }
        }

        protected void AddObjectClick(GameObject obj, UGUIEventListener.VoidDelegate callback)
        {
            if (null != obj && !objectsClickDic.ContainsKey(obj))
            {
                objectsClickDic.Add(obj, callback);
            }
        }


        /// <summary>
        /// Every collected object gets the NormalButton_Press sound, whatever the button is for.
        /// </summary>
        protected void RegisterObjectsClickByDic()
        {
            if (objectsClickDic != null && objectsClickDic.Count > 0)
            {
                var enumerator = objectsClickDic.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    UIUtil.RegisterButtonClick(enumerator.Current.Key, enumerator.Current.Value, SoundTags.NormalButton_Press);
                }
            }
        }

        /// <summary>
        /// Removes each listener and then clears the dictionary, so AddObjectClick is needed again
        /// before the next registration.
        /// </summary>
        protected void UnRegisterObjectsClickByDic()
        {
            if (objectsClickDic != null && objectsClickDic.Count > 0)
            {
                var enumerator = objectsClickDic.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    UIUtil.RemoveButtonListener(enumerator.Current.Key);
                }

                objectsClickDic.Clear();
            }
        }



        /// <summary>
        /// This and the three methods below only forward to the current UIScene.
        /// </summary>
        public void RegisterEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            GetUIScene().RegisterEventHandler(CommandId, CallFunc);
        }

        public void UnRegisterEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            GetUIScene().UnRegisterEventHandler(CommandId, CallFunc);
        }

        public void RegisterClickEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            GetUIScene().RegisterClickEventHandler(CommandId, CallFunc);
        }

        public void UnRegisterClickEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            GetUIScene().UnRegisterClickEventHandler(CommandId, CallFunc);
        }

        /// <summary>
        /// SetActive(false) runs first, so UnRegisterDelegates and OnClose run while the node still
        /// exists. The datastore unregister happens only if a list comes back. The node check uses
        /// Unity's object bool, which is false for a destroyed object.
        /// </summary>
        public override void ShutDown()
        {
            if (m_IsActive)
            {
                SetActive(false);
            }
            List<DataStore> datastorelist = DataStoreWindowSubscriberCheckManager.Instance.GetWindowRegisteredDataStore(this.m_ControllerID);
            if (datastorelist != null)
            {
                DataStoreWindowSubscriberCheckManager.Instance.UnRegisterExceptionWindowSubscriber(this.m_ControllerID);
            }
            if (m_UINode)
            {
                m_UINode.ShutDown();
            }
            m_bIsShutDown = true;
        }

        /// <summary>
        /// Ignores both arguments and clears only m_UINode; m_View keeps its reference.
        /// </summary>
        public override bool RemoveUIView(string InViewID, BaseUIView InView = null)
        {
            m_UINode = null;
            return true;
        }

        /// <summary>
        /// On success, the node gets its owner and Init before its GameObject is returned. On
        /// failure, null is returned and m_View is null as well.
        /// </summary>
        public GameObject CreateControllerUIView(EAssetID inAssetID, GameObject parent, Vector3 localPosition = default(Vector3))
        {
            m_UINode = UIBuilder.Instance.AttachAssetUIWindow<UIWindow>(inAssetID, this, parent, localPosition);
            m_View = m_UINode as AutoCommonUIView;
            Debug.LogWarning("m_View==" + m_View + ",inAssetID=" + inAssetID);
            if (m_UINode != null)
            {
                m_UINode.SetOwner(this);
                m_UINode.Init();
                return m_UINode.gameObject;
            }
            return null;
        }

        /// <summary>
        /// Gets the forbidden names for this view's asset id. The entry "self", in any letter case,
        /// stands for the view root; any other entry is a deep child name. Each target found gets a
        /// HideAlways component, and names that are not found are skipped.
        /// </summary>
        public virtual void CheckPermission()
        {
            ViewPermissionDataStore viewPermissionData = ClientDataStoreManger.Instance.FindOrBindDataStore<ViewPermissionDataStore>();
            uint viewId = (uint)GetViewAssetId();
            List<string> listPermissions = viewPermissionData.GetViewForbidPermissions(viewId);
            foreach (var itemPerm in listPermissions)
            {
                Transform item = null;
                if (itemPerm.ToLower().Equals("self"))
                {
                    item = m_View.transform;
                }
                else
                {
                    item = Utility.FindDeepChild(m_View.transform, itemPerm);
                }
                if (item != null)
                {
                    Utility.GetAddComponent<HideAlways>(item.gameObject);
                }
            }
        }

        #endregion

        #region helper

        /// <summary>
        /// Returns null when there is no UIScene.
        /// </summary>
        protected T ShowPopupWindow<T>(int userContext = 0) where T : BasePopupWindowController
        {
            UIScene uiScene = GetUIScene();
            if (uiScene != null)
            {
                return uiScene.ShowPopupWindow<T>(userContext);
            }
            return null;
        }

        protected void HidePopupWindow(BasePopupWindowController controller)
        {
            UIScene uiScene = GetUIScene();
            if (uiScene != null)
            {
                uiScene.HidePopupWindow(controller);
            }
        }

        public bool PopupWindowExists<T>(int userContext = 0) where T : BasePopupWindowController
        {
            UIScene uiScene = GetUIScene();
            if (uiScene != null)
            {
                return uiScene.PopupWindowExists<T>(userContext);
            }
            return false;
        }

        /// <summary>
        /// Unlike OnShow, this reads only the first AudioEvent on the view root and plays it only
        /// when its type is Popup.
        /// </summary>
        public virtual void Refresh()
        {
            if (m_View != null)
            {
                AudioEvent audio = m_View.GetComponent<AudioEvent>();
                if (audio != null && audio.AudioType == AudioType.Popup)
                {
                    SoundMgr.Instance.PlayEffect(audio.AudioClip);
                }
            }
        }

        /// <summary>
        /// The selected object is read before SetCurSelectSelector runs. So if nothing was
        /// selected, an Ok press only sets the default selection and is not delivered; the next Ok
        /// reaches that button's IRemoteCtrlHandler.
        /// </summary>
        public virtual void RemoteCommand(RemoteControlData controlData)
        {
            var currentEventSystem = EventSystem.current.currentSelectedGameObject;

            //每次开窗后可能会有人为操作，会是这里获取不到当前按钮
            if (currentEventSystem == null)
            {
                SetCurSelectSelector();
            }

            if (controlData.Event == RemoteKeyEvent.Ok)
            {
                if (currentEventSystem != null && currentEventSystem.activeInHierarchy)
                {
                    var okHandler = currentEventSystem.GetComponent<IRemoteCtrlHandler>();

                    if (okHandler != null)
                    {
                        okHandler.OnOkPressed();
                    }
                }
            }
            else if (controlData.Event == RemoteKeyEvent.Back &&
                     ReciveRemoteLayer != ReciveRemoteCommandLayer.Base)
            {
                CloseSelf();
            }
        }

        #endregion
    }
}
