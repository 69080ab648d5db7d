using System;
using System.IO;
using brivetor;
using Deploy;
using GameServer;
using UnityEngine;
using Xunit;

public partial class JobTests
{
    // With the replies of a player past the first choice who knows two characters, both hidden stories of the first
    // (the second one new), the first achievement (new, its quest's two eggs to claim), 3 flowers and no egg; the
    // share picture comes from the tests' web folder. Notes is open when the test starts.
    static void WithNotesPlayer(Action test)
    {
        AtLogin();
        WithSetting("BRIVETOR_WEB", Path.Combine(Application.dataPath, "..", "tests", "Brivetor.Tests", "Web"), () => WithReplies("Notes", () =>
        {
            try
            {
                Assert.NotNull(GameFixture.AtMain());
                Game.Wait(1f);
                GameServerStandIn.Received.Clear();
                Assert.True(Game.Tap("m_btnBrivetorNote"));
                test();
            }
            finally
            {
                AtLogin();
            }
        }));
    }

    static void ShareTheAchievement()
    {
        Game.Tap("m_btnXiangce");
        Assert.Contains("Name: 脱身", Game.Screen());
        Game.Tap("AchievementItem_0");
        Assert.NotNull(Game.Find("ShareUIView - ShareUIView"));
    }

    [Fact]
    public void J16_NotesShowTheCharactersAndAnAchievementOpensItsShare()
    {
        WithNotesPlayer(() =>
        {
            string screen = Game.Screen();
            Assert.Contains("Name: 苏青", screen);
            Assert.Contains("Text: 可疑的联络人。", screen);
            Assert.Contains("m_textflowerNum: 3", screen);

            // The achievement's red point goes out and the quest's reward is claimed as its share opens.
            ShareTheAchievement();
            Assert.Equal(new[] { 1 }, LastSent(Msg.Types.Cmd_C2G.C2GReqRedPointHidden).Body.RedPointHiddenReq.RedPoint);
            Assert.Equal(8, LastSent(Msg.Types.Cmd_C2G.C2GReqQuestRewardRecv).Body.ReqQuestRewardRecv.QuestId);
            Game.Tap("ShareUIView - ShareUIView/m_BtnClose");
            Game.Tap("NoteUIView - NoteUIView/m_BtnClose");
            Assert.Null(Game.Find("NoteUIView - NoteUIView"));
        });
    }

    [Fact]
    public void J17_AHiddenStoryPlaysItsVideoAndPagesAndAHiddenVideoPlays()
    {
        WithNotesPlayer(() =>
        {
            Game.Tap("PersonItem_0/Info/HideDrama");
            Assert.Contains("m_progress: 1/2", Game.Screen());
            Game.Tap("m_btnRight");
            Assert.Contains("m_progress: 2/2", Game.Screen());

            // The second story is shown: its video plays, its red point goes, and at its end Play is back.
            Game.Tap("Play");
            Assert.NotNull(Game.Find("Stop"));
            Assert.Equal(new[] { 12 }, LastSent(Msg.Types.Cmd_C2G.C2GReqRedPointHidden).Body.RedPointHiddenReq.RedPoint);
            Game.Wait(MediaPlayerCtrl.StandInSeconds + 1f);
            Assert.Null(Game.Find("Stop"));
            Game.Tap("HiddenStoryUIView - HiddenStoryUIView/m_BtnClose");

            // The hidden-video tab plays the first story full screen; the player closes at its end.
            Game.Tap("m_btnAchievement");
            Game.Tap("HiddenVideoItem_0");
            Assert.Contains("m_textTitle: 往事", Game.Screen());
            Game.Wait(MediaPlayerCtrl.StandInSeconds + 1f);
            Assert.Null(Game.Find("FullVideoPlayerUIView - FullVideoPlayerUIView"));
        });
    }

    [Fact]
    public void J19_AFlowerGoesToTheCharacterAndNoEggLeadsToTheShop()
    {
        WithNotesPlayer(() =>
        {
            Game.Tap("PersonItem_0/Info/SendFlower");
            Assert.Contains("m_content: 拥有3个花朵，是否赠送1个？", Game.Screen());
            Game.Tap("m_btn");
            CSReqDoCall call = LastSent(Msg.Types.Cmd_C2G.C2GReqDoCall).Body.ReqCSDoCall;
            Assert.Equal((1, 1, 0, (int)EnterSendType.Note), (call.ActorId, call.FlowerCount, call.EggCount, call.EntryType));
            Assert.Contains("m_textflowerNum: 2", Game.Screen());

            Game.Tap("PersonItem_0/Info/SendEgg");
            Assert.Contains("m_content: 彩蛋不足，是否前往购买？", Game.Screen());
            Game.Tap("m_btn");
            Assert.NotNull(Game.Find("ShopUIView - ShopUIView"));
            Assert.Equal(1, Sent(Msg.Types.Cmd_C2G.C2GReqDoCall));
        });
    }

    [Fact]
    public void J22_AShareToAPlatformIsReportedAndPaysItsCoins()
    {
        WithNotesPlayer(() =>
        {
            ShareTheAchievement();
            Game.Tap("m_QQFriendsShareBtn");
            Assert.Equal(PkgRes.ShareType.Achievement, LastSent(Msg.Types.Cmd_C2G.C2GReqReportShare).Body.ReqReportShare.ShareType);
            string screen = Game.Screen();
            Assert.Contains("m_LeftText: 分享成功", screen);
            Assert.Contains("m_RightText: +20", screen);
            Assert.Contains("m_textCoinNum: 540", screen);
            Assert.Null(Game.Find("ShareUIView - ShareUIView"));
        });
    }
}
