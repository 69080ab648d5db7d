/*
 * Runs the game logic for one story video, driven by the play screen. Init attaches the
 * GameUIController and the server's CSResStoryChoose. Update is then fed the playback time, and
 * once the option time is reached it either ends the chapter, leaves a QTE to choose, or shows the
 * option buttons. A choice goes through HandleButtonJump, which saves progress, asks the server
 * for the next part and may switch to a preloaded branch. Timing and the cached node list come
 * from the shared VideoDataStore, and HandleContiuneSaveGame turns them into the saved position.
 */
using UnityEngine;
using Deploy;
using Google.Protobuf.Collections;

namespace brivetor
{
    /// <summary>
    /// 一段剧情视频的玩法逻辑：到最后一段时弹出选项或章节结束，选择后向服务器请求下一段，并保存播放进度
    /// </summary>
    public class GamePlayHandler
    {
        private GameUIController gameUI;

        //服务器下发的完整剧情（未按QTE拆分）
        public CSResStoryChoose Choose { get; private set; }
        //已到章节结束
        public bool IsAllCompleted { get; private set; }
        //选项已弹出
        public bool IsTriggerOption { get; set; }

        //还在本段剧情的玩法时间内（未弹出选项、未结束）
        public bool InLogicTime
        {
            // False before Init and after the chapter end or the options have fired, so Update,
            // IsCanSkip and HandleSkip do nothing until the next Init.
            get { return Choose != null && !IsAllCompleted && !IsTriggerOption; }
        }

        VideoDataStore videoData
        {
            get { return ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>(); }
        }

        public void Init(GameUIController ui, CSResStoryChoose chooseData)
        {
            gameUI = ui;
            Choose = chooseData;
            IsAllCompleted = false;
            IsTriggerOption = false;
        }

        public void Update(float currentTime)
        {
            // Nothing happens until the m3u8 segment timing has been worked out and playback
            // reaches the option time.
            if (!InLogicTime || !videoData.CalculateM3U8Finish || currentTime < videoData.GetShowOptionTime())
            {
                return;
            }
            ButtonControl control = videoData.ButtonControl;
            // The last segment of an ending is the end effect: the chapter-end button shows over it.
            if (control.IsEnd)
            {
                IsAllCompleted = true;
                // Progress is saved as PsFinish before the end confirmation is shown.
                HandleContiuneSaveGame(PlayState.PsFinish);
                gameUI.ShowChacpterEndComfirm((LogicTreeEndType)Choose.ButtonControl.EndType, string.Empty);
                return;
            }
            // A QTE on the last segment picks the branch itself.
            if (control.McacheNode.Count > 0 && gameUI.MediaPlayerCtrl.CheckIsQTE(control.McacheNode[control.McacheNode.Count - 1].NodeId))
            {
                return;
            }
            ButtonInfo info = Choose.ButtonControl.ButtonInfo;
            if (info != null && info.Buttons.Count > 0)
            {
                // Stores StartOptionButton's result. If it returns false, the next Update call
                // tries again.
                IsTriggerOption = gameUI.StartOptionButton(info);
            }
        }

        public bool IsOnlyOptionButton(ButtonControl buttonControl)
        {
            // True when at most one node is cached and there are buttons to pick from.
            return buttonControl.McacheNode.Count <= 1 && buttonControl.ButtonInfo != null && buttonControl.ButtonInfo.Buttons.Count > 0;
        }

        //已看过的剧情块可以跳到选项处
        public bool IsCanSkip()
        {
            if (!InLogicTime || !videoData.CalculateM3U8Finish)
            {
                return false;
            }
            float curTime = gameUI.MediaPlayerCtrl.CurrentTime();
            // Skipping is allowed only before the option time, and only when the player has
            // already played the block at the current time.
            return curTime < videoData.GetShowOptionTime()
                && ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().BlockIsPlayed(videoData.GetCurPlayBlockId(curTime));
        }

        public void HandleSkip()
        {
            if (IsCanSkip())
            {
                gameUI.MediaPlayerCtrl.SetCurrentFrom(videoData.GetShowOptionTime());
            }
        }

        public bool HandleButtonJump(Deploy.Button button)
        {
            // IndexOf gives -1 for a button that is not in the list, and the index overload below
            // rejects it.
            return Choose != null && HandleButtonJump(Choose.ButtonControl.ButtonInfo.Buttons.IndexOf(button));
        }

        /// <summary>
        /// Sends the choice to the server; returns true when the player could switch to the
        /// preloaded branch itself, so the current stream goes on.
        /// </summary>
        public bool HandleButtonJump(int index)
        {
            if (Choose == null || Choose.ButtonControl.ButtonInfo == null || index < 0 || index >= Choose.ButtonControl.ButtonInfo.Buttons.Count)
            {
                return false;
            }
            ButtonInfo info = Choose.ButtonControl.ButtonInfo;
            Deploy.Button button = info.Buttons[index];
            // The jump is saved before the choice request is sent.
            HandleContiuneSaveGame(PlayState.PsJump);
            GameNetHandler.Instance.NetWorkChannel.StoryChooseReq(index, videoData.GetClarityToServer(), false, Choose.Idx);

            bool hasUrl = button.VedioInfo != null && button.VedioInfo.Url.Count > 0 && button.VedioInfo.Url[0].Length > 0;
            // The local switch is tried only when the button's first URL is not empty and the
            // player flag reports it is ready.
            if (hasUrl && videoData.GetGamePlayFlag(GamePlayFlag.IsPlayerOk))
            {
                return gameUI.MediaPlayerCtrl.Button_ClickButton(index, info.JumpType);
            }
            return false;
        }

        //章节结束：先拿结算奖励，奖励返回后显示结算界面
        public void RequestEndPrize()
        {
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            string chapterId = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetChapterIDByBlockID(playerDS.RoleData.CurPlayBlock);
            if (string.IsNullOrEmpty(chapterId))
            {
                // With no chapter found for the current block, the end screen is shown right away
                // with no reward request. MainUIScene.OnEndReward sends the same event once the
                // reward reply arrives.
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_SHOW_CHAPTER_END_UI);
                return;
            }
            GameNetHandler.Instance.NetWorkChannel.GetSettleRewardReq(chapterId, true);
        }

        /// <summary>
        /// Saves the current node, the time inside it and the blocks/nodes played so far in this video.
        /// </summary>
        public void HandleContiuneSaveGame(PlayState state)
        {
            ButtonControl control = videoData.ButtonControl;
            if (Choose == null || control == null || control.McacheNode.Count == 0)
            {
                return;
            }
            float curTime = gameUI.MediaPlayerCtrl.CurrentTime();
            int index = videoData.IndexOfTime(curTime);
            if (index < 0 || index >= control.McacheNode.Count)
            {
                // A time that matches no segment falls back to the first node at time 0 or when
                // there are no durations, and to the last node otherwise.
                index = (curTime <= 0f || videoData.GetDurationArray().Count == 0) ? 0 : control.McacheNode.Count - 1;
            }
            float nodeTime = curTime;
            RepeatedField<string> blockPlayed = new RepeatedField<string>();
            RepeatedField<string> nodePlayed = new RepeatedField<string>();
            // This loop turns the absolute time into an offset inside the current node. With
            // durations [10, 20, 15] and curTime 34, index is 2 and nodeTime is 34 - 10 - 20 = 4.
            // blockPlayed holds the blocks of nodes 0 and 1 without duplicates, and nodePlayed
            // holds nodes 0, 1 and 2.
            for (int i = 0; i <= index; i++)
            {
                MultiCacheNode node = control.McacheNode[i];
                if (i < index)
                {
                    if (i < videoData.GetDurationArray().Count)
                    {
                        nodeTime -= videoData.GetDurationArray()[i];
                    }
                    if (!blockPlayed.Contains(node.Blockid))
                    {
                        blockPlayed.Add(node.Blockid);
                    }
                }
                nodePlayed.Add(node.NodeId);
            }
            MultiCacheNode curNode = control.McacheNode[index];
            // The offset is clamped at 0. This covers the last-node fallback, where curTime can be
            // smaller than the durations taken off.
            GameNetHandler.Instance.NetWorkChannel.SaveGameReq(Mathf.Max(0f, nodeTime), state, blockPlayed, curNode.Blockid, nodePlayed, curNode.NodeId);
        }
    }
}
