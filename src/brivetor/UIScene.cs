/*
 * Keeps every window controller of a scene in registration order, runs Update and FixedUpdate on
 * the active ones that have a view, and manages popups as a list whose last shown entry is
 * current. Controllers come from UIBuilder and are found by ControllerID keys rebuilt from type
 * and userContext. Showing a popup activates it, brings it to the front and recomputes background
 * masks. Hiding one can shut down its controller and hands off to UIStack so a deferred window or
 * queued message box appears. Remote commands go to the active controller with the highest receive
 * layer, which also gets focus.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace brivetor
{
    //游戏场景UI容器（屏蔽掉部分功能）
    public class UIScene : UIViewContainer
    {
        #region    //类内部使用
        protected Type curMutexUIWindowController = null;       //当前正在使用的界面MutexUIController
        /// <summary>
        /// Makes CheckUIStack notify UIStack only once for each UIScene instance.
        /// </summary>
        private   bool isCheckUIStack = false;
        protected GameObject m_UIRoot = null;           //场景UIRoot节点
        /// <summary>
        /// The controller that currently has focus; it is changed only by OnUiControllerChange.
        /// </summary>
        private   UIWindowController curWindowController = null;       //当前正在使用的界面windowController
        /// <summary>
        /// ShowPopupWindow returns early for this controller, without reapplying parameters or
        /// raycasters.
        /// </summary>
        protected BasePopupWindowController m_CurrentPopupWindowController = null;
        private   UIWindowController uiWindowController = null;
        #endregion

        #region        mutexUIWindowControllers
        protected List<Type> mutexUIWindowControllers = new List<Type>();     //互斥界面类型列表(一些界面只能存在其中一个，其它界面打开时一定要先关闭掉已打开但未关闭的界面)
        #endregion

        protected UIEventSensor m_EventSensor = new UIEventSensor();

        /// <summary>
        /// Registration order breaks ties in GetCurReciveController and sets the order of the
        /// update loops.
        /// </summary>
        protected List<UIWindowController> m_UIWindowControllers = new List<UIWindowController>();
        public List<UIWindowController> UIWindowControllers { get { return m_UIWindowControllers; } }

        protected List<GraphicRaycaster> m_GraphicRaycasters = new List<GraphicRaycaster>();
        public List<GraphicRaycaster> GraphicRaycasters { get { return m_GraphicRaycasters; } }

        /// <summary>
        /// Popups in the order they were first shown; the last entry is treated as the top one for
        /// background masks.
        /// </summary>
        protected List<BasePopupWindowController> m_PopUpwindowList = new List<BasePopupWindowController>();

        public UIScene()
        {
        }

        public override void Init()
        {
            // Init clears the mutex state; entries are re-added by subclasses through
            // AddMutexUIWindowControllers.
            mutexUIWindowControllers.Clear();
            curMutexUIWindowController = null;
            GUIManager.Instance.RegisterUIScene(this);
            // InitUIRoot must run before CheckGraphicRaycasters, which collects nothing while
            // m_UIRoot is null.
            InitUIRoot();
            InitUIScene();
            CheckGraphicRaycasters();
        }

        public void LogicUpdate()
        {
            if (m_UIWindowControllers == null)
                return;

            for (int i = 0; i < m_UIWindowControllers.Count; i++)
            {
                if (m_UIWindowControllers[i].m_View != null
                   && m_UIWindowControllers[i].IsActive)
                {
                    m_UIWindowControllers[i].Update();
                }
            }
        }
        public void FixedUpdate()
        {
            if (m_UIWindowControllers == null)
                return;

            for (int i = 0; i < m_UIWindowControllers.Count; i++)
            {
                if (m_UIWindowControllers[i].m_View != null
                        && m_UIWindowControllers[i].IsActive)
                {
                    m_UIWindowControllers[i].FixedUpdate();
                }
            }
        }
        protected void AddMutexUIWindowControllers(Type controllerType)
        {
            if (!mutexUIWindowControllers.Contains(controllerType))
            {
                mutexUIWindowControllers.Add(controllerType);
            }
        }
        /// <summary>
        /// True only when a different mutex controller is current and the requested type is also a
        /// mutex type. Example: mutex types A and B with A current: asking for B gives true, while
        /// A or an unlisted C gives false.
        /// </summary>
        public bool IsMutexUIController(Type controllerType)
        {
            if (controllerType == null || curMutexUIWindowController == null || controllerType == curMutexUIWindowController) return false;
            if (!mutexUIWindowControllers.Contains(controllerType)) return false;

            Debug.LogError("is MutexUIController=====now==" + (controllerType) + ",has controller=" + curMutexUIWindowController);
            return true;
        }
        public void SetCurMutexUIController(Type controllerType)
        {
            // Types outside the mutex list are ignored, so the current mutex controller stays
            // unchanged.
            if (controllerType == null || !mutexUIWindowControllers.Contains(controllerType)) return;

            curMutexUIWindowController = controllerType;
        }
        public void ClearCurMutexUIController(Type controllerType)
        {
            // Only the type that is current can clear itself; clearing with another type does
            // nothing.
            if (controllerType != curMutexUIWindowController) return;
            curMutexUIWindowController = null;
        }

        protected void CheckGraphicRaycasters()
        {
            // Rebuilt from scratch: first the UIRoot's own raycaster, then those under each active
            // controller's UINode.
            m_GraphicRaycasters.Clear();
            UIWindowController win = null;
            if (m_UIRoot != null)
            {
                GraphicRaycaster gray = m_UIRoot.GetComponent<GraphicRaycaster>();
                if (gray != null)
                {
                    m_GraphicRaycasters.Add(gray);
                }
                for (int i = 0; i < m_UIWindowControllers.Count; i++)
                {
                    win = m_UIWindowControllers[i];
                    if (win != null && win.IsActive && win.UINode != null)
                    {
                        // GetComponentsInChildren leaves out inactive objects by default, so
                        // raycasters on hidden children are not collected.
                        GraphicRaycaster[] arrayOfRaycaster = win.UINode.gameObject.GetComponentsInChildren<GraphicRaycaster>();
                        if (arrayOfRaycaster != null && arrayOfRaycaster.Length > 0)
                        {
                            for (int j = 0; j < arrayOfRaycaster.Length; j++)
                            {
                                m_GraphicRaycasters.Add(arrayOfRaycaster[j]);
                            }
                        }
                    }
                }
            }
        }

        public virtual bool IsHasPopUIViewInScene()
        {
            return false;
        }

        protected void CheckUIStack()
        {
            if (!isCheckUIStack)
            {
                isCheckUIStack = true;
                UIStack.Instance.OnChangeScene();
            }
        }

        protected virtual void InitUIRoot()
        {
            m_UIRoot = GameObject.Find("Boot/UIManager/UIRoot");
        }
        protected virtual void InitUIScene()
        {

        }
        public virtual GameObject GetUIRoot()
        {
            return m_UIRoot;
        }
        public virtual void AdjustCanvasSize()
        {

        }
       //关闭时所有界面关闭
        public override void ShutDown()
        {
            // A non-replaceable message box that is showing and not running its callback is saved
            // as a ChangeScene entry. ClearOtherWindowCloseData drops only OtherWindowClose
            // entries, so this one survives the scene change.
            MessageBoxUIController msgBox = GetActiveCanNotBeReplaceMsgBox();
            if (msgBox != null && msgBox.CallBackIsExeIng == false)
            {
                UIStack.Instance.PushStackData(new UIStackData(typeof(MessageBoxUIController), SceneType.None, UIStackActiveType.ChangeScene, null, msgBox.MsgData));
            }
            m_CurrentPopupWindowController = null;
            m_PopUpwindowList.Clear();
            // Loops over a copy so the loop is not disturbed if m_UIWindowControllers changes
            // during a controller's ShutDown.
            List<UIWindowController> list = new List<UIWindowController>(m_UIWindowControllers);
            for (int i = 0, cnt = list.Count; i < cnt; i++)
            {
                UIWindowController controller = list[i];
                if (controller != null)
                {
                    controller.ShutDown();
                }
            }
            m_UIWindowControllers.Clear();
            list.Clear();
            m_GraphicRaycasters.Clear();
            m_EventSensor.ShutDown();
            //清除显示订阅是否有订阅者检测管理器
            DataStoreWindowSubscriberCheckManager.Instance.ShutDown();

            GUIManager.Instance.UnRegisterUIScene(this);
            UIBuilder.DestoryAllPoolObject();
        }

        public void RegisterEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_EventSensor.RegisterEventHandler(CommandId, CallFunc);
        }

        public void UnRegisterEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_EventSensor.UnRegisterEventHandler(CommandId, CallFunc);
        }

        public void RegisterClickEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_EventSensor.RegisterClickEventHandler(CommandId, CallFunc);
        }

        public void UnRegisterClickEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_EventSensor.UnRegisterClickEventHandler(CommandId, CallFunc);
        }

        public bool OnUIEvent(BaseEventMsg Msg)
        {
            // Remote commands are consumed here even when no controller receives them, and
            // Params[0] must be RemoteControlData or the cast throws.
            if (Msg.CommandID == (uint)UIEventEnum.RemoteControlCommand)
            {
                UIWindowController controller = GetCurReciveController();
                RemoteControlData data = (RemoteControlData)Msg.Params[0];
                if (controller != null)
                {
                    controller.RemoteCommand(data);
                }
                return true;
            }

            if (m_EventSensor.OnUIEvent(Msg))
                return true;
            return false;
        }

        private UIWindowController GetCurReciveController()
        {
            UIWindowController curReciveController = null;
            // Skips inactive controllers and those at layer None, then keeps the highest layer.
            // Because the scan runs backwards and replaces only on a strictly higher layer, a tie
            // goes to the controller registered last.
            for (int i = UIWindowControllers.Count - 1; i >= 0; i--)
            {
                UIWindowController controller = UIWindowControllers[i];
                if (!controller.IsActive || controller.ReciveRemoteLayer == ReciveRemoteCommandLayer.None)
                    continue;
                if (curReciveController == null || controller.ReciveRemoteLayer > curReciveController.ReciveRemoteLayer)
                {
                    curReciveController = controller;
                }
            }
            return curReciveController;
        }

        public void OnUiControllerChange(UIWindowController controller)
        {
            // Only controllers with a non-zero layer trigger a focus check; if no receiver
            // remains, the focused controller stays as it is.
            if (controller != null && (int)(controller.ReciveRemoteLayer) != 0)
            {
                UIWindowController curReciveController = GetCurReciveController();
                if (curReciveController == null || curReciveController == curWindowController) return;
                if (curWindowController != null)
                {
                    // The old controller loses focus before the new one gets it.
                    curWindowController.OnLostFocus();
                }
                curWindowController = curReciveController;
                curReciveController.OnFocus();
            }
        }

        public bool OnUIClickEvent(BaseEventMsg Msg)
        {
            if (m_EventSensor.OnUIClickEvent(Msg))
                return true;
            return false;
        }

        public T CreateWindowController<T>(int userContext = 0,Vector3 localPosition = default(Vector3), bool display = true,bool createAtUIRoot = true,GameObject parent = null) where T : UIWindowController
        {
            T windowController = UIBuilder.Instance.CreateController<T>(userContext);
            if (windowController != null)
            {
                // The lookup runs before registration, so it finds something only when this ID was
                // already registered; that earlier instance is then returned instead of the new
                // one.
                T existing = FindWindowController(windowController.ControllerID) as T;
                OnCreateWindowController(windowController, userContext, localPosition, display,createAtUIRoot,parent);
                return existing ?? windowController;
            }
            // Reached only when the builder returns no controller.
            CheckGraphicRaycasters();
            return default(T);
        }

        public  UIWindowController CreateWindowController(Type  type,int userContext = 0, Vector3 localPosition = default(Vector3), bool display = true,bool createAtUIRoot = true,GameObject parent = null) 
        {
            UIWindowController windowController = UIBuilder.Instance.CreateController(type, userContext);
            if (windowController != null)
            {
                UIWindowController existing = FindWindowController(windowController.ControllerID);
                OnCreateWindowController(windowController, userContext, localPosition, display, createAtUIRoot, parent);
                return existing ?? windowController;
            }
            CheckGraphicRaycasters();
            return null;
        }
        private void OnCreateWindowController(UIWindowController windowController, int userContext = 0, Vector3 localPosition = default(Vector3), bool display = true, bool createAtUIRoot = true, GameObject parent = null)
        {
            if (windowController != null)
            {
                //在创建Controller之前检查是否已经存在该Controller
                string controllerId = windowController.ControllerID;
                // The builder can return a controller whose ID is already registered. The
                // duplicate is logged and left unregistered; the registered instance stays.
                if (FindWindowController(controllerId) == null)
                {
                    // A view is built only for a real asset ID and only when the controller has
                    // none yet. It is placed under m_UIRoot or under the given parent.
                    EAssetID assetId = windowController.GetViewAssetId();
                    if (assetId != EAssetID.None)
                    {
                        if (!windowController.IsHasUIView())
                        {
                            GameObject viewObject = windowController.CreateControllerUIView(assetId, createAtUIRoot ? m_UIRoot : parent, localPosition);
                            // A failed view build drops the controller, so it is neither
                            // initialized nor registered.
                            if (viewObject == null)
                                windowController = null;
                        }
                    }

                    if (windowController != null)
                    {
                        // Init runs before registration and activation; CheckPermission and the
                        // focus check follow once the controller is in the list.
                        windowController.Init();
                        m_UIWindowControllers.Add(windowController);
                        windowController.SetActive(display);
                        windowController.CheckPermission();
                        OnUiControllerChange(windowController);
                    }
                }
                else
                {
                    Debug.LogError(string.Format("CreateWindowController controller already exists, assetID: {0}, context: {1}", windowController.GetViewAssetId(), userContext));
                }
            }
        }

        protected UIWindowController FindWindowController(string controllerId)
        {
            UIWindowController windowController = null;
            // Returns the first match; string.Equals on two strings compares ordinally.
            for (int i = 0,cnt = m_UIWindowControllers.Count; i < cnt; i++)
            {
                UIWindowController controller = m_UIWindowControllers[i];
                if (string.Equals(controller.ControllerID, controllerId))
                {
                    windowController = controller;
                    break;
                }
            }
            return windowController;
        }

        public T GetWindowController<T>(int userContext = 0) where T : UIWindowController
        {
            T windowContorller = default(T);
            // The lookup finds a controller only if this key equals the ControllerID that the
            // registered controller reports.
            string keyId = UIBuilder.GetControllerKey<T>(userContext);
            windowContorller = FindWindowController(keyId) as T;
            return windowContorller;
        }

        public UIWindowController GetWindowController(Type type,int userContext = 0) 
        {
            UIWindowController windowContorller = null;
            string keyId = UIBuilder.GetControllerKey(type, userContext);
            windowContorller = FindWindowController(keyId);
            return windowContorller;
        }

        public bool RemoveWindowController(string controllerTypeFullName,int userContext = 0)
        {
            string keyId = UIBuilder.GetControllerKey(controllerTypeFullName, userContext);
            return RemoveWindowControllerById(keyId);
        }

        public bool RemoveWindowController<T>(int userContext = 0) where T : UIWindowController
        {
            string typeFullName = typeof(T).FullName;
            return RemoveWindowController(typeFullName, userContext);
        }

        public bool RemoveWindowController(UIWindowController controller)
        {
            return RemoveWindowControllerById(controller.ControllerID);
        }

        /// <summary>
        /// Unregisters first, then shuts down, rebuilds raycasters, and re-checks focus using the
        /// removed controller's layer.
        /// </summary>
        bool RemoveWindowControllerById(string controllerId)
        {
            UIWindowController windowController = FindWindowController(controllerId);
            if (windowController != null)
            {
                m_UIWindowControllers.Remove(windowController);
                windowController.ShutDown();
                CheckGraphicRaycasters();
                OnUiControllerChange(windowController);
                return true;
            }
            return false;
        }
        //显示一个非Window类型的弹出窗口
        public T ShowPopupWindow<T>(int userContext = 0) where T : BasePopupWindowController
        {
            // Reuses a registered controller and calls Refresh on it, or creates one at local
            // position zero.
            T windowController = GetWindowController<T>(userContext);
            if (windowController == null)
            {
                windowController = CreateWindowController<T>(userContext, Vector3.zero);
            }
            else
            { 
                windowController.Refresh();
            }
            if (windowController == null)
            {
                Debug.LogError(string.Format("[dev] Fail to Get and Create PopupWindowView with Controller {0}", typeof(T).FullName));
                return default(T);
            }
            // Asking again for the current popup skips activation, reordering and raycaster
            // rebuilding.
            if (windowController == m_CurrentPopupWindowController)
                return windowController;

            OnShowPopupWindow(windowController , null);
            CheckGraphicRaycasters();
            
            return windowController;
        }
        public T ShowPopupWindow<T>(int userContext, object paras) where T : BasePopupWindowController
        {
            T windowController = GetWindowController<T>(userContext);
            if (windowController == null)
            {
                windowController = CreateWindowController<T>(userContext, Vector3.zero);
            }
            else
            {
                windowController.Refresh();
            }
            if (windowController == null)
            {
                Debug.LogError(string.Format("[dev] Fail to Get and Create PopupWindowView with Controller {0}", typeof(T).FullName));
                return default(T);
            }
            // When this is already the current popup, the new paras are not applied.
            if (windowController == m_CurrentPopupWindowController)
                return windowController;

            OnShowPopupWindow(windowController, paras);
            CheckGraphicRaycasters();
            return windowController;
        }
        public BasePopupWindowController ShowPopupWindow(Type type, object paras, int userContext = 0)
        {
            // For a type that is not a popup controller the cast gives null, which leads to the
            // error log below.
            BasePopupWindowController windowController = GetWindowController(type, userContext) as BasePopupWindowController;
            if (windowController == null)
            {
                windowController = CreateWindowController(type, userContext, Vector3.zero) as BasePopupWindowController;
            }
            else
            {
                windowController.Refresh();
            }
            if (windowController == null)
            {
                Debug.LogError(string.Format("[dev] Fail to Get and Create PopupWindowView with Controller {0}", type.FullName));
                return null;
            }
            if (windowController == m_CurrentPopupWindowController)
                return windowController;

            OnShowPopupWindow(windowController, paras);
            CheckGraphicRaycasters();
            return windowController;
        }
        void OnShowPopupWindow(BasePopupWindowController windowController, object paras)
        {
            if (windowController != null)
            {
                bool flag = false;
                BasePopupWindowController controller = null;
                // A popup joins the list only once, and masks are recomputed only when it is newly
                // added.
                for (int i = 0; i < m_PopUpwindowList.Count; i++)
                {
                    controller = m_PopUpwindowList[i];
                    if (controller != null && controller == windowController)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    m_PopUpwindowList.Add(windowController);
                    ShowCurPopupWindowBgMask();
                }
                ShowPopupWindowOperation(windowController);
                SortPopupWindow();
                // Parameters are set after the popup is activated and made current.
                windowController.SetParas(paras);
            }
        }
        //显示背景层
        public void ShowCurPopupWindowBgMask()
        {
            bool IsHasShow = false;
            BasePopupWindow basePopupWindow = null;
            var PopUpwindowList = this.m_PopUpwindowList;
            // Walks from the top. The first popup that wants a background and has a usable mask
            // gets the configured alpha; the ones below drop to 0.01. Example: A, B, C all with
            // backgrounds: C gets the configured alpha, and B and A get 0.01; if C's mask is
            // inactive, B gets it instead.
            for (int i = PopUpwindowList.Count - 1; i >= 0; i--)
            {
                basePopupWindow = PopUpwindowList[i].UINode as BasePopupWindow;
                if (basePopupWindow != null && PopUpwindowList[i].AddBGWhenOpen())
                {
                    if (IsHasShow == false)
                    {
                        IsHasShow = SetPopupWindowBgMask(basePopupWindow, CommonDefine.UIBasePopWindowBgAlpha / 255.0f);
                    }
                    else
                    {
                        SetPopupWindowBgMask(basePopupWindow, 0.01f);
                    }
                }
            }
        }
        bool SetPopupWindowBgMask(BasePopupWindow mView,float alpha)
        {
            // Returning false lets the next lower popup take the visible background.
            if (mView.bgImage == null || mView.btnMask.IsActive() == false) return false;
            mView.bgImage.color = new Color(mView.bgImage.color.r, mView.bgImage.color.g, mView.bgImage.color.b, alpha);
            return true;
        }
        void SortPopupWindow()
        {

        }


        public void HideAllPopupWindow()
        {

            if (m_CurrentPopupWindowController != null)
            {
                // The current popup is hidden with isHideAll set, so it triggers no UIStack
                // hand-off and no shutdown from DoHidePopupWindow.
                DoHidePopupWindow(m_CurrentPopupWindowController, m_CurrentPopupWindowController.ControllerID, true);
            }
            // RemoveWindowController does not change m_PopUpwindowList, so backward indexing stays
            // valid. The remaining popups are shut down whether or not IfShutdownWhenClose allows
            // it.
            for (int i = m_PopUpwindowList.Count - 1; i >= 0; i--)
            {
                BasePopupWindowController controller = m_PopUpwindowList[i];
                if (controller != null)
                {
                    controller.SetActive(false);
                    RemoveWindowController(controller);
                }
            }
            m_PopUpwindowList.Clear();
            m_CurrentPopupWindowController = null;
            CheckGraphicRaycasters();
        }
        public void HidePopupWindow<T>(int userContext = 0) where T : BasePopupWindowController
        {

            T windowController = GetWindowController<T>(userContext);
            // Does nothing when no controller is registered for that type and context.
            if (windowController != null)
            {
                windowController.SetActive(false);
                DoHidePopupWindow(windowController, windowController.ControllerID);
                CheckGraphicRaycasters();
            }
        }

        public bool PopupWindowExists<T>(int userContext = 0) where T : BasePopupWindowController
        {
            T windowController = GetWindowController<T>(userContext);
            return (windowController != null && windowController.IsActive);
        }
        public void HidePopupWindow(BasePopupWindowController controller)
        {
            if (controller != null)
            {
                BasePopupWindowController windowController = FindWindowController(controller.ControllerID) as BasePopupWindowController;
                DoHidePopupWindow(windowController, controller.ControllerID);
                CheckGraphicRaycasters();
                // Only this overload advances TaskQueue, and only when the hidden popup is the
                // queue's current controller.
                if (controller == TaskQueue.Instance.getCurController())
                {
                    TaskQueue.Instance.MoveNext();
                }
            }
        }
        void DoHidePopupWindow(BasePopupWindowController windowView, string controllerId, bool isHideAll = false)
        {
            if (windowView == null)
                return;

            windowView.SetActive(false);
            for (int i = m_PopUpwindowList.Count - 1; i >= 0; i--)
            {
                BasePopupWindowController controller = m_PopUpwindowList[i];
                if (controller != null && controller == windowView)
                {
                    m_PopUpwindowList.Remove(controller);
                    ShowCurPopupWindowBgMask();
                    break;
                }
            }
            // Clearing the current popup here means a later ShowPopupWindow for it is not cut
            // short.
            if (windowView == m_CurrentPopupWindowController)
            {
                SetCurrentPopupWindow(null);
            }
            // Shuts the controller down only if it is inactive, allows shutdown on close, and is
            // not part of a hide-all, and only when UIStack holds no pending entry of its type.
            if (!windowView.IsActive && windowView.IfShutdownWhenClose() && !isHideAll)
            {
                if (!UIStack.Instance.StackIsHaveType(windowView.GetType()))
                {
                    RemoveWindowController(windowView);

                }
            }
            if (!isHideAll)
            {
                // A closing message box lets the next queued box show; any other popup lets
                // UIStack reopen a window waiting on it.
                if (windowView is MessageBoxUIController)
                {
                    UIStack.Instance.ShowNextMsgBox();
                }
                else
                {
                    UIStack.Instance.OnPopupWindowClose(windowView);
                }
            }
        }

        void ShowPopupWindowOperation(BasePopupWindowController controller)
        {
            if (controller != null)
            {
                // Activation comes before moving to the front and before becoming current.
                controller.SetActive(true);
                controller.ShowViewOnTheFront();
                SetCurrentPopupWindow(controller);
            }
        }
        void SetCurrentPopupWindow(BasePopupWindowController controller)
        {
            if (m_CurrentPopupWindowController != controller)
            {
                m_CurrentPopupWindowController = controller;
            }
        }

        protected MessageBoxUIController GetActiveCanNotBeReplaceMsgBox()
        {
            // Scans from the top and returns the most recently listed active message box that
            // cannot be replaced.
            for (int i = m_PopUpwindowList.Count - 1; i >= 0; i--)
            {
                var contrl = m_PopUpwindowList[i];
                if (contrl is MessageBoxUIController && contrl.IsActive)
                {
                    var msgBox = contrl as MessageBoxUIController;
                    if (msgBox != null && !msgBox.IsCanBeReplace)
                    {
                        return msgBox;
                    }
                }
            }
            return null;
        }
        #region Public  show tips

        //显示飘字
        public virtual void ShowMessageBar(string message)
        {
            // Only the empty string is skipped here.
            if (message == string.Empty)
                return;
            // Text longer than 13 by StringUtils' measure is shown as an OK message box instead of
            // the short message bar.
            if (StringUtils.GetStringLengthConsiderChinese(message)>13)
            {
                ShowMessageBox(message, null, string.Empty, MessageBoxButtonsType.OK);
            }
            else
            {
                MessageBarUIController controller = ShowPopupWindow<MessageBarUIController>();
                if (controller != null)
                {
                    controller.Show(message);
                }
            }
        }
        // 显示提示框（命令提示）
        public virtual void ShowMessageBox(string message, MessageBoxUIController.MessageBoxCallbackHandler callback = null
                    , string title = "", MessageBoxButtonsType buttonsType = MessageBoxButtonsType.OKCancel, int userContext = 0
                    , string okButtonText = null, string cancelButtonText = null, TextAnchor alin = TextAnchor.MiddleCenter, bool isClickMaskClose = false, bool isCanBeReplace = true,object callBackObj = null)
        {
            MessageBoxData msgData = new MessageBoxData();
            msgData.message = message;
            msgData.callback = callback;
            msgData.title = title;
            msgData.buttonsType = buttonsType;
            msgData.userContext = userContext;
            msgData.okButtonText = okButtonText;
            msgData.cancelButtonText = cancelButtonText;
            msgData.alin = alin;
            msgData.isClickMaskClose = isClickMaskClose;
            msgData.isCanBeReplace = isCanBeReplace;
            msgData.callBackObj = callBackObj;
            // The data is built first, but without a UI root the message is dropped.
            if (m_UIRoot == null)
            {
                return;
            }
            // While a non-replaceable box is showing, new boxes are queued in UIStack and appear
            // one by one as boxes close.
            if (GetActiveCanNotBeReplaceMsgBox() != null)
            {
                UIStack.Instance.PushMsgBox(msgData);
                return;
            }
            // Otherwise the box for this userContext is reused when one exists, and SetData
            // replaces whatever it showed.
            MessageBoxUIController uiController = this.ShowPopupWindow<MessageBoxUIController>(userContext);
            if (uiController != null)
            {
                uiController.SetData(msgData);
            }
        }

        // 显示阻挡界面提示
        public void ShowRequestMsgAlert(float showTime = 5.0f, float prepareTime = 1.5f, string showText = "", int userContext = 1)
        {
            if (m_UIRoot == null)
            {
                return;
            }
            // The alert defaults to userContext 1, so it is kept apart from popups at the default
            // context 0.
            RequestMsgAlertUIController uiController = this.ShowPopupWindow<RequestMsgAlertUIController>(userContext);
            if (uiController != null)
            {
                uiController.ShowAlert(showText, showTime, prepareTime);
            }
        }

        public void HideRequestMsgAlert(int userContext = 1)
        {
            this.HidePopupWindow<RequestMsgAlertUIController>(userContext);
        }

        public bool RequestMsgAlertExists()
        {
            // Checks context 1 only, and ignores alerts shown under any other context.
            return this.PopupWindowExists<RequestMsgAlertUIController>(1);
        }

        public void ShowCommonRequestMsgAlert(int userContext = 1)
        {
            // A 10 second alert with a 1 second prepare time.
            ShowRequestMsgAlert(10.0f, 1.0f, string.Empty, userContext);
        }

        public void ShowSubmitLocalDataAlert()
        {
        }

        public void HideSubmitLocalDataAlert()
        {
        }

        #endregion
    }

}
