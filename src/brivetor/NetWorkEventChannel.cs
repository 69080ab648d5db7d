/*
 * Turns client actions into protobuf requests for the game server, and turns each incoming server
 * message into data-store updates and UI events. Outgoing calls build a body, wrap it with
 * GenerateSendMsg and hand it to Login.SendMsg. GenerateSendMsg adds the command id, the open id
 * and a packed app version. Many calls first open a request alert whose id the matching reply
 * handler later hides. Incoming traffic enters through OnRecvData, which replays every notify
 * command in the header and then routes the main command to a success or an error handler table,
 * with timeouts and give-ups feeding the same error table. A few fields (doCallOrderId,
 * preSaveGameReqBlockID, state, isEndSettleRewardReq, lastOneSendCoinMark) carry request context
 * forward to the reply handlers that read it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Apollo;
using Google.Protobuf.Collections;
using UnityEngine;
using Deploy;
using static brivetor.ApolloWrapper;


namespace brivetor
{
    /// <summary>
    /// The class's own event table receives only the raw network events wired in Init. Per-command
    /// handlers live in the two private EventChannel fields, so one command id can have one handler
    /// for a good reply and a different one for a failed or timed-out reply.
    /// </summary>
    public class NetWorkEventChannel : EventChannel
    {
        /// <summary>
        /// Handlers for replies whose Ret is Ret_Ok and for every notify command listed in a
        /// message header, keyed by command id.
        /// </summary>
        private EventChannel m_ProtocolHandler = new EventChannel();
        /// <summary>
        /// Handlers run when a reply carries a non-Ok Ret, when a request times out, or when the
        /// network layer gives up on a command. Init registers only relive and load-game here.
        /// </summary>
        private EventChannel m_ErrorProtocolHandler = new EventChannel();
        /// <summary>
        /// Block id of the latest SaveGameReq. OnSaveGameEvent reads it to find the chapter for the
        /// one-pass ranking. Each save overwrites it, so with two saves in flight a reply is
        /// matched to the newer save's block.
        /// </summary>
        private string preSaveGameReqBlockID;
        /// <summary>
        /// Flag of the latest SaveGameReq. OnSaveGameEvent reads it to decide whether to set the
        /// game-end share type, and it follows the same latest-wins rule as preSaveGameReqBlockID.
        /// </summary>
        private Deploy.PlayState state;
        /// <summary>
        /// Order id stamped on relive, unlock-chapter and do-call requests. Init replaces the
        /// starting 1 with a random value. The id advances by one after each of those replies on
        /// the success channel and on Ret_OutOfDate, so a request answered with any other error
        /// reuses the same id next time.
        /// </summary>
        private ulong doCallOrderId = 1;
        private ulong reliveOrderId;
        /// <summary>
        /// Set by either GetSettleRewardReq overload and read by GetSettleRewardRes to decide
        /// whether to also raise the _END event. It keeps its value until the next settle-reward
        /// request.
        /// </summary>
        private bool isEndSettleRewardReq;
        /// <summary>
        /// True when the last ReqSendFriendCoins had no friend open id. OnRecvSendFriendCoins then
        /// shows the count-formatted tip instead of the plain one.
        /// </summary>
        private bool lastOneSendCoinMark;

        public NetWorkEventChannel()
        {
        }


        /// <summary>
        /// Wires every command to its handler. Event ids EGameNtfEventID.Ntf, 1 and 2 are this channel's own
        /// events (received data, timeout, give-up); the rest are protocol command ids.
        /// </summary>
        public override void Init()
        {
            // This receive event is the single entry point for server traffic. Everything
            // registered below is reached through OnRecvData and the two inner channels, not
            // through this channel's own table.
            RegisterHandler((uint)EGameNtfEventID.Ntf, OnRecvData);
            // The timeout and give-up events only feed the error channel, so a command needs a
            // RegisterErrorProtocolHandler entry to react to them.
            RegisterHandler(1, OnMsgTimeOutEvent);
            RegisterHandler(2, OnNetGiveUpEvent);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqAccountLogout, OnLogoutEvent);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqStoryChoose, OnStoryChooseEvent);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqBeginFromBlock, OnFromBlockRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqRelive, OnReliveRes);
            // Relive failures get their own handler, so the coin view refreshes even though
            // OnReliveRes never runs for them.
            RegisterErrorProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqRelive, OnReliveResErr);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqUnlockChapter, OnUnlockChapterRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqBlockPath, OnBlockPathRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqLoadGame, OnLoadGameRes);
            // Load game uses one handler on both channels. OnLoadGameRes guards Params because the
            // give-up path builds an event without a body.
            RegisterErrorProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqLoadGame, OnLoadGameRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqSaveGame, OnSaveGameEvent);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetCharpter, OnGetCharpterRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetCurrency, OnCurrencyRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqRestart, OnRestartRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGmCommand, OnGmCommandRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetSettleReward, GetSettleRewardRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqReceiveSettleReward, RecvSettleRewardRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetRank, OnGameGetRankRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetPlayerLiteInfo, OnGetFriendBaseRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqRedPointHidden, RedPointHiddenRes);
            
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetMails, OnResGetMails);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqRecvMails, OnResRecvMails);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqSendFriendCoins, OnRecvSendFriendCoins);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqReportShare, OnShareReport);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetShopInfo, OnResGetShopInfo);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqDirectBuyOder, DirectBuyOrderRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqDoCall, OnDoCallRes);
            
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqQuestRewardRecv, ResQuestRewardRecv);
            
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetDlcCdKey, OnGetCdKeyRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqExChangeDlcCdKey, OnExchangeCdkRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqSetNick, OnSetNickRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqGetGoodsAndCheckMoney, OnResGetGoodsAndCheckMoney);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_C2G.C2GReqChapterOfPlayer, OnResCharpterOfPlayer);
            
            //notify
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfCharpterCdkey, OnCharpterCdkeyNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfOffLine, OnOffLineEvent);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfRankList, OnNtfRankListRes);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfNoviceData, NoviceNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfRedPoint, RedPointNtf);
            // All four note notifications share one handler, which hands the whole body to
            // NoteDataStore.
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfNote1, NoteNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfNote2, NoteNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfNote3, NoteNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfNote4, NoteNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfQuestInfo, OnNtfQuestInfo);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfQuestReward, OnNtfQuestReward);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfGetMails, OnNtfGetMails);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfOneSendCoins, OnNtfOneSendCoins);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfShareProbData, OnNtfShareProbData);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfShieldModule, OnShieldModuleNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfDirectBuyShopInfo, OnResGetShopInfoNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfAttribute, OnResAttrDataNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfStatisticsData, OnResStatisticsDataNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfDirectBuyResultInfo, OnResDirectBuyResultNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfCharpterPrice, OnChapterPriceNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfCharpterOfPlayer, OnResCharpterOfPlayerNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfNtfCharpterFree, OnResCharpterFreeNtf);
            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfCharpterGiftRela, OnResCharpterGiftRelaNtf);
            RegisterProtocolHandler((uint) Msg.Types.Cmd_Ntf.NtfServicePrivacyInfo, OnServicePrivacyInfoNtf);
            RegisterProtocolHandler((uint) Msg.Types.Cmd_Ntf.NtfCharpterOfPlayerV2, OnResChapterOfPlayerV2Ntf);

            RegisterProtocolHandler((uint)Msg.Types.Cmd_Ntf.NtfBeNodeId, OnBeNodeIdNtf);

            // randomId is 2147483647 - 10000 = 2147473647, and rnd.Next returns a value from 0 to
            // 2147473646. Each Init therefore starts the order id at a fresh value instead of the
            // fixed 1.
            System.Random rnd = new System.Random();
            var randomId = 2147483647 - 10000;
            doCallOrderId = (ulong)rnd.Next(randomId);
        }
        
        /// <summary>
        /// 服务隐私政策文本信息通知
        /// </summary>
        private void OnServicePrivacyInfoNtf(BaseEventMsg msg)
        {
            Debug.LogError("OnServicePrivacyInfoNtf====");
            MsgBody ack = msg.Params[0] as MsgBody;

            // A body without the privacy notice is ignored; only a present notice is stored in
            // PlayerDataStore.
            if (ack.ServicePrivacyInfoNtf != null)
            {
                var data = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                data.SetNtfServicePrivacyInfo(ack.ServicePrivacyInfoNtf);
			}
        }

        /// <summary>
        /// Binds a handler on the success channel, which both OnRecvData and DealNtfMsg dispatch
        /// to.
        /// </summary>
        private void RegisterProtocolHandler(uint commandId, EventChannel.ResponseHandler handler)
        {
            m_ProtocolHandler.RegisterHandler(commandId, handler);
        }

        private void UnRegisterProtocolHandler(uint commandId, EventChannel.ResponseHandler handler)
        {
            m_ProtocolHandler.UnRegisterHandler(commandId, handler);
        }

        /// <summary>
        /// Binds a handler on the error channel, which is reached from non-Ok replies, timeouts and
        /// give-ups.
        /// </summary>
        private void RegisterErrorProtocolHandler(uint commandId, EventChannel.ResponseHandler handler)
        {
            m_ErrorProtocolHandler.RegisterHandler(commandId, handler);
        }

        private void UnRegisterErrorProtocolHandler(uint commandId, EventChannel.ResponseHandler handler)
        {
            m_ErrorProtocolHandler.UnRegisterHandler(commandId, handler);
        }

        /// <summary>
        /// Handles one received Msg. Missing params, or a Params[0] that is not a Msg, are dropped
        /// silently. Notifications are dispatched before the command reply, so stores they update
        /// are current when the reply handler runs.
        /// </summary>
        private void OnRecvData(BaseEventMsg msg)
        {
            if (msg == null || msg.Params == null || msg.Params.Length <= 0)
            {
                return;
            }

            Msg networkmsg = msg.Params[0] as Msg;
            if (networkmsg == null)
            {
                return;
            }

            // resolve news
            DealNtfMsg(networkmsg);

            // resolve engine event
            BaseEventMsg eventMsg = new BaseEventMsg();
            // The message body is attached to the event, and every handler reads it back as
            // msg.Params[0] cast to MsgBody.
            eventMsg.SetEventMsg((uint)networkmsg.Head.Cmd, EEventType.GameNetWorkEvent, networkmsg.Body);
            if ((int)networkmsg.Head.Ret == (int)ErrorCode.Ret_Ok)
            {
                m_ProtocolHandler.ProcessEvent(eventMsg);
            }
            else
            {
                // On any failed reply the request alert with id 1 is closed here, because the
                // success handler that normally hides it will not run. Alerts opened with other
                // ids are not closed by this step.
                if (GUIManager.Instance.UISceneObject != null)
                {
                    GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

                }
                // Command-specific error handlers run before the generic error display in
                // MsgErrorProcess.
                m_ErrorProtocolHandler.ProcessEvent(eventMsg);
                MsgErrorProcess(networkmsg);
            }
        }

        private void PreErrorMsgProcess(Msg msg)
        {
 
        }

        /// <summary>
        /// Chooses the generic reaction to a failed reply by its Ret code. When callBack is given,
        /// it is passed to the message box the chosen case shows. Codes whose case only breaks show
        /// nothing and leave any handling to the command's error handler.
        /// </summary>
        public void MsgErrorProcess(Msg networkmsg, MessageBoxUIController.MessageBoxCallbackHandler callBack = null)
        {
            switch ((ErrorCode)networkmsg.Head.Ret)
            {
                case ErrorCode.Ret_OwnedMail:
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.CLOSEMAIL_ITEM);
                    GUIManager.Instance.UISceneObject.ShowMessageBox("章节暂未开启", null, "Error", MessageBoxButtonsType.OKClose, 0, null, null, TextAnchor.MiddleCenter, false, false, null);
                    break;
                case ErrorCode.Ret_Gfs_LoginInvalid:
					// An invalid login is handed to the SDK's re-login instead of showing a box.
					YwSDKHandler.Instance.OttReLogin();
                    break;
                case ErrorCode.Ret_ShouldCaptcha:
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(
                        new MessageTipsInfo(false, Utility.GetTextConfigStringByID(46), null, 1.7f));
                    break;
                case ErrorCode.Ret_YouDoCallTooFast:
                    break;
                case ErrorCode.Ret_Ok:
                    break;
                case ErrorCode.Ret_OutOfDate:
                    // The order id advances before logging out, so the next stamped request no
                    // longer carries the id that was rejected.
                    ++doCallOrderId;
                    Logout();
                    GUIManager.Instance.UISceneObject.ShowMessageBox($"{networkmsg.Head.ErrorStr}\r\n[S-{networkmsg.Head.Ret}]");
                    break;
                case ErrorCode.Ret_PlayStateNotMatch:
                    break;
                case ErrorCode.Ret_DynamicCollectionNotNull:
                    break;
                case ErrorCode.Ret_PayInvalidToken:
                    GamePayManager.Instance.OnTokenNeedRefresh();
                    break;
                 case ErrorCode.Ret_YouDoCallTooFast2:
                    // The box's callback forwards to callBack and sends HIDEEGGPROBABILITY_UI only
                    // when a callBack was supplied. With none, closing the box does nothing more.
                    DefaultMsgError(networkmsg, (result, userContext, callbackObj) =>
                    {
						if (callBack != null)
						{
							callBack(result, userContext, callbackObj);
							EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EGameUIEvent.HIDEEGGPROBABILITY_UI);
						}
                    });
                    break;
                case ErrorCode.Ret_ChapterPrivatePolicyAgree:

                    // Shows ErrorStr alone, without the [S-code] suffix the default case adds. An
                    // empty ErrorStr shows nothing.
                    if (!string.IsNullOrEmpty(networkmsg.Head.ErrorStr))
                    {
                        GUIManager.Instance.UISceneObject.ShowMessageBox($"{networkmsg.Head.ErrorStr}", callBack);
                    }
                    break;

                default:
                    // For example, Ret 1234 with ErrorStr "X" shows "X", a line break and then
                    // "[S-1234]".
                    DefaultMsgError(networkmsg, callBack);
                    break;
            }
        }

        /// <summary>
        /// Dispatches each notify command in Head.NtfCmdList to the success channel in list order,
        /// each with the whole message body. One body can therefore be handled by several notify
        /// handlers and then by the reply handler. This runs whatever the message's Ret is.
        /// </summary>
        public void DealNtfMsg(Msg networkmsg)
        {
            if (networkmsg.Head.NtfCmdList.Count > 0)
            {
                for (int i = 0; i < networkmsg.Head.NtfCmdList.Count; i++)
                {
                    // A logout notification records the message's Ret in OffLineMark before the
                    // event is dispatched.
                    if (networkmsg.Head.NtfCmdList[i] == Msg.Types.Cmd_Ntf.NtfLogout)
                    {
                        ApolloWrapper.Login.OffLineMark = networkmsg.Head.Ret;
                    }
                    BaseEventMsg eventMsg = new BaseEventMsg();
                    eventMsg.SetEventMsg((uint)networkmsg.Head.NtfCmdList[i], EEventType.GameNetWorkEvent, networkmsg.Body);
                    m_ProtocolHandler.ProcessEvent(eventMsg);
                }
            }
        }

        /// <summary>
        /// Returns the configured timeout text whose Id equals the command. Returns null when the
        /// config is not loaded or no entry matches; with duplicate ids the first match wins.
        /// </summary>
        public string TimeOutShowTips(int Cmd)
        {
            string strCmd = null;

            if (DataConfigMgr.Instance.msgTimeOutConfig != null)
            {
                PkgRes.MsgTimeOutTipList _timeOutTipList = (PkgRes.MsgTimeOutTipList)DataConfigMgr.Instance.msgTimeOutConfig.dataItems;


                foreach (PkgRes.MsgTimeOutTip tip in _timeOutTipList.ListData)
                {
                    if (tip.Id == Cmd)
                    {
                        strCmd = tip.Text;
                        break;
                    }
                }
            }
            return strCmd;

        }


        /// <summary>
        /// Reacts to a request that got no reply. The event goes to the error channel unchanged,
        /// then a message box with the configured tip may be shown.
        /// </summary>
        public void OnMsgTimeOutEvent(BaseEventMsg msg)
        {
            if (msg != null && msg.Params != null && msg.Params.Length > 0)
            {
                m_ErrorProtocolHandler.ProcessEvent(msg);

                // When Params[0] is not a NetMsgInfo, everything below is skipped and only the
                // error-channel dispatch above has run.
                NetMsgInfo netMsg = msg.Params[0] as NetMsgInfo;

                if (netMsg != null && netMsg.Msg.Head != null)
                {

                    string _StrCmd = TimeOutShowTips(netMsg.Msg.Head.Cmd);

                    // Settle-reward requests sent with AutoShowReSendUI set return to the main
                    // view and show no box at all.
                    if (netMsg.AutoShowReSendUI)
                    {
                        if (	  netMsg.Msg.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqGetSettleReward
                            ||  netMsg.Msg.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqReceiveSettleReward)
                        {
                            BackMainUIView();
                            return;
                        }
                    }

                    MessageBoxUIController.MessageBoxCallbackHandler callBack = null;

                    // Story choose and get-settle-reward go back to the main view on OK, and
                    // chapter-of-player logs out on OK. Any other command's box has no callback.
                    // The two tests check different commands, so they never both match.
                    if (netMsg.Msg.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqStoryChoose
                    || netMsg.Msg.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqGetSettleReward)
                    {
                        callBack = CallBackMainUIMessageBox;

                    }

                    if (netMsg.Msg.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqChapterOfPlayer)
                    {
                        callBack = CallBackToLogin;
                    }

                    // Without a configured tip no box appears, even for the commands given a
                    // callback above.
                    if (!string.IsNullOrEmpty(_StrCmd))
                    {
                        GUIManager.Instance.UISceneObject.ShowMessageBox(string.Format("{0}!{1}[{2}-{3}]", _StrCmd, "\r\n",
                            ErrorUtils.ParseErrData(new We6ErrorData(EErrorSource.SendReceiveMsgFail, 90004, string.Empty)), netMsg.Msg.Head.Cmd),
                            callBack, Utility.GetTextConfigStringByID(8), MessageBoxButtonsType.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Params[0] must be a boxed uint command id, and the cast throws for any other type. The
        /// rebuilt event is created without params, so that command's error handlers receive no
        /// MsgBody.
        /// </summary>
        public void OnNetGiveUpEvent(BaseEventMsg msg)
        {
            Debug.LogError("OnNetGiveUpEvent====");
            if (msg != null && msg.Params != null && msg.Params.Length > 0)
            {
                uint netMsg = (uint)msg.Params[0];
                Debug.LogError("OnNetGiveUpEvent cmd" + netMsg);

                BaseEventMsg eventMsg = new BaseEventMsg((uint)netMsg, EEventType.GameNetWorkEvent);
                m_ErrorProtocolHandler.ProcessEvent(eventMsg);
            }
        }

        /// <summary>
        /// Message-box callback that logs out only on OK; any other result leaves the session as it
        /// is.
        /// </summary>
        private void CallBackToLogin(MessageBoxResult msgResult, int userContext, object callBackObj)
        {
            if (msgResult == MessageBoxResult.OK)
            {
                Logout();
            }
        }

        private void CallBackMainUIMessageBox(MessageBoxResult msgResult, int userContext, object callBackObj)
        {
            if (msgResult == MessageBoxResult.OK)
            {
                BackMainUIView();
            }
        }
        /// <summary>
        /// Acts only when the current UI scene is the main scene: it closes the game-end popup and
        /// asks the UI to return to the main view. In any other scene it does nothing.
        /// </summary>
        private void BackMainUIView()
        {
            MainUIScene mainUIScene = GUIManager.Instance.UISceneObject as MainUIScene;
            if (mainUIScene != null)
            {
                mainUIScene.HidePopupWindow<GameEndUIController>();
                // go to main view

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.RETURNTOMAINVIEW);
            }
        }

        /// <summary>
        /// Shows ErrorStr followed by the numeric code as [S-code]. If ErrorStr is null or empty,
        /// no box appears and callback is never called.
        /// </summary>
        private static void DefaultMsgError(Msg networkmsg, MessageBoxUIController.MessageBoxCallbackHandler callback = null)
        {
            if (!string.IsNullOrEmpty(networkmsg.Head.ErrorStr))
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox($"{networkmsg.Head.ErrorStr}\r\n[S-{networkmsg.Head.Ret}]",
                    callback);
            }
        }

        /// <summary>
        /// Builds the envelope every request uses. The head carries the command, the current open
        /// id and AppVersion packed by IpToULong, and the body is attached as given.
        /// </summary>
        public Msg GenerateSendMsg(Msg.Types.Cmd_C2G cmdID, MsgBody body)
        {
            Msg sendMsg = new Msg();
            sendMsg.Head = new MsgHead();
            sendMsg.Head.Cmd = (int)cmdID;
            sendMsg.Head.Openid = Login.CurOpenId;
            ulong versionID = IpToULong(GameVersionDefine.AppVersion);
            sendMsg.Head.VersionId = versionID;
            sendMsg.Body = body;
            return sendMsg;
        }


        public static ulong IpToULong(string ip)
        {
            char[] charSeparator = new char[] { '.' };
            string[] items = ip.Split(charSeparator);
            // A string with fewer than four parts is logged and yields 0. Parts after the fourth
            // are ignored.
            if (items.Length < 4)
            {
                Debug.LogError("IpToULong length < 4 :" + ip);
                return 0;
            }
            // Each part is masked to 16 bits, so 70000 becomes 70000 & 0xffff = 4464. A part that
            // ulong.Parse cannot read throws, and the exception is not caught here.
            ulong mask = 0xffff;
            ulong a = (ulong.Parse(items[0]) & mask);
            ulong b = (ulong.Parse(items[1]) & mask);
            ulong c = (ulong.Parse(items[2]) & mask);
            ulong d = (ulong.Parse(items[3]) & mask);
            return (a << 48) | (b << 32) | (c << 16) | (d);
        }

        /// <summary>
        /// Fills the device fields from DeviceInfoUtil. Channel is set only when account info
        /// exists; otherwise it keeps whatever value the caller's object had.
        /// </summary>
        public void CollectClientInfo(ref ClientInfo info)
        {
            info.SystemHardware = DeviceInfoUtil.GetSystemHardware();
            info.SystemSoftware = DeviceInfoUtil.GetSystemSoftware();
            info.TelecomOper = DeviceInfoUtil.GetCarrier();
            info.Network = DeviceInfoUtil.GetNetworkState();
            info.ScreenWidth = DeviceInfoUtil.GetScreenWidth();
            info.ScreenHight = DeviceInfoUtil.GetScreenHeight();
            info.Density = DeviceInfoUtil.GetDensity();
            info.CpuHardware = DeviceInfoUtil.GetCPUInfo();
            info.Memory = DeviceInfoUtil.GetMemory();
            info.GLRender = DeviceInfoUtil.GetGLRender();
            info.GLVersion = DeviceInfoUtil.GetGLVersion();
            info.DeviceId = DeviceInfoUtil.GetDeviceId();
            var acctInfo = Login.GetAccountInfo();
            if (acctInfo != null)
            {
                info.Channel = acctInfo.Channel.ToString();
            }
        }

        /// <summary>
        /// Attaches fresh client info to the caller's login object before sending, so the caller's
        /// instance is changed too.
        /// </summary>
        public void LoginReq(CSReqAccountLogin login)
        {
            MsgBody body = new MsgBody();
            body.ReqCSAccountLogin = login;
            var clientInfo = new ClientInfo();
            CollectClientInfo(ref clientInfo);
            body.ReqCSAccountLogin.ClientInfo = clientInfo;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqAccountLogin, body);
            Login.SendMsg(sendMsg);
        }


        /// <summary>
        /// Sends the logout with Loginsn 0 and the current client info, without waiting for or
        /// requiring a reply.
        /// </summary>
        public void LogoutReq()
        {
            CSReqAccountLogout logOut = new CSReqAccountLogout();
            logOut.Loginsn = 0;
            MsgBody body = new MsgBody();
            body.ReqCSAccountLogout = logOut;
            var clientInfo = new ClientInfo();
            CollectClientInfo(ref clientInfo);
            body.ReqCSAccountLogout.ClientInfo = clientInfo;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqAccountLogout, body);
            Login.SendMsg(sendMsg);
        }


        /// <summary>
        /// A logout reply with a body goes through Logout, the same teardown used for kicks and
        /// restarts.
        /// </summary>
        private void OnLogoutEvent(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack.ResCSAccountLogout != null)   //退出登录成功
            {
                Logout();
            }
        }

        /// <summary>
        /// Raises the kicked-offline UI event first and then logs out. The notification body is not
        /// read.
        /// </summary>
        private void OnOffLineEvent(BaseEventMsg msg)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.KICKEDOFFLINE);
            Logout();
        }

        /// <summary>
        /// Opens the request alert with id 10086, and OnStoryChooseEvent closes it with the same
        /// id. The error path in OnRecvData closes only id 1, so it does not close this alert.
        /// </summary>
        public void StoryChooseReq(int req_choice, int req_clarity,bool req_NextChapterBtn, uint req_idx = 0)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(10086);

            CSReqStoryChoose reqInfo = new CSReqStoryChoose();
            reqInfo.Uin = ClientDataStoreManger.Instance.FindOrBindDataStore<LoginDataStore>().Uin;
            // This method always sends ChoiceType 0 and IsTwoPart false; callers vary only the
            // choice, clarity, next-chapter flag and index.
            reqInfo.ChoiceType = 0;
            reqInfo.Choice = req_choice;
            reqInfo.Idx = req_idx;
            reqInfo.Pf = (int)ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curPlayPlatform;
            reqInfo.Defn = req_clarity;
            reqInfo.NextChapterBtn = req_NextChapterBtn;
            reqInfo.IsTwoPart = false;

            NewGuideDataStore newGuideDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();

            // A choice other than -1 hides the play-tips UI and updates the NewPlayer guide flag;
            // -1 updates the PlayedVideo flag instead. Each flag is set only when CheckGuideValue
            // returns true for it.
            if (req_choice != -1)
            {
                //玩法引导提示，不是-1是播放任意故事
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.HIDENEWGUIDEPLAYTIPS_UI);
                if (newGuideDataStore.CheckGuideValue(NewGuideTextTipsType.NewPlayer))
                {
                    newGuideDataStore.SetGuideValue(NewGuideTextTipsType.NewPlayer);
                }
            }
            else
            {

                if (newGuideDataStore.CheckGuideValue(NewGuideTextTipsType.PlayedVideo))
                {
                    newGuideDataStore.SetGuideValue(NewGuideTextTipsType.PlayedVideo);
                }
            }

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSStoryChoose = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqStoryChoose, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Closes the 10086 alert. Completion is stored when the reply sends it, and the current
        /// chapter is stored before SETSTORY is raised, so listeners already see the new chapter.
        /// </summary>
        private void OnStoryChooseEvent(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(10086);

            if (ack.ResCSStoryChoose != null)
            {
                PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                if (ack.ResCSStoryChoose.CompletePercent != null)
                {
                    ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().SetCompletePercent(ack.ResCSStoryChoose.CompletePercent);
                }
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RoleData.CurPlayChapter = ack.ResCSStoryChoose.ChapterId;

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.SETSTORY,ack.ResCSStoryChoose);
            }
        }

        /// <summary>
        /// Updates local progress first, then sends the save. PsStart adds the block to the playing
        /// list unless it is already in BlockPlayed, PsFinish and PsJump remove it from that list,
        /// and any other state leaves the list alone.
        /// </summary>
        public void SaveGameReq(float req_LastPlayTime, Deploy.PlayState state, RepeatedField<string> req_BlockPlayed, string req_CurPlayBlock, RepeatedField<string> req_NodePlayed, string req_CurPlayNode)
        {
            CSReqSaveGame reqInfo = new CSReqSaveGame();
            reqInfo.LastPlayTime = req_LastPlayTime;
            PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            GameRoleData gameRoleData = playerDataStore.RoleData;

            if (state == PlayState.PsStart)//如果是从头开始播放，首先判断是否为播放中的视频，如果不是，需要造加到本地 状态为未播放中
            {
                if (!gameRoleData.BlockPlayed.Contains(req_CurPlayBlock))
                    playerDataStore.AddToPlayingBlockList(req_CurPlayBlock);
            }
            else if (state == PlayState.PsFinish || state == PlayState.PsJump)
            {
                playerDataStore.RemovePlayingBlock(req_CurPlayBlock);
            }

            // Appends the current block to the caller's collection with no duplicate check, then
            // merges that collection into the played list. The caller's RepeatedField is changed
            // as a result.
            req_BlockPlayed.Add(req_CurPlayBlock);//加入当前视频播放记录中
            ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().AddToPlayedBlockList(req_BlockPlayed);

            reqInfo.CurPlayBlock = req_CurPlayBlock;//通知服务器，当前播放的视频
            // Remembered for OnSaveGameEvent, which needs this save's block and state when the
            // reply arrives.
            preSaveGameReqBlockID = req_CurPlayBlock;
            gameRoleData.CurPlayBlock = req_CurPlayBlock;
            ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().SetLastPlayInfo(req_CurPlayNode, req_LastPlayTime);
            reqInfo.NodePlayed.Clear();
            reqInfo.NodePlayed.AddRange(req_NodePlayed);//当前视频的选择节点
            reqInfo.CurPlayNode = req_CurPlayNode;//标记选择节点选择标记
            reqInfo.Flag = state;//标记是否播放完成
            this.state = state;
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSSaveGame = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqSaveGame, msgBody);
            Login.SendMsg(sendMsg);

        }

        /// <summary>
        /// The one-pass ranking and the share type are only touched when the reply includes
        /// completion data. STORYSAVEGAME with the online count is raised for every save reply that
        /// has a body.
        /// </summary>
        private void OnSaveGameEvent(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack.ResCSSaveGame != null)
            {
                if (ack.ResCSSaveGame.CompletePercent != null)
                {
                    ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().SetCompletePercent(ack.ResCSSaveGame.CompletePercent);

                    if (!string.IsNullOrEmpty(preSaveGameReqBlockID))
                    {
                        // A one-pass save adds the player to the one-pass ranking of the chapter
                        // that holds the latest saved block. A block with no chapter is skipped.
                        if (ack.ResCSSaveGame.IsOnePass)
                        { 
                            var chapterID = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetChapterIDByBlockID(preSaveGameReqBlockID);
                            if (!string.IsNullOrEmpty(chapterID))
                            {
                                ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().InsertSlefToOnePassRankList(chapterID);

                            }
                        }
                    }

                    // The share type is set only if the latest save was a finish, even when the
                    // reply is for an earlier save.
                    if (state == PlayState.PsFinish)
                    {
                        ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().SetCurGameEndShareType(ack.ResCSSaveGame.ShowType);
                    }
                }
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.STORYSAVEGAME, ack.ResCSSaveGame.TotalOnlineCount);
			}
        }

        /// <summary>
        /// A null or empty blockID is logged and nothing is sent, so no alert is opened either.
        /// </summary>
        public void FromBlockReq(string blockID)
        {
            if (string.IsNullOrEmpty(blockID))
            {
                Debug.LogError("FromBlockReq=======blockID is null!!");
                return;
            }

            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqBeginFromBlock reqInfo = new CSReqBeginFromBlock();
            reqInfo.BlockId = blockID;

            reqInfo.Pf =(int)ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curPlayPlatform;
            reqInfo.Defn = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().GetClarityToServer();
            
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSBeginFromBlock = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqBeginFromBlock, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Stores chapter, block and ChangeValue from the reply. It then either replays a nested
        /// story choose or asks the UI to set the story by block id.
        /// </summary>
        private void OnFromBlockRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            if (ack.ResCSBeginFromBlock != null)
            {
                PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                playerDataStore.RoleData.CurPlayChapter = ack.ResCSBeginFromBlock.ChapterId;
                playerDataStore.RoleData.CurPlayBlock = ack.ResCSBeginFromBlock.BlockId;
                playerDataStore.ChangeValue = ack.ResCSBeginFromBlock.ChangeValue;

                // SETSTORY is sent before the nested story choose's chapter id overrides the
                // top-level one; the override happens only when that id is non-empty.
                if (ack.ResCSBeginFromBlock.ResCSStoryChoose != null)//当为新章节的第一个视频时，会包含选择播放的内容
                {
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.SETSTORY, ack.ResCSBeginFromBlock.ResCSStoryChoose);
                    if (!string.IsNullOrEmpty(ack.ResCSBeginFromBlock.ResCSStoryChoose.ChapterId))
                    {
                        ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RoleData.CurPlayChapter = ack.ResCSBeginFromBlock.ResCSStoryChoose.ChapterId;
                    }
                }
                else
                {
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.SETSTORY_BYBLOCKID);
                }
            }
        }

        /// <summary>
        /// Returns whether Login.SendMsg accepted the message. The alert is opened before sending
        /// either way.
        /// </summary>
        public bool ReliveReq()
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqRelive reqInfo = new CSReqRelive();

            reqInfo.Pf = (int)ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curPlayPlatform;
            reqInfo.Defn = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().GetClarityToServer();
            // Uses the current order id, which advances only when OnReliveRes runs.
            reqInfo.OrderId = doCallOrderId;
            
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSRelive = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqRelive, msgBody);
            return Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// The order id advances as soon as a success reply arrives, before the body is checked.
        /// </summary>
        private void OnReliveRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            ++doCallOrderId;

            if (ack.ResCSRelive != null)
            {
                PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();

                playerDataStore.PlayerGoldCoin = (long)ack.ResCSRelive.CurrencntCoins;
                playerDataStore.DeadReson = ack.ResCSRelive.DeadReson;
                //reset chapter props
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RoleData.CurPlayChapter = ack.ResCSRelive.ResCSStoryChoose.ChapterId;

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.RELIVERESNULT, ack.ResCSRelive.ResCSStoryChoose);

            }
        }

        /// <summary>
        /// A failed or given-up relive only refreshes the coin view; this handler leaves the order
        /// id unchanged.
        /// </summary>
        private void OnReliveResErr(BaseEventMsg msg)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (int)EGameUIEvent.UPGOLDCOINVIEW);
        }

        public void UnlockChapterReq(string chapterID)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqUnlockChapter reqInfo = new CSReqUnlockChapter();
            reqInfo.ChapterId = chapterID;
            // Stamped with the current order id; OnUnlockChapterRes advances it on any success
            // reply.
            reqInfo.OrderId = doCallOrderId;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSUnlockChapter = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqUnlockChapter, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// The coin balance and the full unlock reply are stored before UNLOCKCHAPTERRESULT is
        /// raised, so listeners can read both.
        /// </summary>
        private void OnUnlockChapterRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            ++doCallOrderId;
            
            if (ack.ResCSUnlockChapter != null)
            {
                PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                StoryLineDataStore storyLineDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

                playerDataStore.PlayerGoldCoin = ack.ResCSUnlockChapter.NowMoney.Coins;
                storyLineDataStore.csResUnlockChapter = ack.ResCSUnlockChapter;
                string id = ack.ResCSUnlockChapter.ChapterId;

                StoryChapterInfo info = storyLineDataStore.GetTree().GetChapterInfo(id);

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.UNLOCKCHAPTERRESULT);
            }
        }

        public void BlockPathReq()
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            CSReqBlockPath reqInfo = new CSReqBlockPath();

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSBlockPath = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqBlockPath, msgBody);
            Login.SendMsg(sendMsg);
        }

        private void OnBlockPathRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            // The block path reply is stored whole in StoryLineDataStore before SETSTORYLINE tells
            // the UI to redraw.
            if (ack.ResCSBlockPath != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().cSResBlockPath = ack.ResCSBlockPath;

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.SETSTORYLINE);
            }
        }

        /// <summary>
        /// Sends with no alert; the follow-up requests and the scene load happen in OnLoadGameRes.
        /// </summary>
        public void LoadGameReq()
        {
            CSReqLoadGame reqInfo = new CSReqLoadGame();
            reqInfo.Reserve = 0;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSLoadGame = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqLoadGame, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// For a load-game body this replaces RoleData and sets completion. It then sends currency,
        /// friend-rank page 1 and shop-info requests and loads the Main scene. An event without
        /// params or without ResCSLoadGame, as on the give-up path, does nothing.
        /// </summary>
        private void OnLoadGameRes(BaseEventMsg msg)
        {
            MsgBody ack = (msg.Params != null && msg.Params.Length > 0) ? msg.Params[0] as MsgBody : null;
            Debug.LogError("OnLoadGameRes=====");
            if (ack != null && ack.ResCSLoadGame != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RoleData = ack.ResCSLoadGame.Roledata;
                DebugCompletePercent("OnLoadGameRes", ack.ResCSLoadGame.CompletePercent);
                DebugBlockPlayedInfo();
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().SetCompletePercent(ack.ResCSLoadGame.CompletePercent);

                CurrencyReq();
                // On iOS, GameGetRankReq returns at once for this friend ranking type, so only
                // currency and shop info are requested there.
                GameGetRankReq(CommonProto.RankType.FriendsExploration, 1);
                GetShopInfoReq();
                SceneLoader.Instance.LoadScene("Main");
            }
        }

        private void DebugBlockPlayedInfo()
        {
            PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            List<string> playedBlockIdList = new List<string>(playerDataStore.RoleData.BlockPlayed);
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("DebugBlockPlayedInfo BlockPlayed ");
            foreach (string blockID in playedBlockIdList)
            {
                builder.Append(blockID);
                builder.Append(" ");
            }
        }

        /// <summary>
        /// Any exception while copying the chapter list is logged with its stack trace and
        /// swallowed.
        /// </summary>
        private void DebugCompletePercent(string head, GameCompletePercent gameCompletePercent)
        {
            try
            {
                if(gameCompletePercent != null)
                {
                    List<ChapterCompletePercent> chapterCompletePercentList = new List<ChapterCompletePercent>(gameCompletePercent.ChapterPercent);
                
                    for (int i = 0; i < chapterCompletePercentList.Count; i++)
                    {
                        var chapterCompletePercent = chapterCompletePercentList[i];

                    }
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("DebugCompletePercent " + e.StackTrace);
            }
            
        }


        /// <summary>
        /// Each shield entry inserts a permission keyed by Index1 as uint and Index2 as string.
        /// Entries are only added here, never removed.
        /// </summary>
        private void OnShieldModuleNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack.ShieldModuleNtf != null)
            {
                var shieldList = ack.ShieldModuleNtf.ShieldModuleList;
                if (shieldList != null)
                {
                    ViewPermissionDataStore data = ClientDataStoreManger.Instance.FindOrBindDataStore<ViewPermissionDataStore>();
                    for (int i = 0; i < shieldList.Count; ++i)
                    {
                        uint Id1 = (uint)shieldList[i].Index1;
                        string Id2 = shieldList[i].Index2;
                        data.InsertViewPermission(Id1, Id2);
                    }
                }
            }
		}

		private void OnChapterPriceNtf(BaseEventMsg msg)
		{
			Debug.LogError("OnChapterPriceNtf====");
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack.CharpterPriceNtf != null)
			{
				// Copies the repeated field into a List before passing it to UpdateChapterPrice.
				var CpList = new List<CharpterPrice>(ack.CharpterPriceNtf.CpList);
				ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>().UpdateChapterPrice(CpList);
			}
		}

		private void OnResCharpterFreeNtf(BaseEventMsg msg)
		{
			Debug.LogError("OnResCharpterFreeNtf====");
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack.CharpterFreeInfoNtf != null)
			{
				// Chapter ids from the server are shifted down by one before storing, so 3 becomes
				// 2. The purchased-chapter and gift notifications below shift the same way.
				List<int> freeList = new List<int>();
				foreach (var charpterid in ack.CharpterFreeInfoNtf.Chapterid)
				{
					freeList.Add(charpterid - 1);
				}
				ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>().UpdateChapterFreeIDs(freeList);
			}
		}

		private void OnResCharpterGiftRelaNtf(BaseEventMsg msg)
		{
			Debug.LogError("OnResCharpterFreeNtf====");
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack.CharpterGiftRelaNtf != null)
			{
				// Both the gift key and every chapter id are shifted down by one. The map's keys
				// are distinct, so the shifted keys stay distinct for Dictionary.Add.
				Dictionary<int, List<int>> giftDics = new Dictionary<int, List<int>>();
				foreach (var item in ack.CharpterGiftRelaNtf.ItemMap)
				{
					List<int> tempList = new List<int>();
					foreach (var tempChapterId in item.Value.CharpterId)
					{
						tempList.Add(tempChapterId-1);
					}
					giftDics.Add(item.Key-1, tempList);
				}
				ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>().UpdateCharpterGiftDics(giftDics);
			}
		}

		/// <summary>
		/// IsAll clears the played node list and replaces it with the sent ids; otherwise the sent
		/// ids are appended.
		/// </summary>
		private void OnBeNodeIdNtf(BaseEventMsg msg)
        {
	        Debug.LogError("OnBeNodeIdNtf====");
	        PlayerDataStore playerData = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>(); 
	        MsgBody ack = msg.Params[0] as MsgBody;
	        
	        if (ack.BeNodeIdNtf != null)
	        {
		        if (ack.BeNodeIdNtf.IsAll)
		        {
			        playerData.ClearPlayedNodeIdList();
			        playerData.SetPlayedNodeIdList(new List<string>(ack.BeNodeIdNtf.BeNodeIdList.NodeId));
		        }
		        else
		        {
			        playerData.AddToPlayedNodeIdList(new List<string>(ack.BeNodeIdNtf.BeNodeIdList.NodeId));
		        }
            }
        }

		/// <summary>
		/// If this request times out, the box shown by OnMsgTimeOutEvent logs out on OK.
		/// </summary>
		public void ChapterOfPlayerReq()
		{
			Debug.LogError("ChapterOfPlayerReq=====");
			GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
			ReqCharptePackOfPlayer reqInfo = new ReqCharptePackOfPlayer();

			MsgBody msgBody = new MsgBody();
			msgBody.ReqChapterPackOfPlayer = reqInfo;

			Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqChapterOfPlayer, msgBody);
			Login.SendMsg(sendMsg);
		}

		private void OnResCharpterOfPlayer(BaseEventMsg msg)
		{
			Debug.LogError("OnResCharpterOfPlayer=====");
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack != null)
			{
			}
		}

		/// <summary>
		/// Stores the purchased chapter ids, shifted down by one. CHAPTERREFRESH is raised only
		/// when UpdateChapterPurchasedIDs reports a change. The handler also closes alert id 1.
		/// </summary>
		private void OnResCharpterOfPlayerNtf(BaseEventMsg msg)
		{
			Debug.LogError("OnResCharpterOfPlayerNtf=====");
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack != null)
			{
				if (ack.CharpterOfPlayerNtf != null)
				{
					List<int> chapterIds = new List<int>();
					foreach (var chapterID in ack.CharpterOfPlayerNtf.Chapterid)
					{
						chapterIds.Add(chapterID - 1);
					}
					ChapterDataStore data = ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
					bool isChanged = data.UpdateChapterPurchasedIDs(chapterIds);
					if (isChanged)
					{
						EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.CHAPTERREFRESH);
					}
				}
			}
		}

		/// <summary>
		/// Passes the chapter packs through unshifted, unlike the chapter-id notifications above.
		/// </summary>
		private void OnResChapterOfPlayerV2Ntf(BaseEventMsg msg)
		{
			Debug.LogError("OnResChapterOfPlayerV2Ntf=====");
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack != null)
			{
				if (ack.CharpterPackOfPlayerNtf != null)
				{
					ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>().UpdateChapterPacks(
						ack.CharpterPackOfPlayerNtf.ChapterPacks);
				}
			}
		}

		public void GetCdKeyReq()
		{
			GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

			CSGetDlcCdKeyReq reqInfo = new CSGetDlcCdKeyReq();

			MsgBody msgBody = new MsgBody();
			msgBody.ReqGetDlcCdcKey = reqInfo;

			Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetDlcCdKey, msgBody);
			Login.SendMsg(sendMsg);
		}

		/// <summary>
		/// Replaces the local cd key list with the reply's list and raises CDKEYREFRESH.
		/// </summary>
		public void OnGetCdKeyRes(BaseEventMsg msg)
		{
			MsgBody ack = msg.Params[0] as MsgBody;
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

			if (ack != null && ack.ResGetDlcCdcKey != null)
			{
				var dlcList = new List<DlcCdKey>(ack.ResGetDlcCdcKey.ListData);
				ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().UpdateCdkeyList(dlcList);
				EventManger.Instance.SendEvent(EEventType.UIEvent, (int)EGameUIEvent.CDKEYREFRESH);
			}
		}

		/// <summary>
		/// The alert opens only when SendMsg returns true, so a refused send leaves no alert
		/// waiting for a reply.
		/// </summary>
		public void ExchangeCdkReq(string cdk)
		{
			CSExChangeDlcCdKeyReq reqInfo = new CSExChangeDlcCdKeyReq();
			reqInfo.CdKey = cdk;

			MsgBody msgBody = new MsgBody();
			msgBody.ReqExChangeDlcCdKey = reqInfo;

			Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqExChangeDlcCdKey, msgBody);
			if (Login.SendMsg(sendMsg))
			{
				GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
			}
		}

		public void OnExchangeCdkRes(BaseEventMsg msg)
		{
			MsgBody ack = msg.Params[0] as MsgBody;
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

			if (ack.ResExChangeDlcCdKey != null)
			{
				GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(
					new MessageTipsInfo(false, "兑换成功", null, 1.7f));
			}
		}

		/// <summary>
		/// Records the pushed key through UpdateCdkey with 0 as the second argument, then refreshes
		/// the key UI.
		/// </summary>
		public void OnCharpterCdkeyNtf(BaseEventMsg msg)
		{
			
			MsgBody ack = msg.Params[0] as MsgBody;
			if (ack != null && ack.CharpterCdkeyNtf != null)
			{
				var cdkey = ack.CharpterCdkeyNtf.Cdkey;


				ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().UpdateCdkey(cdkey, 0);
				
				EventManger.Instance.SendEvent(EEventType.UIEvent, (int)EGameUIEvent.CDKEYREFRESH);
			}
		}
        public void GetCharpterReq()
        {
			GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqGetCharpterInfo reqInfo = new CSReqGetCharpterInfo();

            MsgBody msgBody = new MsgBody();
            msgBody.ReqGetCharpterInfo = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetCharpter, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Completion is applied only when both the reply's completion and RoleData exist. Chapter
        /// info is updated for every reply that has a body.
        /// </summary>
        private void OnGetCharpterRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            if (ack.ResGetCharpterInfo != null)
            {
                PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                if (ack.ResGetCharpterInfo.CompletePercent != null && playerDataStore.RoleData != null)
                {
                    playerDataStore.SetCompletePercent(ack.ResGetCharpterInfo.CompletePercent);
                    DebugCompletePercent("OnGetCharpterRes", ack.ResGetCharpterInfo.CompletePercent);
                }
                ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().UpdateChapterInfo(ack.ResGetCharpterInfo);
                

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.GETCHAPTER);
            }
        }

        public void CurrencyReq()
        {
            CSReqGetCurrency reqInfo = new CSReqGetCurrency();
            reqInfo.Reserver1 = 0;
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSGetCurrency = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetCurrency, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Coins are cast to long for PlayerGoldCoin, and BaseCfg is kept as the current coin
        /// config before the coin view refreshes.
        /// </summary>
        private void OnCurrencyRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack.ResCSGetCurrency != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin = (long)ack.ResCSGetCurrency.Coins;
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curCoinInfo = ack.ResCSGetCurrency.BaseCfg;
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.UPGOLDCOINVIEW);
            }
        }

        /// <summary>
        /// RestartType and RestartValue are always 0 from this method.
        /// </summary>
        public void RestartReq()
        {
            CSReqRestart reqInfo = new CSReqRestart();

            reqInfo.Defn = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().GetClarityToServer();

            reqInfo.Pf = (int)ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curPlayPlatform;

            reqInfo.RestartType = 0;
            reqInfo.RestartValue = 0;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSRestart = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqRestart, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// A successful restart reply logs the player out through Logout.
        /// </summary>
        private void OnRestartRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack.ResCSRestart != null)
            {
                Logout();
            }
        }

        /// <summary>
        /// Copies Param into the request's own repeated field; the caller's field is not attached.
        /// </summary>
        public void GmCommandReq(int CmdId, RepeatedField<int> Param)
        {
            CSReqGMCommand reqInfo = new CSReqGMCommand();
            reqInfo.CmdId = CmdId;
            reqInfo.Param.Clear();
            reqInfo.Param.AddRange(Param);

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSGMCommand = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGmCommand, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// CmdId 0 carries the command list, which replaces the GM store's commands. GMCOMMANDRES
        /// is raised with the command id for every reply that has a body.
        /// </summary>
        private void OnGmCommandRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack.ResCSGMCommand != null)
            {
                if (ack.ResCSGMCommand.CmdId == 0)
                {
                    ClientDataStoreManger.Instance.FindOrBindDataStore<GMDataStore>().UpdateCmds(ack.ResCSGMCommand.Cmds);
                }
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.GMCOMMANDRES, ack.ResCSGMCommand.CmdId);
            }
        }

        //request by player view
        public void GetSettleRewardReq(string chapterId, bool isEndReq = false, bool autoShowReSendUI = false)
        {
            // The single-chapter request opens alert id 1, and the list overload below does not.
            // GetSettleRewardRes closes id 1 for both.
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CReqGetSettleReward reqInfo = new CReqGetSettleReward();

            reqInfo.ChapterIdList.Add(chapterId);

            isEndSettleRewardReq = isEndReq;
            MsgBody msgBody = new MsgBody();
            msgBody.ReqGetSettleReward = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetSettleReward, msgBody);
            // autoShowReSendUI is passed as the first SendMsgPara argument. For a timed-out
            // settle-reward request with AutoShowReSendUI set, OnMsgTimeOutEvent returns to the
            // main view without a box.
            Login.SendMsg(sendMsg,new SendMsgPara(autoShowReSendUI, true, true));
        }

        /// <summary>
        /// RepeatedField.Add with a sequence adds all its items. A null list sends a request with
        /// no chapter ids.
        /// </summary>
        public void GetSettleRewardReq(List<string> chapterList, bool isEndReq = false, bool autoShowReSendUI = false)
        {
            CReqGetSettleReward reqInfo = new CReqGetSettleReward();
            if (chapterList != null)
            {
              reqInfo.ChapterIdList.Add(chapterList);                
            }
  
            isEndSettleRewardReq = isEndReq;
            Debug.LogError("GetSettleRewardReq===== 2");
            MsgBody msgBody = new MsgBody();
            msgBody.ReqGetSettleReward = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetSettleReward, msgBody);
            Login.SendMsg(sendMsg, new SendMsgPara(autoShowReSendUI, true, true));
        }

        /// <summary>
        /// Stores the reward data and raises GETSTORYLINETOTALREWARD. When the request was made
        /// with isEndReq, GETSTORYLINETOTALREWARD_END follows with the same reply.
        /// </summary>
        private void GetSettleRewardRes(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResGetSettleReward != null)
            {
                try
                {
                    List<CItemGetSettleReward> list = new List<CItemGetSettleReward>(ack.ResGetSettleReward.RewardList);
                    for (int i = 0; i < list.Count; i++)
                    {
                        var item = list[i];
                    }
                }
                catch (System.Exception e)
                {
                    Debug.LogError("GetSettleRewardRes " + e.StackTrace);
                }

                ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().SetSettleRewardData(ack.ResGetSettleReward);
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.GETSTORYLINETOTALREWARD, ack.ResGetSettleReward);
                if (isEndSettleRewardReq)
                {
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.GETSTORYLINETOTALREWARD_END, ack.ResGetSettleReward);
                }
            }
        }

        public void ReceiveSettleRewardReq(string chapterId, uint rewardId, bool autoShowReSendUI = false)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CReqReceiveSettleReward reqInfo = new CReqReceiveSettleReward();
            reqInfo.ChapterId = chapterId;
            reqInfo.RewardId = rewardId;
            MsgBody msgBody = new MsgBody();
            msgBody.ReqRecvSettleReward = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqReceiveSettleReward, msgBody);
            Login.SendMsg(sendMsg, new SendMsgPara(autoShowReSendUI, true, true));
        }

        /// <summary>
        /// Sets the coin balance from CurMoney before raising the single-chapter reward event.
        /// </summary>
        private void RecvSettleRewardRes(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResRecvSettleReward != null)
            {
                PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                playerDataStore.PlayerGoldCoin = ack.ResRecvSettleReward.CurMoney.Coins;

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.GETSTORY_SINGLECHAPERREWAED, ack.ResRecvSettleReward);
            }
        }

        /// <summary>
        /// On iOS only the three global rank types are requested; any other type returns before an
        /// alert opens. pageNum -1 and a null or empty chapterID leave those fields unset.
        /// </summary>
        public void GameGetRankReq(CommonProto.RankType rankType , int pageNum = -1, string chapterID = null)
        {
            Debug.LogError($"GameGetRankReq====rankType={rankType},pageNum={pageNum},chapterID={chapterID}");
            if (UIUtil.IsIosPlatform && (rankType != CommonProto.RankType.GlobalExploration && rankType != CommonProto.RankType.GlobalContribution && rankType != CommonProto.RankType.GlobalWeekContribution))
            {
                return;
            }
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqGetRank reqInfo = new CSReqGetRank();

            reqInfo.RankType = rankType;
            if (pageNum != -1)
            {
                reqInfo.PageNum = pageNum;
            }
            if (!string.IsNullOrEmpty(chapterID))
            {
                reqInfo.ChapterId = chapterID;
            }
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSGetRank = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetRank, msgBody);
            Login.SendMsg(sendMsg);
        }

        private void OnGameGetRankRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            Debug.LogError("OnGameGetRankRes=====");
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            if (ack.ResCSGetRank != null)
            {
            }
        }
        
        /// <summary>
        /// The same rank notification feeds both the game rank store and the world rank store.
        /// </summary>
        private void OnNtfRankListRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            Debug.LogError("OnNtfRankListRes=====");
            if (ack != null && ack.RankListNtf != null)
            {
                Debug.LogError($"OnNtfRankListRes====msg={ack.RankListNtf.RankType},chapterid={ack.RankListNtf.ChapterId},count={ack.RankListNtf.RankList.Count}");
                ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().SetRankData(ack.RankListNtf);
                ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>().SetRankData(ack.RankListNtf);
            }


        }

        /// <summary>
        /// Copies every entry of the map into NoviceMap. The source dictionary's keys are distinct,
        /// so Add meets no duplicates.
        /// </summary>
        public void NoviceReq(Dictionary<int, ulong> map)
        {
            NoviceDataReq req = new NoviceDataReq();
            foreach (var keyValuePair in map)
            {
                req.NoviceMap.Add(keyValuePair.Key, keyValuePair.Value);
            }

            MsgBody msgBody = new MsgBody()
            {
                NoviceDataReq = req,
            };
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqNoviceData, msgBody);
            Login.SendMsg(sendMsg);
        }

        private void NoviceRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
        }

        /// <summary>
        /// Pushed novice data goes whole to NewGuideDataStore.
        /// </summary>
        private void NoviceNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.NoviceDataNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().SetNewGuideData(ack.NoviceDataNtf);
            }
        }

        public void GameGetFriendBaseReq(List<string> friendlist)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqGetPlayerLiteInfo reqInfo = new CSReqGetPlayerLiteInfo();

            reqInfo.OpenidList.AddRange(friendlist);
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSGetPlayerLiteInfo = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetPlayerLiteInfo, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Stores the returned lite player info in GameRankDataStore after closing the alert.
        /// </summary>
        private void OnGetFriendBaseRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            if (ack.ResCSGetPlayerLiteInfo != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().SetFriendBaseData(ack.ResCSGetPlayerLiteInfo);
            }

        }

        /// <summary>
        /// Always asks for friend mail.
        /// </summary>
        public void ReqGetMails()
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqGetMails reqInfo = new CSReqGetMails();
            reqInfo.MailType = CommonProto.MailType.Friend;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSGetMails = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetMails, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// For a friend-mail reply this only calls MailDataStore.GetNtfRewardMailList; the reply's
        /// own contents are not passed in.
        /// </summary>
        private void OnResGetMails(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack != null && ack.ResCSGetMails != null)
            {
                if (ack.ResCSGetMails.MailType == CommonProto.MailType.Friend)
                {
                    ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>().GetNtfRewardMailList();
                }

            }

        }

        /// <summary>
        /// Caches the pushed mail list in MailDataStore.
        /// </summary>
        private void OnNtfGetMails(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack != null && ack.MailListNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>().CacheNtfRewardMailList(ack.MailListNtf);
            }
        }
        
        
        /// <summary>
        /// A null mailList sends a request with no indexes.
        /// </summary>
        public void ReqRecvMails(List<int> mailList)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);


            CSReqRecvMails reqInfo = new CSReqRecvMails();
            reqInfo.MailType = CommonProto.MailType.Friend;
            if (mailList != null)
            {
                reqInfo.MailIndexList.AddRange(mailList);
            }
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSRecvMails = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqRecvMails, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Sets the balance from NowMoney and lets the mail store process the reply. It then
        /// refreshes the coin view and shows RewardMoney.Coins with a + prefix, for example +20.
        /// </summary>
        private void OnResRecvMails(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack != null && ack.ResCSRecvMails != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin = ack.ResCSRecvMails.NowMoney.Coins;
                ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>().DealRecvMailList(ack.ResCSRecvMails);
                EventManger.Instance.SendEvent(EEventType.UIEvent, (int)EGameUIEvent.UPGOLDCOINVIEW);
                MessageTipsUIController ui = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                ui.SetParas(new MessageTipsInfo(true, "+" + ack.ResCSRecvMails.RewardMoney.Coins, null, 1.7f));
            }

        }

        /// <summary>
        /// A null or empty openid leaves FriendOpenid unset and sets lastOneSendCoinMark, which
        /// changes the tip OnRecvSendFriendCoins shows.
        /// </summary>
        public void ReqSendFriendCoins(string openid)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            
            CSReqSendFriendCoins reqInfo = new CSReqSendFriendCoins();
            if (!string.IsNullOrEmpty(openid))
            {
                lastOneSendCoinMark = false;
                reqInfo.FriendOpenid = openid;
            }
            else
            {
                lastOneSendCoinMark = true;
            }

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSSendFriendCoins = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqSendFriendCoins, msgBody);
            Login.SendMsg(sendMsg);
        }

        private void OnRecvSendFriendCoins(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack != null && ack.ResCSSendFriendCoins != null)
            {
                string info = Utility.GetTextConfigStringByID(41);
                if (lastOneSendCoinMark)
                {
                    // The format text receives SendCount as {0} and "@" as {1}.
                    info = string.Format(Utility.GetTextConfigStringByID(42), ack.ResCSSendFriendCoins.SendCount, "@");

                }
                MessageTipsUIController ui = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                ui.SetParas(new MessageTipsInfo(false,info, null, 1.7f));
            }
        }

        
        private void OnNtfOneSendCoins(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack != null && ack.SendFriendListNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().SetntfSendFriendList(ack.SendFriendListNtf);
            }
        }

        /// <summary>
        /// Wraps a single id in a list for the list overload.
        /// </summary>
        public void RedPointHiddenReq(int redPointId)
        {
            List<int> redPoints = new List<int>();
            redPoints.Add(redPointId);
            RedPointHiddenReq(redPoints);
        }
    
        public void RedPointHiddenReq(List<int> redPointIds)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            RedPointHiddenReq reqInfo = new RedPointHiddenReq();
            reqInfo.RedPoint.AddRange(redPointIds);
            MsgBody msgBody = new MsgBody();
            msgBody.RedPointHiddenReq = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqRedPointHidden, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Removes the acknowledged ids from the red point store and raises UPDATE_REDPOINT.
        /// </summary>
        private void RedPointHiddenRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            if (ack.RedPointHiddenRes != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().DelRedPoint(ack.RedPointHiddenRes.RedPoint);

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.UPDATE_REDPOINT);
            }

        }

        /// <summary>
        /// The whole body is handed to RedPointDataStore.SetInfo before the red points refresh.
        /// </summary>
        private void RedPointNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;

            if (ack != null && ack.RedPointNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().SetInfo(ack);
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.UPDATE_REDPOINT);
            }

        }

        private void NoteNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if(ack != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>().SetInfo(ack);
            }
        }

        /// <summary>
        /// The pushed quest info replaces what QuestDataStore shows through SetInfo.
        /// </summary>
        private void OnNtfQuestInfo(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            Debug.LogError("OnNtfQuestInfo=====");
            if (ack != null && ack.NtfQuestInfo != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>().SetInfo(ack.NtfQuestInfo);
            }
        }

        private void OnNtfQuestReward(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            Debug.LogError("OnNtfQuestInfo=====");
            if (ack != null && ack.QuestRewardNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>().SetQuestReward(ack.QuestRewardNtf);
            }
        }
        

        public void QuestRewardRecvReq(int questId)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            CSQuestRewardRecvReq req = new CSQuestRewardRecvReq();
            req.QuestId = questId;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqQuestRewardRecv = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqQuestRewardRecv, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// Shows up to two reward items from the reversed list. QUESTREWAED_UPDATE is raised for
        /// any reply with a body, even when the list is empty.
        /// </summary>
        private void ResQuestRewardRecv(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResQuestRewardRecv != null)
            {
                if (ack.ResQuestRewardRecv.ListData.Count > 0)
                {
                    string iconLeft = string.Empty;
                    string iconRight = string.Empty;
                    bool isLeftShow = false;
                    bool isRightShow = false;
                    int textLeft = 0;
                    int textRight = 0;
                    // Enumerable.Reverse yields a reversed copy and leaves ListData as it is. For
                    // a list [A, B, C] the popup shows C on the left and B on the right, and A is
                    // dropped.
                    var listData = new List<QuestRewardInfo>(ack.ResQuestRewardRecv.ListData.Reverse());
                    for (int i = 0; i < listData.Count; ++i)
                    {
                        var info = listData[i];
                        if (i == 0)
                        {
                            // RewardType 1 picks the egg icon name; any other type picks the
                            // flower icon.
                            iconLeft = info.RewardType == 1 ? "m_iconEggImage" : "m_iconFloverImage";
                            isLeftShow = true;
                            textLeft = info.RewardCount;
                        }
                        else if (i == 1)
                        {
                            iconRight = info.RewardType == 1 ? "m_iconEggImage" : "m_iconFloverImage";
                            isRightShow = true;
                            textRight = info.RewardCount;
                        }
                        else
                        {
                            break;
                        }
                    }
                    var leftContent = string.Format("+{0}", textLeft);
                    var textContent = "领取成功";
                    // With only one item the right side stays hidden and its text stays empty.
                    var rightContent = isRightShow ? string.Format("+{0}", textRight) : string.Empty;
					MessageTipsInfo info1 = new MessageTipsInfo(isLeftShow, leftContent, textContent, 0.5f, iconLeft, isRightShow, rightContent, iconRight);
					var ui = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
					ui.SetParas(info1);
                }
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.QUESTREWAED_UPDATE);
            }
        }

        public void GetShopInfoReq()
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            CSDirectBuyShopInfoReq req = new CSDirectBuyShopInfoReq();
            // DateTime.Now.Ticks is local time in 100-nanosecond units since 0001-01-01, not UTC.
            req.ClientTime = (ulong)System.DateTime.Now.Ticks;
            MsgBody msgBody = new MsgBody();
            msgBody.ReqDirectBuyShopInfo = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetShopInfo, msgBody);
            Login.SendMsg(sendMsg);
        }

        private void OnResGetShopInfo(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResDirectBuyShopInfo != null)
            {
                
            }
        }

        /// <summary>
        /// Stores the pushed shop info and raises EIXINRECOVERYUPDATE.
        /// </summary>
        private void OnResGetShopInfoNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.DirectBuyShopInfoNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>().SetData(ack.DirectBuyShopInfoNtf);
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.EIXINRECOVERYUPDATE);
            }
        }

        /// <summary>
        /// 发起购买
        /// </summary>
        public void DirectBuyOrderReq(int configId)
        {
            CSDirectBuyOrderReq req = new CSDirectBuyOrderReq();
            // The buy source is always the main UI from this method.
            req.BuySrc = DirectBuySource.DirectBuySrcMainUi;
            req.ConfId = configId;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqDirectBuyOrder = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqDirectBuyOder, msgBody);
            // As with ExchangeCdkReq, the alert opens only after SendMsg returns true.
            if (Login.SendMsg(sendMsg))
            {
                GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            }
        }

        public void GetGoodsAndCheckMoneyReq()
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            CSGetGoodsAndCheckMoneyReq req = new CSGetGoodsAndCheckMoneyReq();
            MsgBody msgBody = new MsgBody();
            msgBody.ReqGetGoodsAndCheckMoney = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqGetGoodsAndCheckMoney, msgBody);
            Login.SendMsg(sendMsg);
        }

        

        /// <summary>
        /// Hands the whole order reply to GamePayManager.Pay after closing the alert.
        /// </summary>
        private void DirectBuyOrderRes(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResDirectBuyOrder != null)
            {
                string ProductId = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>().GetIosPayItem(ack.ResDirectBuyOrder.ApplePayId, ack.ResDirectBuyOrder.ConfId, 1);
				GamePayManager.Instance.Pay(ack.ResDirectBuyOrder);
            }
        }
        
        
        private void OnResAttrDataNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            
            if (ack != null && ack.NtfAttrData != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().SetAttrData(ack.NtfAttrData);
            }
        }
        
        
        /// <summary>
        /// The buy result goes straight to the static ShopUIController.OnBuyResult.
        /// </summary>
        private void OnResDirectBuyResultNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.DirectBuyResultInfoNtf != null)
            {
                ShopUIController.OnBuyResult(ack.DirectBuyResultInfoNtf);
            }

        }

        /// <summary>
        /// Registered on the success channel, so it runs only for an Ok reply. It shows the success
        /// tip, raises SHOP_BUY_REFRESH and plays the get sound without reading the body.
        /// </summary>
        private void OnResGetGoodsAndCheckMoney(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(
                new MessageTipsInfo(false, "购买成功", null, 1.7f));
            EventManger.Instance.SendEvent(EEventType.UIEvent, (int)EGameUIEvent.SHOP_BUY_REFRESH);
            SoundMgr.Instance.PlayEffect(SoundTags.UI_Flower_Get);

        }

        
        /// <summary>
        /// Stamps the current order id; OnDoCallRes advances it when any success reply arrives.
        /// </summary>
        public void GetDoCallReq(int actorID, int entryType, int flowerCount = 0,int eggCount = 0)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            CSReqDoCall req = new CSReqDoCall();
            req.ActorId = actorID;
            req.EggCount = eggCount;
            req.FlowerCount = flowerCount;
            req.EntryType = entryType;
            req.OrderId = doCallOrderId;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSDoCall = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqDoCall, msgBody);
            Login.SendMsg(sendMsg);
        }

        public void OnDoCallRes(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);

            ++doCallOrderId;
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResCSDoCall != null)
            {
                

                // The world rank store is updated before WORLD_RANK_PLAYERLIST_UPDATE, so
                // listeners read the new list.
                ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>().UpdateActorRankList(ack.ResCSDoCall);

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EGameUIEvent.WORLD_RANK_PLAYERLIST_UPDATE, ack.ResCSDoCall);
            }
        }

        


        private void OnResStatisticsDataNtf(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            
            if (ack != null && ack.StatisticsDataNtf != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>().SetStatisticsData(ack.StatisticsDataNtf);
            }
        }

        
        
        //设置昵称req
        public void SetNickNameReq(string nick)
        {
            // The nick is sent as given; PlayerDataStore.NickName changes only when the reply
            // echoes it back.
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
            CSReqSetNick req = new CSReqSetNick();
            req.Nick = nick;        
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSSetNick = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqSetNick, msgBody);
            Login.SendMsg(sendMsg);
        }

        public void OnSetNickRes(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResCSSetNick != null)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().NickName = ack.ResCSSetNick.Nick;
            }
            // The alert is closed even when the reply has no nick body.
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
        }

        public void HeartbeatReq()
        {
            // Sends an empty heartbeat body with no alert.
            CSReqHeartbeat req = new CSReqHeartbeat();
            MsgBody msgBody = new MsgBody();
            msgBody.ReqCSHeartbeat = req;
            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqHeartbeat, msgBody);
            Login.SendMsg(sendMsg);
        }

        /// <summary>
        /// The order matters: the logout request is sent first, then the client stores are reset,
        /// then Login.Logout ends the session.
        /// </summary>
        public void Logout()
        {
            LogoutReq();
            ClientDataStoreManger.Instance.Relogin();
            Login.Logout(true, true, true);
        }

        /// <summary>
        /// Same teardown as Logout without sending the logout request.
        /// </summary>
        public void LogoutWithOutReq()
        {
            ClientDataStoreManger.Instance.Relogin();
            Login.Logout(true, true, true);
        }

        
        private void OnNtfShareProbData(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.VarListNtf != null)
            {
                // One variable list feeds both the share probabilities and the default video
                // definition.
                ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().UpdateShareProbData(ack.VarListNtf.VarList);
                ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().SetDefaultDefn(ack.VarListNtf.VarList);
            }
        }
        
        public void ReqShareReport(PkgRes.ShareType type)
        {
            GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);

            CSReqReportShare reqInfo = new CSReqReportShare();
            reqInfo.ShareType = type;

            MsgBody msgBody = new MsgBody();
            msgBody.ReqReportShare = reqInfo;

            Msg sendMsg = GenerateSendMsg(Msg.Types.Cmd_C2G.C2GReqReportShare, msgBody);
            Login.SendMsg(sendMsg);
        }

        private void OnNtfShareData(BaseEventMsg msg)
        {
            MsgBody ack = msg.Params[0] as MsgBody;
            
            Debug.LogError("OnNtfShareData");

        }
        
        
        
        /// <summary>
        /// A positive reward updates coins and shows the amount. A zero or negative reward shows a
        /// plain success tip, except on the WeChat platform, where nothing is shown.
        /// </summary>
        public void OnShareReport(BaseEventMsg msg)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            
            MsgBody ack = msg.Params[0] as MsgBody;
            if (ack != null && ack.ResReportShare != null)
            {
                if (ack.ResReportShare.RewardMoney.Coins > 0)
                {
                    ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin = ack.ResReportShare.NowMoney.Coins;
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (int)EGameUIEvent.UPGOLDCOINVIEW);
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(
                        new MessageTipsInfo(true, "+"+ack.ResReportShare.RewardMoney.Coins, "分享成功", 1.7f));
                }
                else
                {
                    if (ApolloWrapper.Login.CurPlatform != ApolloPlatform.Wechat)
                    {
                        GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(
                            new MessageTipsInfo(false, "分享成功", null, 1.7f));
                            
                    }
                }
            }
        }
    }
}
