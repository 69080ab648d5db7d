/*
 * Runs one Apollo network connection and the request traffic that goes over it. CreateConnector
 * builds the connector, and its callbacks set the connected flag and raise the public events.
 * Outgoing messages get a package serial from SetSeq and are queued by PushSendMsg under that
 * serial. HandleSending writes the queued messages once logged in, and RecvPackage matches each
 * reply back to its request by serial. HandleTimeoutMsg discards requests whose reply is overdue.
 * While disconnected, HandleSending only advances the reconnect policy, and RestartConnector puts
 * unanswered requests back into the send state before it rebuilds the connector.
 */
using System;
using System.Collections.Generic;
using Apollo;
using UnityEngine;

namespace brivetor {
    public class ConnectHandler {
        /// <summary>
        /// CreateConnector passes literals equal to these security and timeout constants instead of
        /// reading them, so a change here alone does not reach the connector.
        /// </summary>
        private const ApolloEncryptMethod EncryptMethod = ApolloEncryptMethod.Aes;

        private const ApolloKeyMaking KeyMaking = ApolloKeyMaking.RawDH;

        private const string Dh = "FF00B8B0ED25F455C8697B711C20122B29F3ACD9A2D866ACEBE2054CED7B2C38C57C3094802C587F28A5CCD295B55C4D8362C998DE28D9094A83EC45EBB9CCFB";

        private const uint ConnectTimeout = 10;

        /// <summary>
        /// Reply deadline in seconds, compared in HandleTimeoutMsg against the time since a
        /// message's SendTime.
        /// </summary>
        private uint msgTimeout = 10;

        private const ulong MaxSeq = 10000000;

        /// <summary>
        /// Last package serial handed out. It starts at 1, so the first SetSeq yields 2.
        /// RecvPackage accepts only replies whose serial is at most this value.
        /// </summary>
        private ulong curCltPkgSeq = 1;

        private const uint MaxLogicSeq = uint.MaxValue;

        /// <summary>
        /// The last five round-trip samples in milliseconds, oldest first and newest last. Each is
        /// capped at Max_RoundTripTime, and all are zeroed on a successful connect.
        /// </summary>
        public int[] RoundTripTime = new int[5];

        /// <summary>
        /// Gets this handler as its connector in the constructor. ShutDown sets it to null.
        /// </summary>
        private ReconnectPolicy reconPolicy = new ReconnectPolicy();

        /// <summary>
        /// Set true only by the success branches of the connect and reconnect callbacks. It is
        /// cleared by errors, a successful disconnect callback, DestroyConnector and repeated
        /// heartbeat timeouts.
        /// </summary>
        public bool connected;

        private IApolloConnector mConnector;

        private ConnectParam mCurrentParam;

        /// <summary>
        /// Outgoing messages keyed by PkgSN. Each stays here until its reply arrives, it times out
        /// or CleanUp runs.
        /// </summary>
        private NetMsgQueue msgQueue = new NetMsgQueue();

        /// <summary>
        /// Notifications grouped by the PkgSN of the request they belong to. RecvPackage hands them
        /// out together with that request's reply.
        /// </summary>
        private NtfCacheList ntfCacheList = new NtfCacheList();

        /// <summary>
        /// Time each command was last accepted by PushSendMsg, used for the one-second repeat
        /// guard.
        /// </summary>
        private Dictionary<int, float> msgPushTime = new Dictionary<int, float>();

        /// <summary>
        /// Commands exempt from the one-second repeat guard.
        /// </summary>
        private Dictionary<int, bool> canPushMultiMsg = new Dictionary<int, bool>();

        /// <summary>
        /// Read by IsNotNetCanSend, where a command that is absent counts as false.
        /// </summary>
        private Dictionary<int, bool> noNetCanSendMsg = new Dictionary<int, bool>();

        public const int Max_RoundTripTime = 460;

        /// <summary>
        /// Per-command logic sequence, seeded on first use by GetInitLogicSeq. It is emptied by
        /// InitUserLogicSeq and ReLogin.
        /// </summary>
        private Dictionary<int, uint> mLogicSeq = new Dictionary<int, uint>();

        public bool LogicSeqIsInit = false;

        public bool IsLogin = false;

        /// <summary>
        /// Together with mIsFirstDataVarChange, lets DealDataVar skip its jump check for the first
        /// value after construction or ReLogin.
        /// </summary>
        private ulong mLastDataVar = 0L;

        public bool UseNtfCache = false;

        private List<ulong> mTimeOutSeq = new List<ulong>();

        private bool mIsFirstDataVarChange = true;

        /// <summary>
        /// Last failure result from a connect, reconnect or error callback, reported again by
        /// OnGiveUpReconnect.
        /// </summary>
        private ApolloResult mLastConnectFailApolloResult = ApolloResult.Unknown;

        /// <summary>
        /// Heartbeat timeouts counted since the last reset. Reaching maxHeartbeatTimeOutCount (2)
        /// clears connected.
        /// </summary>
        private int curHeartbeatTimeOutCount = 0;

        private int maxHeartbeatTimeOutCount = 2;

        /// <summary>
        /// Starts at 0, so the first heartbeat goes out once the clock passes 10 seconds.
        /// </summary>
        private float preHeartbeatTime;

        /// <summary>
        /// Serials collected during a HandleTimeoutMsg scan. The buffer is reused and emptied at
        /// the end of each call.
        /// </summary>
        private List<ulong> removeTimeOutMsg = new List<ulong>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each exempt command may be listed only once.
        /// </summary>
        public ConnectHandler () {
            canPushMultiMsg.Add (19, true);
            canPushMultiMsg.Add (9, true);
            canPushMultiMsg.Add (2, true);
            canPushMultiMsg.Add (18, true);
            canPushMultiMsg.Add (15, true);
            canPushMultiMsg.Add (24, true);
            canPushMultiMsg.Add (16, true);
            canPushMultiMsg.Add (20, true);
            canPushMultiMsg.Add (21, true);
            canPushMultiMsg.Add (29, true);
            canPushMultiMsg.Add (12, true);
            canPushMultiMsg.Add (0, true);
            // Gives the policy a back-reference so it can call into this handler.
            reconPolicy.SetConnector (this);
        }

        /// <summary>
        /// Empty until Init or CreateConnector has stored a parameter.
        /// </summary>
        public string CurrentConnectURL {
            get {
                return (mCurrentParam != null) ? mCurrentParam.Url : string.Empty;
            }
        }

        public event NetConnectedEvent ConnectedEvent;

        public event NetConnectedEvent DisconnectEvent;

        public event NetConnectedEvent ConnectFailEvent;

        public event GiveupReConnectedEvent GiveuplReConnectedEvent;

        public event NetMsgDiscardEvent MsgDiscardEvent;

        /// <summary>
        /// Write-only. The value is in seconds.
        /// </summary>
        public uint MsgTimeout {
            set {
                msgTimeout = value;
            }
        }

        /// <summary>
        /// Adds one until the counter reaches 10000000, then wraps to 1. For example, 9999999
        /// becomes 10000000, and the next call gives 1.
        /// </summary>
        private void CurSeqJiaJia () {
            if (curCltPkgSeq < 10000000) {
                curCltPkgSeq += (ulong) 1;
            } else {
                curCltPkgSeq = 1;
            }
        }

        public void InitUserLogicSeq () {
            mLogicSeq.Clear ();
            LogicSeqIsInit = true;
        }

        /// <summary>
        /// Divides Utility.toTimeStamp of the current time by 1000 and truncates the result to
        /// uint.
        /// </summary>
        private uint GetInitLogicSeq () {
            long num = Utility.toTimeStamp (DateTime.Now) / 1000;
            return (uint) num;
        }

        /// <summary>
        /// Seeds a command only when it has no entry yet. An existing sequence is left unchanged.
        /// </summary>
        private void RandomLogicSeq (int mcdInt) {
            if (!mLogicSeq.ContainsKey (mcdInt))
                mLogicSeq[mcdInt] = GetInitLogicSeq ();
        }

        /// <summary>
        /// Commands without an entry are ignored. Any value below 4294967294 goes up by one, and a
        /// value of 4294967294 or more is reseeded. For example, 4294967293 becomes 4294967294, and
        /// the next call reseeds it.
        /// </summary>
        public void LogicSeqJiaJia (Deploy.Msg.Types.Cmd_C2G Cmd) {
            int key = (int) Cmd;
            if (mLogicSeq.ContainsKey (key)) {
                if (mLogicSeq[key] < 4294967294)
                    mLogicSeq[key]++;
                else
                    mLogicSeq[key] = GetInitLogicSeq ();
            }
        }

        /// <summary>
        /// Returns the live dictionary itself, so callers see later changes and can change it.
        /// </summary>
        public Dictionary<int, uint> LogicSeq {
            get {
                return mLogicSeq;
            }
        }

        public bool IsNotNetCanSend (Deploy.Msg.Types.Cmd_C2G Cmd) {
            int key = (int) Cmd;
            if (noNetCanSendMsg.ContainsKey (key))
                return noNetCanSendMsg[key];
            return false;
        }

        /// <summary>
        /// Stores the parameter that RestartConnector reuses. With connect false it returns true
        /// without any network activity.
        /// </summary>
        public bool Init (ConnectParam para, bool connect) {
            mCurrentParam = para;
            if (connect)
                return CreateConnector (mCurrentParam);
            return true;
        }

        /// <summary>
        /// The token is dropped without notice when there is no live connection.
        /// </summary>
        public void ReportAccessToken (string accessToken, ulong expire) {
            if (connected && mConnector != null)
                mConnector.ReportAccessToken (accessToken, expire);
        }

        /// <summary>
        /// Leaves reconPolicy null, so methods that reach it (Disconnect, CleanUp, StartPolicy, and
        /// HandleSending while not connected) cannot be called afterward.
        /// </summary>
        public void ShutDown () {
            DestroyConnector ();
            reconPolicy = null;
            IsLogin = false;
        }

        /// <summary>
        /// Stops the reconnect policy as well, so nothing reconnects on its own. Queued messages
        /// are kept.
        /// </summary>
        public void Disconnect () {
            DestroyConnector ();
            reconPolicy.StopPolicy (ReconnectPolicy.PolicyStopReason.ReqClientDisconnect);
            IsLogin = false;
        }

        /// <summary>
        /// Drops every queued message and cached notification but leaves the connector as it is.
        /// </summary>
        public void CleanUp () {
            Debug.LogError ("We6 ConnectHandler CleanUp");
            msgQueue.Clear ();
            ntfCacheList.Clear ();
            mTimeOutSeq.Clear ();
            msgPushTime.Clear ();
            reconPolicy.StopPolicy (ReconnectPolicy.PolicyStopReason.CleanUp);
        }

        public ApolloLoginInfo GetApolloLoginInfo () {
            if (mConnector != null)
                return mConnector.LoginInfo;
            return null;
        }

        /// <summary>
        /// Must run before PushSendMsg, because the queue is keyed by the PkgSN written here. For
        /// example, with curCltPkgSeq at 1, the message gets PkgSN 2.
        /// </summary>
        public void SetSeq (Deploy.Msg msg) {
            if (msg == null)
                return;
            int cmd = msg.Head.Cmd;
            CurSeqJiaJia ();
            msg.Head.PkgSN = (uint) curCltPkgSeq;
        }

        /// <summary>
        /// Returns false for null input or for a repeat of a guarded command. Only accepted pushes
        /// update msgPushTime. For example, a push at 5.0 s is accepted, a push at 5.6 s is
        /// rejected, and a push at 6.1 s is accepted.
        /// </summary>
        public bool PushSendMsg (NetMsgInfo msg, bool CheckReconnect) {
            if (msg == null || msg.Msg == null)
                return false;
            int cmd = msg.Msg.Head.Cmd;
            bool num = canPushMultiMsg.ContainsKey (cmd);
            if (!num) {
                if (msgPushTime.ContainsKey (cmd) && Time.realtimeSinceStartup - msgPushTime[cmd] < 1f) {
                    Debug.LogError (string.Format ("1.f秒内重复发包，已经丢弃！CMD:{0}", msg.Msg.Head.Cmd.ToString ()));
                    return false;
                }
                msgPushTime[cmd] = Time.realtimeSinceStartup;
            }
            msgQueue.Add (msg.Msg.Head.PkgSN, msg);
            // StartPolicy does something only while disconnected. The alert flag is on when the
            // message has any DiscardScene other than None.
            if (CheckReconnect && msg.AutoReconnect) {
                StartPolicy ((Deploy.Msg.Types.Cmd_C2G) msg.Msg.Head.Cmd, (msg.DiscardScene != MsgDiscardScene.None));
            }
            // The login request is written at once; every other command waits in the queue for
            // HandleSending.
            if (msg.Msg.Head.Cmd == (int)Deploy.Msg.Types.Cmd_C2G.C2GReqAccountLogin)
                SendPackage2 (msg);
            return true;
        }

        /// <summary>
        /// Advances the shared package counter by one without the wrap in CurSeqJiaJia, so the next
        /// SetSeq continues after it. The logic sequence is seeded if absent and then advanced, so
        /// a seed of 5000 returns 5001.
        /// </summary>
        public void GetSubmitLocalDataMsgSeq (Deploy.Msg.Types.Cmd_C2G Cmd, out ulong seq, out uint logicseq) {
            int mcdInt = (int) Cmd;
            curCltPkgSeq++;
            seq = curCltPkgSeq;
            RandomLogicSeq (mcdInt);
            LogicSeqJiaJia (Cmd);
            logicseq = mLogicSeq[mcdInt];
        }

        /// <summary>
        /// Does nothing while connected.
        /// </summary>
        public void StartPolicy (Deploy.Msg.Types.Cmd_C2G Cmd, bool alertMsg = true) {
            if (!connected) {
                Debug.LogError (string.Format ("ConnectHandler StartPolicy !connected,isLogin:{0},alertMsg:{1},Cmd:{2}", IsLogin, alertMsg, Cmd));
                reconPolicy.StartPolicy (Cmd, alertMsg);
            }
        }

        private void LogMsg (string title, Deploy.Msg msg) {
            if (msg == null)
                return;
            try {} catch (Exception ex) {
                Debug.LogError ("LogMsg Err:" + ex.Message);
            }
        }

        private void LogMsg (string title, NetMsgInfo msg, bool showdata = false) {}

        public void SendLoginOutMsg () {}

        /// <summary>
        /// Only a successful write moves the message to WaitResponse and stamps SendTime for the
        /// timeout check. After a failed write it stays WaitToSend, so HandleSending tries it
        /// again.
        /// </summary>
        private void SendPackage2 (NetMsgInfo msginfo) {
            if (msginfo != null) {
                bool num = SendPackage (msginfo.Msg);
                if (num) {
                    msginfo.SendTime = Time.realtimeSinceStartup;
                    msginfo.State = NetMsgState.WaitResponse;
                    LogMsg ("SendPackage", msginfo, true);
                }
            }
        }

        /// <summary>
        /// Returns the first WaitToSend message in the order GetList gives. It returns null when
        /// not logged in.
        /// </summary>
        public NetMsgInfo GetLastWaitSendMsg () {
            List<ulong> list = msgQueue.GetList ();
            if (list != null && list.Count > 0) {
                NetMsgInfo bySeq = null;
                for (int i = 0; i < list.Count; i++) {
                    bySeq = msgQueue.GetBySeq (list[i]);
                    if (bySeq != null && bySeq.Msg != null && bySeq.State == NetMsgState.WaitToSend && IsLogin) {
                        return bySeq;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sends at most one heartbeat request per 10 seconds, and only while connected and logged
        /// in.
        /// </summary>
        public void HandleHeartbeat () {
            if (connected && IsLogin && Time.realtimeSinceStartup - preHeartbeatTime > 10f) {
                GameNetHandler.Instance.NetWorkChannel.HeartbeatReq ();
                preHeartbeatTime = Time.realtimeSinceStartup;
            }
        }

        /// <summary>
        /// Two timeouts without a reset in between clear connected. HandleSending then runs the
        /// reconnect policy instead of sending.
        /// </summary>
        public void HandleHeartbeatTimeout () {
            if (connected && IsLogin)
                if (++curHeartbeatTimeOutCount >= maxHeartbeatTimeOutCount) {
                    curHeartbeatTimeOutCount = 0;
                    connected = false;
                }
        }

        public void ResetHeartbeatTimeOutCount () {
            curHeartbeatTimeOutCount = 0;
        }

        /// <summary>
        /// While logged in and outside the submit-data state, writes every WaitToSend message in
        /// queue order. connected and IsLogin are checked again for each message, so if either is
        /// cleared during the loop, the remaining messages stay queued.
        /// </summary>
        public void HandleSending () {
            if (!connected) {
                reconPolicy.UpdatePolicy ();
                return;
            }
            if (IsLogin && !ApolloWrapper.Login.IsSubmitDataState) {
                List<ulong> list = msgQueue.GetList ();
                if (list != null && list.Count > 0) {
                    NetMsgInfo bySeq = null;
                    for (int i = 0; i < list.Count; i++) {
                        bySeq = msgQueue.GetBySeq (list[i]);
                        if (bySeq != null && bySeq.Msg != null && bySeq.State == NetMsgState.WaitToSend && connected && IsLogin) {
                            SendPackage2 (bySeq);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drops cached notifications whose request is gone or no longer waiting for a reply. Keys
        /// are collected first and removed after the scan.
        /// </summary>
        public void HandleNtfCache () {
            if (!UseNtfCache)
                return;
            List<ulong> removeKey = new List<ulong> ();
            List<ulong> list = ntfCacheList.GetList ();
            if (list != null && list.Count > 0) {
                NetMsgInfo netMsgInfo = null;
                for (int i = 0; i < list.Count; i++) {
                    if (list[i] <= 0)
                        continue;
                    netMsgInfo = msgQueue.GetBySeq (list[i]);
                    if (netMsgInfo == null || netMsgInfo.State != NetMsgState.WaitResponse)
                        removeKey.Add (list[i]);
                }

                for (int j = 0; j < removeKey.Count; j++) {
                    if (removeKey[j] <= 0)
                        continue;
                    ntfCacheList.Remove (removeKey[j]);
                    Debug.LogError (string.Format ("We6 删除Seq为 {0} 的NTF", removeKey[j]));
                }
            }
        }

        public void ClearLoginMsgByTimeOut () {
            List<ulong> list = new List<ulong> ();
            List<ulong> list2 = msgQueue.GetList ();
            if (list2 != null && list2.Count > 0) {
                NetMsgInfo bySeq = null;
                for (int i = 0; i < list2.Count; i++) {
                    bySeq = msgQueue.GetBySeq (list2[i]);
                }
            }
            for (int i = 0; i < list.Count; i++) {
                MsgQueueRemove (list[i]);
            }
        }

        /// <summary>
        /// The login request is never timed out. A timed-out request is marked Discard and
        /// announced before removal, and is removed after the loop so the list being walked is not
        /// changed.
        /// </summary>
        public void HandleTimeoutMsg () {
            List<ulong> list = msgQueue.GetList ();
            if (list != null && list.Count > 0) {
                NetMsgInfo bySeq = null;
                for (int i = 0; i < list.Count; i++) {
                    bySeq = msgQueue.GetBySeq (list[i]);
                    if (bySeq != null && bySeq.Msg != null) {
                        if (bySeq.Msg.Head.Cmd == (int)Deploy.Msg.Types.Cmd_C2G.C2GReqAccountLogin)
                            continue;
                        // For example, with msgTimeout 10 and a send at 100.0 s, the message is
                        // discarded on the first call after 110.0 s.
                        if (bySeq.State == NetMsgState.WaitResponse && Time.realtimeSinceStartup - bySeq.SendTime > (float) msgTimeout) {
                            bySeq.State = NetMsgState.Discard;
                            removeTimeOutMsg.Add (( (ulong) bySeq.Msg.Head.PkgSN));
                            ntfCacheList.Remove (bySeq.Msg.Head.PkgSN);
                            mTimeOutSeq.Add (( (ulong) bySeq.Msg.Head.PkgSN));
                            LogMsg ("We6 HandleTimeoutMsg", bySeq, true);
                            if (MsgDiscardEvent != null)
                                MsgDiscardEvent (bySeq);
                            // A heartbeat that timed out counts toward the disconnect threshold in
                            // HandleHeartbeatTimeout.
                            if (bySeq.Msg.Head.Cmd == (int)Deploy.Msg.Types.Cmd_C2G.C2GReqHeartbeat) {
                                HandleHeartbeatTimeout ();
                            }
                        }
                    }
                }
            }
            for (int count = 0; count < removeTimeOutMsg.Count; count++) {
                MsgQueueRemove (removeTimeOutMsg[count]);
            }
            removeTimeOutMsg.Clear ();
        }

        /// <summary>
        /// Serializes into a buffer sized exactly by CalculateSize and writes the whole buffer in
        /// one call. It returns true only when the connector reports Success.
        /// </summary>
        private bool SendPackage (Deploy.Msg msg) {
            if (!connected || mConnector == null || msg == null) {
                Debug.LogError ("connected is null, can not send msg.");
                return false;
            }
            byte[] array = new byte[ (uint) msg.CalculateSize ()];
            try {
                Google.Protobuf.CodedOutputStream stream = new Google.Protobuf.CodedOutputStream (array);
                msg.WriteTo (stream);
                stream.Dispose ();
            } catch (Exception ex) {
                Debug.LogError (string.Format ("SendPackage Exception：{0}", ex.ToString ()));
            }
            ApolloResult num = mConnector.WriteData (array, array.Length);
            return num == ApolloResult.Success;
        }

        /// <summary>
        /// Logs when the value rises by more than one. For example, 5 to 8 is logged, while 5 to 6
        /// and 8 to 3 are not. The first value after construction or ReLogin is never checked.
        /// </summary>
        private void DealDataVar (ulong newDataVar) {
            if (newDataVar > mLastDataVar && !mIsFirstDataVarChange && newDataVar - mLastDataVar > 1) {
                Debug.LogError (string.Format ("We6 DataVar跳变 {0}--{1}--{2}", mLastDataVar, newDataVar, IsLogin));
            }
            mLastDataVar = newDataVar;
            mIsFirstDataVarChange = false;
        }

        /// <summary>
        /// Resets per-login state only. The queue, the connector and the connected flag are left
        /// unchanged.
        /// </summary>
        public void ReLogin () {
            mIsFirstDataVarChange = true;
            mLastDataVar = 0L;
            mLogicSeq.Clear ();
            LogicSeqIsInit = false;
            msgPushTime.Clear ();
            curHeartbeatTimeOutCount = 0;
        }

        /// <summary>
        /// Reads at most one packet. A packet with PkgSN 0 is returned only when UseNtfCache is
        /// false. A nonzero PkgSN must be at most curCltPkgSeq and match a queued WaitResponse
        /// message. When it does, that request's cached notifications are appended to ntflist and
        /// the request is removed. Every other case returns null, so a reply to a discarded request
        /// is dropped. For example, with curCltPkgSeq at 42, a reply carrying 43 is ignored.
        /// </summary>
        public Deploy.Msg RecvPackage (List<Deploy.Msg> ntflist) {
            if (connected && mConnector != null) {
                byte[] data;
                ApolloResult num = mConnector.ReadData (out data);
                if (num == ApolloResult.Success) {
                    Deploy.Msg msg = null;
                    try {
                        msg = Deploy.Msg.Parser.ParseFrom (data);
                    } catch (Exception ex) {
                        Debug.LogError (string.Format ("RecvPackage Exception：{0}", ex.ToString ()));
                    }
                    if (msg != null) {
                        LogMsg ("RecvPackage", msg);
                        // Any packet that parses clears the weak-network flag, even one that is
                        // later dropped.
                        NetStateMgr.Instance.IsWeakNetWork = false;
                        if (msg.Head.PkgSN <= curCltPkgSeq) {
                            if (msg.Head.PkgSN == 0) {
                                if (!UseNtfCache) {
                                    Debug.LogError ("UseNtfCache======");
                                    return msg;
                                }
                            } else {
                                NetMsgInfo bySeq = msgQueue.GetBySeq (msg.Head.PkgSN);
                                if (bySeq != null && bySeq.Msg != null && bySeq.State == NetMsgState.WaitResponse) {
                                    List<Deploy.Msg> bySeq2 = ntfCacheList.GetBySeq (msg.Head.PkgSN);
                                    if (bySeq2 != null && bySeq2.Count > 0) {
                                        for (int i = 0; i < bySeq2.Count; i++) {
                                            ntflist.Add (bySeq2[i]);
                                        }
                                    }
                                    ntfCacheList.Remove (msg.Head.PkgSN);
                                    MsgQueueRemove (msg.Head.PkgSN);
                                    return msg;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// For example, a send at 2.0 s measured at 2.3 s gives 300 ms, while 0.6 s gives 600 ms,
        /// which is capped to 460. Entries shift left, dropping the oldest sample.
        /// </summary>
        private void SetRoundTripTime (float sendTime) {
            int num = (int) (Time.realtimeSinceStartup * 1000f - sendTime * 1000f);
            if (num > Max_RoundTripTime) {
                num = Max_RoundTripTime;
            }
            for (int i = 0; i < RoundTripTime.Length - 1; i++) {
                RoundTripTime[i] = RoundTripTime[i + 1];
            }
            RoundTripTime[RoundTripTime.Length - 1] = num;
        }

        private void MsgQueueRemove (ulong seq) {
            msgQueue.Remove (seq);
        }

        public static bool isTEST = false;

        /// <summary>
        /// Logs out and returns unanswered requests to WaitToSend, so HandleSending resends them
        /// after the next login. With createNew it also rebuilds the connector from the stored
        /// parameter.
        /// </summary>
        public void RestartConnector (bool createNew = true, bool mAlertMsg = true) {
            if (mAlertMsg) {
                GUIManager.Instance.UISceneObject.ShowRequestMsgAlert (30, 1f);
            }
            IsLogin = false;
            TryReconnect ();
            if (createNew) {
                DestroyConnector ();
                CreateConnector (mCurrentParam);
            }
        }

        /// <summary>
        /// Returns the first WaitToSend message flagged AutoShowReSendUI, or null.
        /// </summary>
        public NetMsgInfo HaveShowReSendUIMsg () {
            List<ulong> list = msgQueue.GetList ();
            if (list != null && list.Count > 0) {
                NetMsgInfo bySeq = null;
                for (int i = 0; i < list.Count; i++) {
                    bySeq = msgQueue.GetBySeq (list[i]);
                    if (bySeq != null && bySeq.Msg != null && bySeq.AutoShowReSendUI && bySeq.State == NetMsgState.WaitToSend) {
                        return bySeq;
                    }
                }
            }
            return null;
        }

        public Deploy.Msg GetWaitToSendNormalStageReportInQueue () {
            List<ulong> list = msgQueue.GetList ();
            return null;
        }

        /// <summary>
        /// Passes on the most recent failure result recorded by the connect callbacks.
        /// </summary>
        public void OnGiveUpReconnect (bool alertMsg, Deploy.Msg.Types.Cmd_C2G mCmd) {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert ();
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert ();
            if (GiveuplReConnectedEvent != null) {
                GiveuplReConnectedEvent (mLastConnectFailApolloResult, alertMsg, mCmd);
            }
        }

        /// <summary>
        /// Opens no connection itself. It only moves WaitResponse messages back to WaitToSend.
        /// </summary>
        private void TryReconnect () {
            List<ulong> list = msgQueue.GetList ();
            if (list != null && list.Count > 0) {
                NetMsgInfo bySeq = null;
                for (int i = 0; i < list.Count; i++) {
                    bySeq = msgQueue.GetBySeq (list[i]);
                    if (bySeq != null && bySeq.State == NetMsgState.WaitResponse) {
                        bySeq.State = NetMsgState.WaitToSend;
                    }
                }
            }
        }

        /// <summary>
        /// Handlers are detached before Disconnect, so anything the old connector raises while
        /// closing does not reach this handler. With no connector, nothing changes, including
        /// connected.
        /// </summary>
        public void DestroyConnector () {
            if (mConnector != null) {
                mConnector.ConnectEvent -= onConnectEvent;
                mConnector.DisconnectEvent -= onDisconnectEvent;
                mConnector.ReconnectEvent -= onReconnectEvent;
                mConnector.ErrorEvent -= onConnectError;
                mConnector.Disconnect ();
                IApollo.Instance.DestroyApolloConnector (mConnector);
                mConnector = null;
                connected = false;
            }
        }

        /// <summary>
        /// With a system proxy that has an address, the connector is built from the URL. Otherwise
        /// the HTTP DNS addresses are used, falling back to the URL when that list is null or
        /// empty. A true result means only that Connect started. connected becomes true later, in
        /// onConnectEvent.
        /// </summary>
        public bool CreateConnector (ConnectParam param) {
            DestroyConnector ();
            if (param == null) {
                return false;
            }
            mCurrentParam = param;
            connected = false;
            ApolloPlatform platform = param.Platform;
            System.Net.WebProxy webProxy = System.Net.WebRequest.GetSystemWebProxy () as System.Net.WebProxy;
            if (webProxy != null && webProxy.Address != null && !string.IsNullOrEmpty (webProxy.Address.AbsoluteUri)) {
                mConnector = IApollo.Instance.CreateApolloConnection (platform, param.Url);
            } else {
                List<string> httpDnsIP = HttpsDns.Instance.GetHttpDnsIP (param.Url);
                if (httpDnsIP == null || httpDnsIP.Count == 0) {
                    Debug.LogWarning ("[GetHttpDnsIP] ipList is null or empty");
                    mConnector = IApollo.Instance.CreateApolloConnection (platform, param.Url);
                } else {
                    mConnector = IApollo.Instance.CreateApolloConnection (platform, httpDnsIP);
                }
            }
            if (mConnector == null) {
                return false;
            }
            mConnector.ConnectEvent += onConnectEvent;
            mConnector.DisconnectEvent += onDisconnectEvent;
            mConnector.ReconnectEvent += onReconnectEvent;
            mConnector.ErrorEvent += onConnectError;
            // Same encryption method, key making and key string as the class constants.
            mConnector.SetSecurityInfo (ApolloEncryptMethod.Aes, ApolloKeyMaking.RawDH, "FF00B8B0ED25F455C8697B711C20122B29F3ACD9A2D866ACEBE2054CED7B2C38C57C3094802C587F28A5CCD295B55C4D8362C998DE28D9094A83EC45EBB9CCFB");
            ApolloResult num = mConnector.Connect (10u);
            // Any Connect result other than zero returns false. The connector stays attached and
            // is not destroyed.
            if (num != 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Zeroes the round-trip history and stops the reconnect policy before subscribers of
        /// ConnectedEvent run.
        /// </summary>
        private void DealConnectSucc (ApolloResult result) {
            for (int i = 0; i < RoundTripTime.Length; i++) {
                RoundTripTime[i] = 0;
            }
            reconPolicy.StopPolicy (ReconnectPolicy.PolicyStopReason.Connected);
            if (ConnectedEvent != null) {
                ConnectedEvent (result);
            }
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert ();
        }

        /// <summary>
        /// For PeerStopSession it asks the connector for the stop reason and logs it. Every failure
        /// is stored for OnGiveUpReconnect before ConnectFailEvent is raised.
        /// </summary>
        private void DealConnectFail (ApolloResult result) {
            string text = string.Empty;
            if (result == ApolloResult.PeerStopSession && mConnector != null) {
                int hlv = 0;
                int typeVal = 0;
                int excode = 0;
                mConnector.GetSessionStopReason (ref hlv, ref typeVal, ref excode);
                if (typeVal == 1) {
                    text = Utility.GetTextConfigStringByID (60);
                }
                Debug.LogError (string.Format ("We6 Connector PeerStopSession res={0}, reason={1}, excode={2}", hlv, typeVal, excode));
            }
            mLastConnectFailApolloResult = result;
            if (ConnectFailEvent != null) {
                ConnectFailEvent (result);
            }
        }

        /// <summary>
        /// Same handling as DealConnectFail. It is reached from onConnectError, which clears
        /// connected first.
        /// </summary>
        private void DealConnectError (ApolloResult result) {
            string text = string.Empty;
            if (result == ApolloResult.PeerStopSession && mConnector != null) {
                int hlv = 0;
                int typeVal = 0;
                int excode = 0;
                mConnector.GetSessionStopReason (ref hlv, ref typeVal, ref excode);
                if (typeVal == 1) {
                    text = Utility.GetTextConfigStringByID (60);
                }
                Debug.LogError (string.Format ("We6 Connector PeerStopSession res={0}, reason={1}, excode={2}", hlv, typeVal, excode));
            }
            mLastConnectFailApolloResult = result;
            if (ConnectFailEvent != null) {
                ConnectFailEvent (result);
            }
        }

        private void DealConnectClose (ApolloResult result) {
            if (DisconnectEvent != null) {
                DisconnectEvent (result);
            }
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert ();
        }

        private void onConnectError (ApolloResult result) {
            connected = false;
            DealConnectError (result);
        }

        /// <summary>
        /// Ignored once the connector has been destroyed. connected is set before DealConnectSucc,
        /// so subscribers already see a live connection.
        /// </summary>
        private void onConnectEvent (ApolloResult result, ApolloLoginInfo loginInfo) {
            if (mConnector != null) {
                if (result == ApolloResult.Success) {
                    connected = true;
                    DealConnectSucc (result);
                } else {
                    DealConnectFail (result);
                }
            }
        }

        /// <summary>
        /// Only a Success result clears connected and raises DisconnectEvent. Any other result is
        /// only logged.
        /// </summary>
        private void onDisconnectEvent (ApolloResult result) {
            Debug.LogError ("onDisconnectEvent result = " + result);

            if (result == ApolloResult.Success) {
                connected = false;
                DealConnectClose (result);
            }
        }

        /// <summary>
        /// Handled like the initial connect: success marks the connection live and stops the
        /// policy, and failure records the result.
        /// </summary>
        private void onReconnectEvent (ApolloResult result) {
            if (mConnector != null) {
                if (result == ApolloResult.Success) {
                    connected = true;
                    DealConnectSucc (result);
                } else {
                    DealConnectFail (result);
                }
            }
        }
    }
}
