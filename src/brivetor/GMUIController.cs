/*
 * Runs a GM command window. Init binds GMDataStore, builds the command list from its cmds and
 * sends GmCommandReq with id 0 and no parameters. A GM_CommandRes reply with result zero rebuilds
 * the list from the store, and any other result logs out. Choosing a list entry raises
 * GM_CuilistChanged, and SelectOne then copies that command's parameters into the numbered input
 * and description fields. OK parses the fields back into ints and sends them with the selected
 * command's id. The other buttons restart, set the message timeout, toggle auto-select or log out.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Deploy;
using Google.Protobuf.Collections;


namespace brivetor
{
    public class GMUIController : UIWindowController
    {
        /// <summary>
        /// Set in InitView; OnBtnOk and OnCuilistChanged read its selected index, so they depend on
        /// InitView having run first.
        /// </summary>
        CUIListScript cuiList;
        public GMUIController() : base()
        {
        }

        private bool m_isGetData = false;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.GMUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Middle;
            }
        }

        protected override string CurSelectButtonName
        {
            get
            {
                return "m_BtnClose";
            }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            // Buttons are found by node name, so these strings must match the node names in the
            // GMUIView asset.
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_BtnClose"), OnClose, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_ResetBtn"), OnResetBtn, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_BtnOk"), OnBtnOk, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_ShowLog"), OnShowLog, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_TimeOut"), OnSettingTimeOut, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_AutoSelect"), OnAutoSelect, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_PayTest"), OnPayTest, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_BuglyTest"), OnBuglyTest, SoundTags.NormalButton_Press);

            // These two events drive the window: the first refreshes or logs out after a server
            // reply, the second refills the fields when the list selection changes.
            RegisterEventHandler((ushort)GameEventList.GM_CommandRes, OnGMCommandRes);
            RegisterEventHandler((ushort)UIEventEnum.GM_CuilistChanged, OnCuilistChanged);
        }
        private void OnShowLog( GameObject go )
        {
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_BtnClose"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ResetBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_PayTest"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_BuglyTest"));

            UnRegisterEventHandler((ushort)GameEventList.GM_CommandRes, OnGMCommandRes);
            UnRegisterEventHandler((ushort)UIEventEnum.GM_CuilistChanged, OnCuilistChanged);
        }
        private GMDataStore _dataStore;
        public override void Init()
        {
            base.Init();
            // The store's cmds is read here and again on every successful GM_CommandRes, so the
            // view always shows what the store holds at that moment.
            _dataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<GMDataStore>();
            InitView(_dataStore.cmds);
            // The reply to this request arrives as GM_CommandRes and is handled by OnGMCommandRes.
            GameNetHandler.Instance.NetWorkChannel.GmCommandReq(0, new RepeatedField<int>());
        }
        /// <summary>
        /// Both properties query the view again on every access, so callers copy the list into a
        /// local before looping.
        /// </summary>
        List<CmptInfo> InputFields { get { return m_View.GetUINodesList("m_Input"); } }
        List<CmptInfo> DescFields { get { return m_View.GetUINodesList("m_Desc"); } }

        /// <summary>
        /// Rebuilds the window from cmds: one list element per command, all inputs emptied and
        /// disabled, all descriptions emptied, element names set, the first element selected, then
        /// SelectOne fills the fields. It is called from Init and after each zero GM_CommandRes.
        /// </summary>
        public void InitView(RepeatedField<GMCmdInfoRes> cmds)
        {
            int cnt = cmds.Count;
            cuiList = m_View.GetUINode("m_GmList").GetComponent<CUIListScript>();
            cuiList.Init();
            cuiList.SetElementAmount(cnt);
            cuiList.SetElementSelectChangedEvent(UIEventEnum.GM_CuilistChanged);

            List<CmptInfo> fields = m_View.GetUINodesList("m_Input");
            for (int i = 0; i < fields.Count; i++)
            {
                InputField curInputField = fields[i].obj.GetComponent<InputField>();
                curInputField.text = string.Empty;
                curInputField.enabled = false;
            }
            List<CmptInfo> descs = m_View.GetUINodesList("m_Desc");
            for (int i = 0; i < descs.Count; i++)
            {
                Text descText = descs[i].obj.GetComponent<Text>();
                descText.text = string.Empty;
            }
            
            // The first command is selected by default; with zero commands nothing is selected.
            int defaultIndex = 0;
            for (int i = 0; i < cnt; i++)
            {
                CUIListElementScript item = cuiList.GetElemenet(i);
                Text name = item.GetComponentInChildren<Text>();
                GMCmdInfoRes gmCmd = cmds[i];
                name.text = gmCmd.CmdInfoList.CmdId.Name;
                if (i == defaultIndex)
                {
                    item.OnSelected();
                }
            }
            // SelectOne indexes _dataStore.cmds, so it is skipped when the list is empty.
            if (cnt > 0)
            {
                SelectOne(cuiList.GetSelectedIndex());
            }

            m_isGetData = false;
            // Before login apolloAccountInfo can be null, and the label then reads just "OpenId:
            // ".
            string openid = DeviceIDLoginHandler.Instance.apolloAccountInfo == null ? string.Empty : DeviceIDLoginHandler.Instance.apolloAccountInfo.OpenId;
            m_View.GetUINode("m_uid").GetComponent<Text>().text = "OpenId: " + openid;
        }
        private int current_selected = -1;

        /// <summary>
        /// Maps parameters one to one onto field positions. For example, a command with 2
        /// parameters and 4 input fields fills fields 0 and 1 with the parameter values and
        /// descriptions and enables them, while fields 2 and 3 are cleared and disabled. Parameters
        /// beyond the field count are not shown.
        /// </summary>
        private void SelectOne(int index)
        {
            current_selected = index;
            GMCmdInfoRes gmCmd = _dataStore.cmds[index];
            RepeatedField<CmdParam> cmdParams = gmCmd.CmdInfoList.CmdParam;

            List<CmptInfo> inputFields = InputFields;
            List<CmptInfo> descs = DescFields;

            for (int i = 0; i < inputFields.Count; i++)
            {
                InputField iField = inputFields[i].obj.GetComponent<InputField>();
                // Descriptions use the same index as inputs, so the view needs at least as many
                // m_Desc nodes as m_Input nodes.
                Text t = descs[i].obj.GetComponent<Text>();
                if (i < cmdParams.Count)
                {
                    CmdParam param = cmdParams[i];
                    iField.text = param.Param.ToString();
                    t.text = param.ParamDesc;
                    iField.enabled = true;
                }
                else
                {
                    iField.text = string.Empty;
                    t.text = string.Empty;
                    iField.enabled = false;
                }
            }
        }

        private void OnClose(GameObject go)
        {
            // Removing the controller from the UI scene closes the window.
            GUIManager.Instance.UISceneObject.RemoveWindowController<GMUIController>();
        }

        private void OnResetBtn(GameObject go)
        {
            GameNetHandler.Instance.NetWorkChannel.RestartReq();
        }

        /// <summary>
        /// Sends one int per input field, not per command parameter. Disabled fields hold empty
        /// text, so TryParse fails and leaves 0. For example, "15" sends 15, while "" or "abc"
        /// sends 0.
        /// </summary>
        private void OnBtnOk(GameObject go)
        {
            GMCmdInfo cmd = _dataStore.GetCmdByIndex(cuiList.GetSelectedIndex());
            RepeatedField<int> param = new RepeatedField<int>();
            List<CmptInfo> fields = InputFields;
            for (int i = 0; i < fields.Count; i++)
            {
                InputField curInputField = fields[i].obj.GetComponent<InputField>();
                int value;
                int.TryParse(curInputField.text, out value);
                param.Add(value);
            }
            GameNetHandler.Instance.NetWorkChannel.GmCommandReq(cmd.CmdId.Id, param);
        }

        /// <summary>
        /// Params[0] carries the result code as an int. Zero rebuilds the view from the store,
        /// which the reply is expected to have updated, and any other value logs out.
        /// </summary>
        private void OnGMCommandRes(BaseEventMsg msg)
        {
            int result = (int)msg.Params[0];
            if (result == 0)
            {
                InitView(_dataStore.cmds);
            }
            else
            {
                GameNetHandler.Instance.NetWorkChannel.Logout();
            }
        }

        private void OnSettingTimeOut(GameObject go)
        {
            // 120 matches the seconds reported in the confirmation popup below.
            ApolloWrapper.Login.SetMsgTimeOut(120u);
            MessageTipsInfo tipsInfo = new MessageTipsInfo(false, "设置成功，当前超时时间为120秒", null, 1.7f, "m_iconImage", false, string.Empty, string.Empty);
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(tipsInfo);
        }

        private void OnAutoSelect(GameObject go)
        {
            // Reads the flag, inverts it and writes it back; the popup shows the new value.
            bool newValue = !ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().AutoSelectButton;
            ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().AutoSelectButton = newValue;
            MessageTipsInfo tipsInfo = new MessageTipsInfo(false, string.Format("设置成功，当前自动选择功能：{0}", newValue), null, 1.7f, "m_iconImage", false, string.Empty, string.Empty);
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(tipsInfo);
        }

        private void OnPayTest(GameObject go)
        {
        }

        private void OnBuglyTest(GameObject go)
        {
            // AutoLoginWaitNotice is cleared before Logout is called.
            ApolloWrapper.Login.AutoLoginWaitNotice = false;
            ApolloWrapper.Login.Logout(true, true, true);
        }

        /// <summary>
        /// Raised by cuiList through the SetElementSelectChangedEvent registered in InitView.
        /// </summary>
        private void OnCuilistChanged(BaseEventMsg msg)
        {
            SelectOne(cuiList.GetSelectedIndex());
        }

        private class NullTest
        {
            public NullTest()
            {
            }

            public void TestFun()
            {
            }
        }
    }
}
