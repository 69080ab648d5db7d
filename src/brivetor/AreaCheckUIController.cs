/*
 * Login-time popup that checks the player's region and then gates entry behind a user agreement
 * and a consent toggle. On show it reloads the toggle state and the version text, and then checks
 * the region. If the player data store holds a not-in-allowed-area description, a yes/no box asks
 * the player to confirm. Yes continues to the agreement step and no leads to a box whose OK logs
 * out. The agreement step hides the agreement and start button, shows the privacy view unless it
 * was already accepted, and restores both through a callback. Start closes the window only when
 * the toggle is checked, and closing raises a UI event.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// 区域检测界面
    /// </summary>
    public class AreaCheckUIController : BasePopupWindowController
    {
        private PrivacyPopUIView m_privacyUIView;
        /// <summary>
        /// The starting value is overwritten from UpdateManager in TencentTipInit on every show.
        /// </summary>
        bool isTencentSelectMark = true;

        public AreaCheckUIController()
        {

        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.AreaCheckUIView;
        }

        protected override SoundTags CloseSoundTag => SoundTags.UI_back;

        public override ReciveRemoteCommandLayer ReciveRemoteLayer => ReciveRemoteCommandLayer.Middle;

        private static MessageBoxUIController.MessageBoxCallbackHandler wu;
        /// <summary>
        /// Each access looks the store up again through FindOrBindDataStore.
        /// </summary>
        private PlayerDataStore pds
        {
            get
            {
                return ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_StartBtn"), OnStartBtnClick, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_gouBtn"), OnTencentTipToggleButtonClick, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_ServerBtn"), OnServiceBtn, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_PrivacyBtn"), OnPrivateStrategyBtn, SoundTags.NormalButton_Press);

        }
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_StartBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_gouBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ServerBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_StartBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_PrivacyBtn"));
        }

        public override void Init()
        {
            base.Init();
        }

        protected override string CurSelectButtonName
        {
            get
            {
                return "m_StartBtn";
            }
        }

        public override void OnShow()
        {
            base.OnShow();
            // The toggle and version are refreshed before the region check, which may open a
            // message box straight away.
            TencentTipInit();
            ShowAreaCheck();
            // The background is randomized only when the node carries a RandomChangeBG component.
            RandomChangeBG cp = m_View.GetUINodeCmp<RandomChangeBG>("m_loginBg");
            if (cp != null)
            {
                cp.RandomChangeBg();
            }
        }

        public void UpdateUserAgreementUI()
        {
            // The agreement and start button stay hidden until the privacy step's callback calls
            // UpdatePreStartUI.
            SetUserAgreementActive(false);
            SetStartBtnActive(false);
            ShowUserAgreement();
        }

        public void UpdatePreStartUI()
        {
            SetUserAgreementActive(true);
            SetStartBtnActive(true);
        }

        public void SetUserAgreementActive(bool isActive)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_UserAgreement"), isActive);
        }

        public void SetStartBtnActive(bool isActive)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_StartBtn"), isActive);
        }

        public void ShowAreaCheck()
        {


            var data = pds.GetNtfServicePrivacyInfo();
            // A null info object or an empty description skips the question and goes straight to
            // the agreement step.
            if (data == null || string.IsNullOrEmpty(data.NotInAllowAreaDesc))
            {
                UpdateUserAgreementUI();
            }
            else
            {
                // OK continues to the agreement; any other result, such as Cancel, shows the
                // unsupported-region box.
                GUIManager.Instance.UISceneObject.ShowMessageBox(data.NotInAllowAreaDesc, ((result, userContext, callBackObj) =>
                        {
                            if (result == MessageBoxResult.OK)
                            {
                                UpdateUserAgreementUI();
                            }
                            else
                            {
                                ShowAreaNotSupport();
                            }
                        }), string.Empty, MessageBoxButtonsType.OKCancel, 0, okButtonText: "是", cancelButtonText: "不是");
            }
        }

        public void ShowAreaNotSupport()
        {
            // Only OK logs out; any other result just dismisses the box.
            GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(59), ((result, userContext, callBackObj) =>
                    {
                        if (result == MessageBoxResult.OK)
                        {
                            GameNetHandler.Instance.NetWorkChannel.Logout();
                        }
                    }));
        }

        public void ShowUserAgreement()
        {
            ShowPrivacyUIView(
                () =>
                {
                    TencentTipInit();
                    UpdatePreStartUI();
                });
        }

        public void ShowPrivacyUIView(VoidCallback callback)
        {

            bool isChecked = UpdateManager.Instance.GetPrivacyData();
            // When the privacy data is already accepted, the callback runs immediately and no
            // privacy view is created; a null callback is tolerated.
            if (isChecked)
            {
                if (callback != null)
                {
                    callback();
                }
                return;
            }

            var privacyUIViewPrefab = Resources.Load(CommonDefine.PrivacyPopUIViewUIViewPath) as GameObject;
            if (privacyUIViewPrefab != null)
            {
                GameObject go = Utility.Instantiate(privacyUIViewPrefab);
                if (go != null)
                {
                    var uiRoot = GUIManager.Instance.UISceneObject.GetUIRoot();
                    // The view is parented to the UI root rather than to this window, stretched to
                    // fill it, and handed the callback.
                    go.transform.SetParent(uiRoot.transform);
                    Utility.SetRectTransformDefaultStretch(go.transform as RectTransform);
                    m_privacyUIView = go.GetComponent<PrivacyPopUIView>();
                    m_privacyUIView.Init(callback);
                }
            }
            else
            {
                Debug.LogError("ShowPrivacyUIView is null");
            }
        }

        bool IsSelectTencentTip()
        {
            return isTencentSelectMark;
        }


        void TencentTipInit()
        {
            isTencentSelectMark = UpdateManager.Instance.GetPrivacyTipData();
            // The flag is passed inverted, so the checkmark is visible exactly when the flag is
            // true.
            ShowNotSelectTencentTip(!isTencentSelectMark);
            ShowVersion();
        }

        void ShowNotSelectTencentTip(bool isNotSelectToggle, bool isShowTip = false)
        {
            // With isNotSelectToggle true the checkmark node is hidden; the reminder tip is only
            // shown when isShowTip is also set.
            Utility.CustomSetActive(m_View.GetUINode("m_gougou"), !isNotSelectToggle);
            if (isShowTip)
            {
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(new MessageTipsInfo(false, "请详细阅读并勾选同意下方的用户协议和隐私政策，即可进入哦"));
            }
        }


        void ShowVersion()
        {
            m_View.GetUINodeText("m_VersionText").text = UpdateManager.Instance.GetGameVersionStr();
        }
        public void OnStartBtnClick(GameObject go)
        {
            // An unchecked toggle blocks closing, hides the checkmark and shows the reminder tip.
            if (!IsSelectTencentTip())
            {
                ShowNotSelectTencentTip(true, true);
                return;
            }
            Close();
        }

        void OnTencentTipToggleButtonClick(GameObject g)
        {
            isTencentSelectMark = !isTencentSelectMark;
            ShowNotSelectTencentTip(!isTencentSelectMark);
            // The flipped value is written back through UpdateManager, so TencentTipInit reads it
            // on the next show.
            UpdateManager.Instance.SetPrivacyTipData(isTencentSelectMark);
        }

        /// <summary>
        /// This does nothing, so tapping the background never closes the area check.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj = null)
        {
        }
        public void OnPrivateStrategyBtn(GameObject go)
        {
            string url = Utility.GetTextConfigStringByID(35);
            // When the configured text for this ID is empty, no browser is opened; the service
            // button follows the same rule.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }
        public void OnServiceBtn(GameObject go)
        {
            string url = Utility.GetTextConfigStringByID(36);
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }

        protected override void Close()
        {
            // The event is sent right after base.Close returns, even when the base close hides the
            // window only after its fade delay.
            base.Close();

          EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEvent.EventLoginClientLibInited);
        }
    }
}
