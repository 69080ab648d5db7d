using System;
using brivetor;
using Deploy;
using GameServer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public partial class JobTests
{
    // With the replies of a player who made the first choice (guide bit 10), played B101, B102 and the good end B104
    // of chapter 1 and stands at B102; chapter 2 is unpaid and 10 h from its unlock time; 520 coins, 60 s a coin.
    static void WithStoryPlayer(Action test)
    {
        AtLogin();
        WithReplies("StoryLine", () =>
        {
            try
            {
                Assert.NotNull(GameFixture.AtMain());
                // The main screen's buttons come in one by one.
                Game.Wait(1f);
                GameServerStandIn.Received.Clear();
                test();
            }
            finally
            {
                AtLogin();
            }
        });
    }

    static Msg LastSent(Msg.Types.Cmd_C2G cmd)
    {
        return GameServerStandIn.Received.FindLast(m => m.Head.Cmd == (int)cmd);
    }

    static BaseChapterNode ChapterNode(string name)
    {
        return Game.Find(name).GetComponent<BaseChapterNode>();
    }

    // The story line of the current chapter, past the first-time help.
    static void OpenStoryLine()
    {
        Assert.True(Game.Tap("m_btnBrivetorStory"));
        Assert.NotNull(GameFixture.WaitFor(() => Game.Find("StoryLineHelpUIView - StoryLineHelpUIView"), 3f));
        Game.Tap("StoryLineHelpUIView - StoryLineHelpUIView/m_BtnClose");
    }

    [Fact]
    public void J10_StoryLineDrawsThePlayedBlocksClaimsAGiftAndReplaysABlock()
    {
        WithStoryPlayer(() =>
        {
            OpenStoryLine();
            Assert.NotNull(LastSent(Msg.Types.Cmd_C2G.C2GReqBlockPath));
            StoryLineContainer container = Game.Find("StoryLineContainer_0").GetComponent<StoryLineContainer>();
            // Three played blocks, the unplayed ending B103 locked, and the lines between them; the marker at B102.
            Assert.Equal(4, container.StoryNodeList.Count);
            Assert.Equal(3, container.StoryLineList.Count);
            Assert.NotNull(Game.Find("m_LocalPosPic"));
            string screen = Game.Screen();
            Assert.Contains("Title: 追踪", screen);
            Assert.Contains("m_TanSuoDuText: 本章探索度:  75%", screen);

            // The second gift is claimable: the claim goes out and the coins follow the reply.
            Game.Tap("m_Gift_2");
            Assert.Equal(2u, LastSent(Msg.Types.Cmd_C2G.C2GReqReceiveSettleReward).Body.ReqRecvSettleReward.RewardId);
            Assert.Contains("m_CoinNum: 540", Game.Screen());

            // A played block other than the current one starts the game from that block.
            EventSystem.current.SetSelectedGameObject(container.GetBlock("B101").BGBtn.gameObject);
            Game.Key(KeyCode.KeypadEnter);
            Assert.Contains("m_NameText: 接头", Game.Screen());
            Game.Tap("m_PlayButton");
            Assert.Equal("B101", LastSent(Msg.Types.Cmd_C2G.C2GReqBeginFromBlock).Body.ReqCSBeginFromBlock.BlockId);
            Assert.Null(Game.Find("StoryLineUIView - StoryLineUIView"));
        });
    }

    [Fact]
    public void J11_ChapterScreenShowsEachChapterStateAndOpensAPlayedOne()
    {
        WithStoryPlayer(() =>
        {
            OpenStoryLine();
            Game.Tap("m_ChapterBtn");
            Assert.NotNull(LastSent(Msg.Types.Cmd_C2G.C2GReqGetCharpter));
            Assert.Equal(ChapterNodeState.Open, ChapterNode("Chapter1").State);
            Assert.Equal(ChapterNodeState.Open, ChapterNode("Egg1").State);
            // Chapter 1's good end is played, chapter 2 is unpaid.
            Assert.Equal(ChapterNodeState.Locking, ChapterNode("Chapter2").State);
            Assert.Contains("点击章节，查看这一章的故事线。", Game.Screen());

            // A played chapter goes back to its story line.
            Game.Tap("Chapter1");
            Assert.Null(Game.Find("ChapterUIView - ChapterUIView"));
            Assert.Contains("m_ReturnText: 第一章·潜伏", Game.Screen());
        });
    }

    [Fact]
    public void J13_ALockedChapterSpeedsUpWithCoinsAndOpens()
    {
        WithStoryPlayer(() =>
        {
            OpenStoryLine();
            Game.Tap("m_ChapterBtn");
            Game.Tap("Chapter2");
            Assert.Contains("m_UnlockTime: 10:00:00后解锁", Game.Screen());
            Game.Tap("m_PlayChapterBtn");
            // The first speed-up is free while the guide's speed-up flag is clear.
            Assert.NotNull(Game.Find("m_FreeBtn"));
            Game.Tap("m_CloseButton");

            // With the flag set, 10 h at 60 s a coin cost 600 and 520 coins only buy 8 h 40 min.
            NoviceDataNtf guide = new NoviceDataNtf();
            guide.NoviceMap.Add((int)Novice_Type.NoviceChapterSpeedUp, 1);
            GameServerStandIn.Push(0, new MsgBody { NoviceDataNtf = guide }, Msg.Types.Cmd_Ntf.NtfNoviceData);
            Game.Tap("Chapter2");
            Game.Tap("m_PlayChapterBtn");
            string screen = Game.Screen();
            Assert.Contains("m_NameText: 金币不足", screen);
            Assert.Contains("m_TimeText: 520 , 可加速 08:40:00 ,  是否继续?", screen);
            Game.Tap("m_OKBtn2");
            Assert.Equal("2", LastSent(Msg.Types.Cmd_C2G.C2GReqUnlockChapter).Body.ReqCSUnlockChapter.ChapterId);
            // The reply's unlock time has come: the chapter opens.
            Assert.Equal(ChapterNodeState.Open, ChapterNode("Chapter2").State);
        });
    }

    [Fact]
    public void J18_TheEggIconAndTheEggNodePlayTheGoodEndMovie()
    {
        WithStoryPlayer(() =>
        {
            Game.Tap("m_CaiDan");
            Assert.Contains("m_textTitle: 脱身", Game.Screen());
            Game.Key(KeyCode.Escape);
            Assert.Null(Game.Find("FullVideoPlayerUIView - FullVideoPlayerUIView"));

            OpenStoryLine();
            Game.Tap("m_ChapterBtn");
            Game.Tap("Egg1");
            Assert.Contains("m_textTitle: 脱身", Game.Screen());
        });
    }

    [Fact]
    public void J24_GuideDataGraysTheGatedButtonsAndANewAchievementShowsATip()
    {
        WithStoryPlayer(() =>
        {
            Text storyText = Game.Find("m_btnBrivetorStory/text").GetComponent<Text>();
            Assert.Equal(Color.white, storyText.color);

            // A guide notice without the first-choice bit grays the story and notes buttons again.
            NoviceDataNtf guide = new NoviceDataNtf { IsAll = true };
            guide.NoviceMap.Add((int)Novice_Type.NoviceTextTips, 0);
            GameServerStandIn.Push(0, new MsgBody { NoviceDataNtf = guide }, Msg.Types.Cmd_Ntf.NtfNoviceData);
            Game.Wait(0.5f);
            Assert.Equal(Color.gray, storyText.color);
            Assert.Equal(Color.gray, Game.Find("m_btnBrivetorNote/text").GetComponent<Text>().color);

            NtfAchievementInfo achievement = new NtfAchievementInfo();
            achievement.AchievementInfoList.Add(new AchievementInfo { AchievementId = 1 });
            GameServerStandIn.Push(0, new MsgBody { AchievementInfoNtf = achievement }, Msg.Types.Cmd_Ntf.NtfNote4);
            Game.Wait(0.5f);
            string screen = Game.Screen();
            Assert.Contains("m_title: 获得新成就", screen);
            Assert.Contains("m_desc: 脱身", screen);
            Game.Wait(4f);
            Assert.Null(Game.Find("GameTipsUIView - GameTipsUIView"));
        });
    }
}
