/*
 * Holds the logged-in player's client state: login type, role data, gold and attribute counts,
 * played and playing story blocks and nodes, the current story choice, DLC cd-keys and privacy
 * info. Changes to gold, flower and egg call RefreshSubscribers with a key name, so bound views
 * update. Whether a block counts as played combines RoleData.BlockPlayed with playingBlockIdList,
 * and a block still listed as playing is not counted as finished. m_CdkeyList is re-sorted by
 * DlcCdkCompare after every update.
 */
using UnityEngine;
using System.Collections.Generic;
using Deploy;
using System.Linq;
using Google.Protobuf.Collections;
using System;
using static brivetor.ApolloWrapper;

namespace brivetor
{
    public class PlayerDataStore : DataStore
    {
        private LoginType playerLoginType = LoginType.LOGIN_TYPE_MAIN;
        private LoginTypeEx playerLoginTypeEx = LoginTypeEx.LOGIN_TYPE_DEFAULT;
        private GameRoleData roleData;
        private long glodCoin = 0;
        private NtfAttrData attrData;
        public CurrencyCfgBaseVarInfo curCoinInfo;
        public int LastDeadReson;  // 前向人物死亡
        public int DeadReson;      // 当前人物死亡
        public bool ChangeValue = false; // 判断当前bad循环加载看板娘
        /// <summary>
        /// A seconds timestamp written by SetCdkExpireTime and compared against in CheckCdkExpire.
        /// </summary>
        private long cdkExpireTime = 0;
        public bool weiboUserInfoCheckPass = false; //微博用户信息拉取校验
        
        private NtfServicePrivacyInfo privacyInfo = null;
        //前端用
        private string nickName = string.Empty;
        private string imageUrl = string.Empty;

        public bool isGeCaiDanFirstShow = true;//格彩蛋第一次弹出处理

        //玩家已经播放过的剧情节点id集合
        public List<string> m_playedNodeIdList = new List<string>();
        //玩家正在播放的block列表，区分是需要暂存并且断线重连恢复播放中的block时区分是已经播放过并且继续播放
        public List<string> playingBlockIdList = new List<string>();
        public PLAY_PLATFORM curPlayPlatform = PLAY_PLATFORM.DoublePlayerApp;

        private List<Deploy.DlcCdKey> m_CdkeyList = new List<Deploy.DlcCdKey>();
        private int cdkTimeOut = 2; //异常计时器放过时间

        public PlayerDataStore() : base((int)DataStoreTags.PlayerDataStore)
        {
        }

        public LoginType PlayerLoginType
        {
            set
            {
                playerLoginType = value;
            }
            get
            {
                return playerLoginType;
            }
        }

        public LoginTypeEx PlayerLoginTypeEx
        {
            set
            {
                playerLoginTypeEx = value;
            }
            get
            {
                return playerLoginTypeEx;
            }
        }

        /// <summary>
        /// Reports as 1 or 0 whether the login type is game center.
        /// </summary>
        public int IsLoginFromGameCenterLocal
        {
            get
            {
                if (this.PlayerLoginType == LoginType.LOGIN_TYPE_GAME_CENTER)
                {
                    return 1;
                }

                return 0;
            }
        }
        //玩家角色数据
        public GameRoleData RoleData
        {
            set
            {
                // Null assignments are ignored, so the previous role data stays in place.
                if (value != null)
                {
                    roleData = value;
                }
            }
            get
            {
                return roleData;
            }
        }

        public string NickName
        {
            set
            {
                nickName = value;
            }
            get
            {
                return nickName;
            }
        }

        public string ImageUrl
        {
            set
            {
                imageUrl = value;
            }
            get
            {
                // Guest logins always get the fixed default picture name, whatever imageUrl holds.
                if(Login.CurPlatform == Apollo.ApolloPlatform.Guest)
                {
                    return "default_pic.png";
                }
                return imageUrl;
            }
        }

        /// <summary>
        /// Appends only ids not already present and keeps their order. Each check is a linear
        /// Contains on the list.
        /// </summary>
        public void AddToPlayedNodeIdList(List<string> nodeIDs)
        {
            for (int i = 0; i < nodeIDs.Count; i++)
            {
                if (!m_playedNodeIdList.Contains(nodeIDs[i]))
                {
                    m_playedNodeIdList.Add(nodeIDs[i]);
                }
            }
        }

        public void SetPlayedNodeIdList(List<string> nodeIDs)
        {
            // Stores the caller's list itself, so later changes made through either reference are
            // shared.
            m_playedNodeIdList = nodeIDs;
        }

        public void ClearPlayedNodeIdList()
        {
            m_playedNodeIdList.Clear();
        }

        public void AddToPlayingBlockList(string blockId)
        {
            // Keeps the list free of duplicates; RemovePlayingBlock removes one occurrence.
            if (!playingBlockIdList.Contains(blockId))
            {
                playingBlockIdList.Add(blockId);
            }
        }

        public void RemovePlayingBlock(string blockId)
        {
            playingBlockIdList.Remove(blockId);
        }
        
        public void AddToPlayedBlockList(RepeatedField<string> blockIDList)
        {
            // Does nothing without role data. Otherwise it adds missing ids to
            // RoleData.BlockPlayed in place; the List overload below does the same.
            if (RoleData != null)
            {
                for (int i = 0 , max = blockIDList.Count; i < max; i++)
                {
                    if (!RoleData.BlockPlayed.Contains(blockIDList[i]))
                    {
                        RoleData.BlockPlayed.Add(blockIDList[i]);
                    }
                }
            }
        }

        public void AddToPlayedBlockList(List<string> blockIDList)
        {
            if (RoleData != null)
            {
                for(int i = 0 , max = blockIDList.Count; i < max; i++)
                {
                    if (!RoleData.BlockPlayed.Contains(blockIDList[i]))
                    {
                        RoleData.BlockPlayed.Add(blockIDList[i]);
                    }
                }
            }
        }

        //这里会返回extendBlock分支BlockPlayed为播放状态，其他extendBlock分支PlayingBlock需要设置为BlockNotPlay状态
        public List<string> GetPlayedBlockListWithoutPlaying()
        {
            // Reads roleData directly, so role data must be set before calling. Blocks missing
            // from the story tree are logged and skipped. BeEnd blocks are kept only if any of
            // their nodes is in m_playedNodeIdList. Other blocks are kept unless they are in
            // playingBlockIdList.
            StoryLineDataStore storyLineDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            List <string> tempList = new List<string>();
            foreach (string blockID in roleData.BlockPlayed)
            {
                StoryBlockInfo info = storyLineDataStore.GetTree().GetBlockInfo(blockID);
                if(info == null)
                {
                    Debug.LogError("GetPlayedBlockListWithoutPlaying blcokInfo is null blockID:" + blockID);
                    continue;
                }

                if(info.GetEndType() == EndType.BeEnd)  //动态extend分支逻辑
                {
                    bool isExtendBlock = false;
                    foreach(string node in info.NodeIDs)
                    {
                        if(m_playedNodeIdList.Contains(node))
                        {
                            isExtendBlock = true;
                            break;
                        }
                    }

                    if(isExtendBlock)
                    {
                        tempList.Add(blockID);
                    }
                }
                else
                {
                    if (!playingBlockIdList.Contains(blockID))
                    {
                        tempList.Add(blockID);
                    }
                }
            }
            return tempList;
        }

        /// <summary>
        /// 玩家的选择数据，通过协议返回的数据不需要自身处理，主动通过发送协议得到的数据需要处理
        /// </summary>
        public CSResStoryChoose ChoiceData
        {
            set; get;
        }

        /// <summary>
        /// 玩家在QTE播放期间的选择数据，因为在QTE期间，玩家点击是不会有选择数据的，所以需要记下来
        /// </summary>
        public CSResStoryChoose AfterQTEChoiceData
        {
            set; get;
        }

        public long PlayerFlower
        {
            get
            {
                // Stays 0 until SetAttrData has stored attribute data.
                return attrData != null ? attrData.FlowerCount : 0;
            }
        }

        public long PlayerEgg
        {
            get
            {
                return attrData != null ? attrData.EggCount : 0;
            }
        }

        public long PlayerGoldCoin
        {
            get
            {
                return glodCoin;
            }
            set
            {
                // The value is stored before RefreshSubscribers runs, so subscribers read the new
                // amount.
                glodCoin = value;
                RefreshSubscribers("MyMoney");
            }
        }

        public override void ReLogin()
        {
            // Resets the login, role, choice, profile, block/node, cd-key and privacy state.
            // AfterQTEChoiceData and the gold and attribute values are not touched here.
            this.PlayerLoginType = LoginType.LOGIN_TYPE_MAIN;
            this.PlayerLoginTypeEx = LoginTypeEx.LOGIN_TYPE_DEFAULT;
            this.RoleData = null;
            //玩家的选择数据
            this.ChoiceData = null;

            this.imageUrl = string.Empty;
            this.nickName = string.Empty;
            this.playingBlockIdList.Clear();

            this.m_CdkeyList.Clear();
            this.isGeCaiDanFirstShow = true;

            weiboUserInfoCheckPass = false;

            this.m_playedNodeIdList.Clear();
            this.privacyInfo = null;
        }

        //通过point获取多重选项事件的事件ID
        public string GetNodeId(int index)
        {
            // Bounds-checked: returns an empty string for a negative or too-large index or when
            // there is no choice data.
            if (index >= 0 && ChoiceData != null && index < ChoiceData.ButtonControl.McacheNode.Count)
            {
                return ChoiceData.ButtonControl.McacheNode[index].NodeId;
            }

            return string.Empty;
        }

        public int NodeCount
        {
            get
            {
                if(ChoiceData != null)
                {
                    return ChoiceData.ButtonControl.McacheNode.Count;
                }
                return 0;
            }
        }

        public bool IsLastNodeAndHasButton(string nodeId)
        {
            if (ChoiceData != null)
            {
                // Assumes McacheNode is non-empty whenever ChoiceData is set. It is true only when
                // nodeId is the last cached node and the choice has at least one button.
                return ChoiceData.ButtonControl.McacheNode[ChoiceData.ButtonControl.McacheNode.Count - 1].NodeId == nodeId 
                    && ChoiceData.ButtonControl.ButtonInfo.Buttons.Count > 0;
            }
            return false;
        }

        public RepeatedField<string> GetNodeIds()
        {
            // Builds a new field on each call, in McacheNode order; it is empty when there is no
            // choice.
            RepeatedField<string> nodeIds = new RepeatedField<string>();
            if (ChoiceData != null)
            {
                for (int i = 0; i < ChoiceData.ButtonControl.McacheNode.Count; ++i)
                {
                    MultiCacheNode node = ChoiceData.ButtonControl.McacheNode[i];
                    nodeIds.Add(node.NodeId);
                };
            }
            return nodeIds;
        }

        public bool BlockIsPlayed(string blockId)
        {
            // True only when role data exists, the block is in BlockPlayed and it is not currently
            // in playingBlockIdList.
            return RoleData != null && roleData.BlockPlayed.Contains(blockId) && !playingBlockIdList.Contains(blockId); ;
        }

        public void SetLastPlayInfo(string node, float time)
        {
            // Does nothing without role data, and the same holds for SetCompletePercent.
            if (roleData != null)
            {
                roleData.ArriveNode = node;
                roleData.LastPlayTime = time;
            }
        }

        public void SetCompletePercent(GameCompletePercent percent)
        {
            if (roleData != null)
            {
                roleData.CompletePercent = percent;
            }
        }

        //获取当前章节Id
        //如果没有该值 则当前播放章节是主线第一章
        public string GetCurChapterId()
        {
            string curChapterId = string.Empty;
            // Falls back to the story tree's chapter at index 0 when there is no role data or
            // CurPlayChapter is empty.
            if (RoleData == null || string.IsNullOrEmpty(RoleData.CurPlayChapter))
            {
                StoryLineDataStore storyLineStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                StoryChapterInfo chapterInfo = storyLineStore.GetTree().GetChapterInfo(0);
                curChapterId = chapterInfo.id;
            }
            else
            {
                curChapterId = RoleData.CurPlayChapter;
            }

            return curChapterId;
        }

        public void SetAttrData(NtfAttrData resNtfAttrData)
        {
            // Stores the reference, then refreshes both the flower and egg subscribers.
            attrData = resNtfAttrData;
            RefreshSubscribers("MyFlower");
            RefreshSubscribers("MyEgg");
        }


        public void UpdateCdkeyList(List<Deploy.DlcCdKey> dlcCdKeys)
        {
            // Takes the caller's list itself and sorts it in place, so the caller's list is
            // reordered too. It then resets the expiry mark to the current time.
            m_CdkeyList = dlcCdKeys;
            m_CdkeyList.Sort(DlcCdkCompare);
            SetCdkExpireTime();
        }

        public void SetCdkExpireTime()
        {

            long timestamp = Utility.toTimeStamp(GameFramework.Instance.CurrentTime) / 1000; //毫秒时间戳搓
            // Dividing the millisecond timestamp by 1000 stores seconds.
            cdkExpireTime = timestamp;
        }

        public void UpdateCdkey(string cdKey, int isActivated) 
        {

            // Only the first key with a matching CdKey is updated; otherwise a new entry is
            // appended. Either way the list is sorted again.
            if (m_CdkeyList == null)
            {
                m_CdkeyList = new List<Deploy.DlcCdKey>();
            }

            // The seconds value is cast to uint to fit UpdateTimestamp.
            uint timestamp = (uint)(Utility.toTimeStamp(GameFramework.Instance.CurrentTime) / 1000); //毫秒时间戳搓

            bool hasUpdated = false;
            foreach (var dlcKey in m_CdkeyList)
            {
                
                if (dlcKey.CdKey.Equals(cdKey))
                {
                    hasUpdated = true;
                    dlcKey.IsActivated = isActivated;
                    dlcKey.UpdateTimestamp = timestamp;
                    break;
                }
            }
            if (!hasUpdated)
            {
                Deploy.DlcCdKey dlcKey = new Deploy.DlcCdKey();
                dlcKey.CdKey = cdKey;
                dlcKey.IsActivated = isActivated;
                dlcKey.UpdateTimestamp = timestamp;
                m_CdkeyList.Add(dlcKey);
            }
            m_CdkeyList.Sort(DlcCdkCompare);
        }

        /// <summary>
        /// Sorts ascending by IsActivated, then newest UpdateTimestamp first, then by CdKey string
        /// comparison. For example, (0, t=200), (0, t=100) and (1, t=300) come out in that order.
        /// </summary>
        public static int DlcCdkCompare(Deploy.DlcCdKey a, Deploy.DlcCdKey b)
        {
            if(a.IsActivated == b.IsActivated)
            {
                if (a.UpdateTimestamp == b.UpdateTimestamp)
                {
                    return a.CdKey.CompareTo(b.CdKey);
                }
                return -a.UpdateTimestamp.CompareTo(b.UpdateTimestamp);
            }
            return a.IsActivated.CompareTo(b.IsActivated);
        }

        public List<Deploy.DlcCdKey> GetCdkeyList()
        {

            // Returns the internal list itself, not a copy.
            return m_CdkeyList;
        }
        public bool CheckCdkExpire() 
        {

            // True once more than cdkTimeOut seconds have passed since the last SetCdkExpireTime.
            // For example, with a mark of 1000, a time of 1002 gives false and 1003 gives true.
            long timestamp = (long)(Utility.toTimeStamp(GameFramework.Instance.CurrentTime)) / 1000; //毫秒时间戳搓

            return (timestamp > cdkExpireTime + cdkTimeOut );
        }

        public void SetNtfServicePrivacyInfo(NtfServicePrivacyInfo ntfServicePrivacyInfo)
        {
            // Stored as given and cleared to null by ReLogin.
            privacyInfo = ntfServicePrivacyInfo;
        }

        public NtfServicePrivacyInfo GetNtfServicePrivacyInfo()
        {
            return privacyInfo;
        }
    }
}
