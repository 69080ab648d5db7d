using System;
using System.IO;
using brivetor;
using Deploy;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public partial class JobTests
{
    /// <summary>Runs the test with the server answering from tests/Brivetor.Tests/ServerReplies/name.</summary>
    static void WithReplies(string name, Action test)
    {
        WithSetting("BRIVETOR_SERVER_REPLIES", Path.Combine(Application.dataPath, "..", "tests", "Brivetor.Tests", "ServerReplies", name), test);
    }

    /// <summary>The login screen with no box open, logging out first where the game is logged in.</summary>
    static void AtLogin()
    {
        if (GameFixture.Scene?.GetWindowController<LoginUIController>() == null)
        {
            GameNetHandler.Instance.NetWorkChannel.Logout();
            GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<LoginUIController>(), 10f);
        }
        while (Game.Tap("m_ButtonOk"))
        {
        }
    }

    static int Sent(Msg.Types.Cmd_C2G cmd)
    {
        return GameServerStandIn.Received.FindAll(m => m.Head.Cmd == (int)cmd).Count;
    }

    static MainUIController Main => GameFixture.Scene?.GetWindowController<MainUIController>() is MainUIController m && m.IsActive ? m : null;

    [Fact]
    public void J03f_LoginErrorsShowTheirBoxAndCountUntilTheButtonWaits()
    {
        AtLogin();
        WithReplies("LoginFails", () =>
        {
            GameServerStandIn.Received.Clear();
            Game.Tap("m_ButtonWeibo");
            Assert.Contains("账号已冻结\r\n[S-2050]", Game.Screen());
            Assert.Equal(1, PlayerPrefs.GetInt("We6LoginFailCount"));

            // Closing the box tries again; the third failure sets a wait.
            Game.Tap("m_ButtonOk");
            Game.Tap("m_ButtonOk");
            Assert.Equal(3, PlayerPrefs.GetInt("We6LoginFailCount"));

            // While the next try waits for an answer, the login button only tells how long to wait.
            Game.Tap("m_ButtonOk");
            Game.Tap("m_ButtonWeibo");
            Assert.Matches("登录失败次数过多，请[1-5]秒后再试", Game.Screen());
            Assert.Equal(4, Sent(Msg.Types.Cmd_C2G.CSAccountLogin));

            // The unanswered try times out as the fourth failure; closing its box logs in.
            Game.Tap("m_ButtonOk");
            Game.Wait(10f);
            Assert.Contains("服务器繁忙", Game.Screen());
            Assert.Equal(4, PlayerPrefs.GetInt("We6LoginFailCount"));
            Game.Tap("m_ButtonOk");
            Assert.NotNull(GameFixture.WaitFor(() => Main, 10f));
        });
    }

    [Fact]
    public void J03g_Ret2082LogsInAgainAtTheReviewServer()
    {
        AtLogin();
        try
        {
            WithReplies("Review", () =>
            {
                GameServerStandIn.Received.Clear();
                Game.Tap("m_ButtonWeibo");
                Assert.NotNull(GameFixture.WaitFor(() => Main, 10f));
                Assert.Equal(2, Sent(Msg.Types.Cmd_C2G.CSAccountLogin));
                Assert.Equal("tcp://localhost:8079", Login.GetCurConnectURL());
                Assert.Equal(0, PlayerPrefs.GetInt("We6LoginFailCount"));
            });
        }
        finally
        {
            ApolloConfigDefine.GAMESERVER_APPLEREVIEW = null;
        }
    }

    [Fact]
    public void J04a_AnUnansweredRequestShowsItsTimeoutBox()
    {
        AtLogin();
        WithReplies("NoAnswer", () =>
        {
            GameServerStandIn.Received.Clear();
            // The load-game request goes unanswered: the login's box, and closing it sends it again.
            Game.Tap("m_ButtonWeibo");
            Game.Wait(10f);
            Assert.Contains("连接超时，请稍后再试", Game.Screen());
            Game.Tap("m_ButtonOk");
            Assert.NotNull(GameFixture.WaitFor(() => Main, 10f));
            Assert.Equal(2, Sent(Msg.Types.Cmd_C2G.GetPGPlayerBaseInfoReq));

            // Logged in, the main screen's chapter request goes unanswered: its text from MsgTimeOutTip.
            Game.Wait(10f);
            Assert.Contains("获取章节信息超时，是否重试？", Game.Screen());
            Game.Tap("m_ButtonOk");
        });
    }

    [Fact]
    public void J04b_ADroppedLinkReconnectsAndOutOfDateLogsOut()
    {
        Assert.NotNull(GameFixture.AtMain());
        WithReplies("Drop", () =>
        {
            GameServerStandIn.Received.Clear();
            // The server drops the link at the next heartbeat.
            Assert.NotNull(GameFixture.WaitFor(() => Login.IsConnect ? null : "down", 12f));

            // The next request reconnects, logs in again and is answered.
            Game.Tap("m_btnBrivetorWorldRank");
            Assert.True(Login.IsConnect);
            Assert.True(Login.IsLoginSuccess);
            Assert.Equal(1, Sent(Msg.Types.Cmd_C2G.CSAccountLogin));
            Assert.Equal(1, Sent(Msg.Types.Cmd_C2G.C2GReqGetRank));
            Assert.Contains("[WorldRankUIView", Game.Screen());
            Game.Tap("m_BtnClose");
            Assert.DoesNotContain("[MessageBoxUIView", Game.Screen());
        });

        // The server answers the next heartbeat: this client is out of date.
        WithReplies("OutOfDate", () =>
        {
            Assert.NotNull(GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<LoginUIController>(), 12f));
            Assert.False(Login.IsConnect);
        });
    }

    [Fact]
    public void J09e_AReliveErrorShowsItsBoxAndRefreshesTheCoins()
    {
        Assert.NotNull(GameFixture.AtMain());
        WithReplies("ReliveFails", () =>
        {
            string coins = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();
            Game.Find("m_textCoinNum").GetComponent<Text>().text = "";
            Assert.True(GameNetHandler.Instance.NetWorkChannel.ReliveReq());
            Game.Wait(1f);
            string screen = Game.Screen();
            Assert.Contains("金币不足\r\n[S-2008]", screen);
            Assert.Contains("m_textCoinNum: " + coins, screen);
            Game.Tap("m_ButtonOk");
        });
    }

    [Fact]
    public void J26_AShieldTheServerPushesHidesAViewsNodeWhenTheViewIsCreated()
    {
        Assert.NotNull(GameFixture.AtMain());
        Game.Tap("m_btnBrivetorBuyChapter");
        Assert.NotNull(Game.Find("m_giveTitle"));
        Game.Tap("m_BtnClose");

        ShieldModuleNtf shield = new ShieldModuleNtf();
        shield.ShieldModuleList.Add(new ShieldModule { Index1 = (int)EAssetID.BuyChapterMessageBoxUIView, Index2 = "m_giveTitle" });
        GameServerStandIn.Push(0, new MsgBody { ShieldModuleNtf = shield }, Msg.Types.Cmd_Ntf.NtfShieldModule);
        Game.Wait(1f);
        Game.Tap("m_btnBrivetorBuyChapter");
        Assert.Null(Game.Find("m_giveTitle"));
        Assert.NotNull(Game.Find("m_exchangeTitle"));
        Game.Tap("m_BtnClose");
    }
}
