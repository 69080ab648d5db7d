using System;
using brivetor;
using Deploy;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public partial class JobTests
{
    static int Saved(PlayState state)
    {
        return GameServerStandIn.Received.FindAll(m => m.Body.ReqCSSaveGame != null && m.Body.ReqCSSaveGame.Flag == state).Count;
    }

    static CSReqStoryChoose LastChoice => GameServerStandIn.Received.FindLast(m => m.Body.ReqCSStoryChoose != null)?.Body.ReqCSStoryChoose;

    static bool Shown<T>(float seconds) where T : BasePopupWindowController
    {
        return GameFixture.WaitFor(() => GameFixture.Scene.PopupWindowExists<T>() ? "" : null, seconds) != null;
    }

    static string TextOf(string node)
    {
        return Game.Find(node)?.GetComponent<Text>().text;
    }

    static void BackToMain()
    {
        Game.Key(KeyCode.Escape);
        Assert.NotNull(GameFixture.WaitFor(() => Main, 5f));
    }

    /// <summary>From the main screen, Start with the server answering from ServerReplies/name; the test ends in play.</summary>
    static void StartWith(string replies, Action test)
    {
        Assert.NotNull(GameFixture.AtMain());
        WithReplies(replies, () =>
        {
            GameServerStandIn.Received.Clear();
            Game.Tap("m_btnBrivetorStart");
            test();
            BackToMain();
        });
    }

    // Sample story (JsonData): B101 asks, B102 holds a press QTE, B103 is a bad ending, B104 ends chapter 1.
    [Fact]
    public void J07_AChapterPlaysItsOptionsAndQteAndBackContinuesIt()
    {
        StartWith("ChapterPlay", () =>
        {
            Assert.Equal(-1, LastChoice.Choice);
            Game.Wait(3f);
            Assert.Equal("00:0" + (int)MedaiPlayerCtrl.inst.CurrentTime(), TextOf("m_textCurTime"));
            Assert.True(MedaiPlayerCtrl.inst.CurrentTime() > 2f);
            Assert.True(Saved(PlayState.PsStart) > 0);

            // Back saves where the player is and shows the main screen; Start goes on from there.
            BackToMain();
            Assert.Equal(1, Saved(PlayState.PsHome));
            Game.Tap("m_btnBrivetorStart");
            Assert.True(MedaiPlayerCtrl.inst.CurrentTime() > 3f);

            // The options come with their countdown at the last node; a pick asks for its branch.
            Assert.True(Shown<OptionUIController>(10f));
            Assert.NotNull(GameFixture.WaitFor(() => TextOf("m_textCountdown"), 2f));
            Game.Tap("m_node_5");
            Assert.Equal(0, LastChoice.Choice);
            Assert.Equal(2u, LastChoice.Idx);
            Assert.Equal(1, Saved(PlayState.PsJump));

            // The branch plays from 0 and its last node is a press QTE; the press picks the branch.
            Assert.True(Shown<QTEPressUIController>(15f));
            Game.Tap("m_image");
            Assert.Equal(3u, LastChoice.Idx);
            Assert.NotNull(GameFixture.WaitFor(() => Game.Find("m_ChapterEndButton"), 5f));
            Assert.Equal(1, Saved(PlayState.PsFinish));
        });
    }

    [Fact]
    public void J08_AChapterEndShowsItsRewardAndTheNextChapterPlays()
    {
        StartWith("ChapterEnd", () =>
        {
            Assert.NotNull(GameFixture.WaitFor(() => Game.Find("m_ChapterEndButton"), 5f));
            Game.Tap("m_ChapterEndButton");

            // The end screen waits for the rest of the end video, then claims the chapter's reward.
            Assert.True(Shown<GameEndUIController>(12f));
            Game.Wait(1f);
            Assert.Equal(1, Sent(Msg.Types.Cmd_C2G.C2GReqReceiveSettleReward));
            string screen = Game.Screen();
            Assert.Contains("m_ZhangjieNum: 第一章·潜伏", screen);
            Assert.Contains("m_CharpterCoinText: 50", screen);
            Assert.Contains("m_CharpterCoinNum: 570", screen);

            Game.Tap("m_NextCharpter");
            Assert.Equal("B201", GameServerStandIn.Received.FindLast(m => m.Body.ReqCSBeginFromBlock != null).Body.ReqCSBeginFromBlock.BlockId);
            Assert.True(Shown<OptionUIController>(5f));
            Assert.Equal("第二章·抉择", TextOf("m_textTitle"));
            // The server's hidden option ahead of the visible one leaves it its place.
            Assert.NotNull(GameFixture.WaitFor(() => Game.Find("m_node_5"), 2f));
        });
    }

    [Fact]
    public void J09_ABadEndingRevivesFreeOnceThenForCoins()
    {
        StartWith("Revive", () =>
        {
            PlayerDataStore player = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            for (int i = 1; i <= 2; i++)
            {
                // Letting the countdown run out takes the default option, here the bad ending.
                Assert.True(Shown<OptionUIController>(5f));
                Assert.NotNull(GameFixture.WaitFor(() => Game.Find("m_ChapterEndButton"), 8f));
                Assert.Equal(1, LastChoice.Choice);
                Game.Tap("m_ChapterEndButton");
                Assert.True(Shown<GameEndUIController>(12f));
                Game.Wait(1f);
                Assert.Contains("m_EndName: 【暴露】结局达成", Game.Screen());

                Game.Tap("m_BtnHelp");
                Assert.Equal(i == 1, Game.Find("m_btnFree") != null);
                Game.Tap(i == 1 ? "m_btnFree" : "m_btnHelpOK");
                Assert.Equal(i, Sent(Msg.Types.Cmd_C2G.C2GReqRelive));
                Assert.Equal(i == 1 ? 520 : 420, player.PlayerGoldCoin);
                Assert.False(GameFixture.Scene.PopupWindowExists<GameEndUIController>());
            }
            Assert.True(Shown<OptionUIController>(5f));
        });
    }
}
