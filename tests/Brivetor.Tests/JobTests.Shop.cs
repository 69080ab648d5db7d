using System.Collections.Generic;
using brivetor;
using Deploy;
using GameServer;
using JavaSide;
using UnityEngine;
using Xunit;

public partial class JobTests
{
    /// <summary>The device's pay lines ("YwPay ...") logged while the action runs.</summary>
    static List<string> YwPayLines(System.Action action)
    {
        List<string> lines = new List<string>();
        Application.LogCallback log = (c, s, t) => { if (c.StartsWith("YwPay")) lines.Add(c); };
        Application.logMessageReceived += log;
        try
        {
            action();
        }
        finally
        {
            Application.logMessageReceived -= log;
        }
        return lines;
    }

    /// <summary>The server's notice of the chapters owned (it counts them from 1), then a second of frames.</summary>
    static void PushOwnedChapters(params int[] ids)
    {
        NtfCharpterSwitch owned = new NtfCharpterSwitch();
        owned.Chapterid.Add(System.Array.ConvertAll(ids, id => id + 1));
        GameServerStandIn.Push(0, new MsgBody { CharpterOfPlayerNtf = owned }, Msg.Types.Cmd_Ntf.NtfCharpterOfPlayer);
        Game.Wait(1f);
    }

    static CSDirectBuyOrderReq LastOrder => GameServerStandIn.Received.FindLast(m => m.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqDirectBuyOder)?.Body.ReqDirectBuyOrder;

    [Fact]
    public void J12_TheBuyBoxSellsTheSetsInTurnAndOnlyTheDeviceTakesPay()
    {
        Assert.NotNull(GameFixture.AtMain());
        ChapterDataStore chapters = ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
        List<int> owned = new List<int>(chapters.ChapterPurchasedIDs);
        Assert.Contains(1, owned);
        GameServerStandIn.Received.Clear();
        Game.Tap("m_btnBrivetorBuyChapter");
        string screen = Game.Screen();
        Assert.Contains("Desc: 解锁2-5章\n  Price: 12元", screen);
        Assert.Contains("Desc: 解锁6-终章\n  Price: 18元", screen);
        Assert.Contains("Desc: 解锁完整版\n  Price: 28元 \n  PriceDesc: 限时优惠25元", screen);

        // Chapter 1 is owned, 2-5 are not: the set after them refuses and orders nothing.
        Game.Tap("m_BuyChapterSetSecond");
        Assert.Contains("请先购买前一套章节", Game.Screen());
        Game.Tap("m_ButtonOk");
        Assert.Equal(0, Sent(Msg.Types.Cmd_C2G.C2GReqDirectBuyOder));

        // The visitor's order is asked to log in first; binding the device's account lets the next order reach its pay.
        Assert.Empty(YwPayLines(() => Game.Tap("m_BuyChapterSetFirst")));
        Assert.Equal(11, LastOrder.ConfId);
        Assert.Contains("你当前尚未登录，请登录后再次尝试购买", Game.Screen());
        Game.Tap("m_ButtonOk");
        Game.Tap("m_ButtonOk");
        Assert.False(YwSDKHandler.Instance.IsVictor());
        Assert.Equal(new[] { "YwPay 第2-5章 1200 order order-0001: not paid" }, YwPayLines(() => Game.Tap("m_BuyChapterSetFirst")));
        Assert.Equal(owned, chapters.ChapterPurchasedIDs);
        Assert.Equal(0, Sent(Msg.Types.Cmd_C2G.C2GReqChapterOfPlayer));
        Assert.NotNull(Game.Find("m_BuyChapterSetFirst"));

        // Paid (this test's own answer): the box asks for the owned chapters and shows the set bought. (The connector
        // drops a repeat of a command within a second.)
        Game.Wait(0.5f);
        GameActivity.PayAnswer = (int)EventCode.PAY_SUCCESS;
        try
        {
            Game.Tap("m_BuyChapterSetFirst");
        }
        finally
        {
            GameActivity.PayAnswer = (int)EventCode.PAY_FAIL;
        }
        Assert.Equal(1, Sent(Msg.Types.Cmd_C2G.C2GReqChapterOfPlayer));
        PushOwnedChapters(0, 1, 2, 3, 4, 5);
        Assert.Null(Game.Find("m_BuyChapterSetFirst"));
        Assert.NotNull(Game.Find("m_BuyItemFirst/Buyed"));
        Game.Tap("m_BuyChapterSetTotal");
        Assert.Equal(14, LastOrder.ConfId);
        Game.Tap("m_BtnClose");

        // Unbinding makes a new visitor and logs in again from the login screen (where the owned chapters come anew).
        Game.Tap("m_btnBrivetorSetting");
        Game.Tap("m_ButtonOk");
        Assert.NotNull(GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<LoginUIController>(), 10f));
        Assert.True(YwSDKHandler.Instance.IsVictor());
    }

    [Fact]
    public void J14_TheGiveTabListsCodesToCopyAndTheExchangeTabNeedsOne()
    {
        Assert.NotNull(GameFixture.AtMain());
        GameServerStandIn.Received.Clear();
        Game.Tap("m_btnBrivetorBuyChapter");
        Game.Tap("m_giveTitle");
        Assert.Equal(1, Sent(Msg.Types.Cmd_C2G.C2GReqGetDlcCdKey));
        string screen = Game.Screen();
        Assert.Contains("Cdk: K7Q2-M9XD", screen);
        Assert.Contains("Cdk: P3LW-8RTN\n  Text: 已使用", screen);
        Game.Tap("CdkItem_0/Copy");
        Assert.Equal("K7Q2-M9XD", GUIUtility.systemCopyBuffer);
        Assert.Contains("复制成功", Game.Screen());

        Game.Tap("m_exchangeTitle");
        Game.Tap("m_exchangeBtn");
        Assert.Contains("请输入cdk", Game.Screen());
        Game.Tap("m_ButtonOk");
        Assert.Equal(0, Sent(Msg.Types.Cmd_C2G.C2GReqExChangeDlcCdKey));

        // An owner of every chapter of the story needs no code.
        Game.Type("m_CdkInput", " K7Q2-M9XD ");
        Game.Tap("m_exchangeBtn");
        Assert.Contains("你已获得全部章节，无需使用邀请码", Game.Screen());
        Game.Tap("m_ButtonOk");
        Assert.Equal(0, Sent(Msg.Types.Cmd_C2G.C2GReqExChangeDlcCdKey));

        // The server says only chapter 0 is owned: the owner of a bought chapter confirms, and the code goes out. The
        // server decides: the sample server knows no code, this test's takes it.
        List<int> owned = new List<int>(ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>().ChapterPurchasedIDs);
        PushOwnedChapters(0);
        try
        {
            Game.Tap("m_exchangeBtn");
            Assert.Contains("你已购买过章节，是否继续解锁全部章节？", Game.Screen());
            Game.Tap("m_ButtonOk");
            Assert.Equal("K7Q2-M9XD", GameServerStandIn.Received.FindLast(m => m.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqExChangeDlcCdKey).Body.ReqExChangeDlcCdKey.CdKey);
            string refused = Game.Screen();
            Assert.Contains("m_content: 兑换码不存在\r\n[S-2087]", refused);
            Assert.DoesNotContain("兑换成功", refused);
            Game.Tap("m_ButtonOk");
            WithReplies("Exchange", () =>
            {
                Game.Tap("m_exchangeBtn");
                Game.Tap("m_ButtonOk");
                Assert.Contains("兑换成功", Game.Screen());
            });
        }
        finally
        {
            PushOwnedChapters(owned.ToArray());
        }
        Game.Tap("m_BtnClose");
    }

    [Fact]
    public void J15_TheEggShopShowsGoodsAndBalances()
    {
        Assert.NotNull(GameFixture.AtMain());
        Game.Tap("m_btnBrivetorWorldRank");
        Game.Tap("m_btnEggShop");
        string screen = Game.Screen();
        Assert.Contains("m_textflowerNum: 3\n  m_texteggNum: 0", screen);
        Assert.Contains("m_eggName: 鸡蛋×10\n  m_eggPrize: ￥6", screen);
        Assert.Contains("m_eggName: 鸡蛋×50\n  m_eggPrize: ￥28\n  m_freeGoodsLabel: 赠 5 鸡蛋", screen);
        Assert.DoesNotContain("鲜花×", screen);

        Game.Tap("m_BtnClose");
        Game.Tap("m_BtnClose");
        Assert.NotNull(Main);
    }
}
