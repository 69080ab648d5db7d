using System;
using System.IO;
using System.Linq;
using brivetor;
using UnityEngine;
using Xunit;

public partial class JobTests
{
    /// <summary>
    /// A fresh login with the server answering from the start's sample replies (example/replies), named by another
    /// path than the default so that they are counted from this login.
    /// </summary>
    static void WithSampleReplies(Action test)
    {
        AtLogin();
        WithReplies(Path.Combine("..", "..", "..", "example", "replies"), () =>
        {
            Assert.NotNull(GameFixture.AtMain());
            test();
        });
    }

    /// <summary>Taps the node and finds each text on the screen, which it returns.</summary>
    static string TapAndSee(string node, params string[] texts)
    {
        Game.Tap(node);
        string screen = Game.Screen();
        foreach (string text in texts)
        {
            Assert.Contains(text, screen);
        }
        return screen;
    }

    static GameRankDataStore Ranks => ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>();
    static MailDataStore Mails => ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>();

    [Fact]
    public void J06_MainScreenHasTheNickTheFriendsStripAndTheFriendsMails()
    {
        WithSampleReplies(() =>
        {
            // The server's nickname answer (27) keeps a name; the strip shows two friends and the player.
            Assert.Equal("游客", ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().NickName);
            Assert.NotNull(Game.Find("m_NoItem_3"));
            Assert.Single(Mails.JudgeRecvRewardMailByOpenid("friend-a"));
            Assert.Single(Mails.JudgeRecvRewardMailByOpenid("friend-b"));
        });
    }

    [Fact]
    public void J20_FriendsRankSendsCollectsPagesAndInvites()
    {
        WithSampleReplies(() =>
        {
            string screen = TapAndSee("m_btnRankMask", "Name: 阿杰", "Name: 小雨");
            // The one-tap buttons stand on the player's own row only.
            Assert.Equal(2, screen.Split("button OneSend").Length);

            // The last row's send and collect: the tip of row 41, the coins of the mail.
            TapAndSee("AddCoin", "m_RightText: 赠送成功");
            Assert.True(Ranks.IsSendedFriendCoins("friend-b"));
            Game.Tap("GetGift");
            Assert.Null(Mails.JudgeRecvRewardMailByOpenid("friend-b"));
            Assert.Equal(530, ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin);

            // Down past the last row asks for the second page.
            Game.Key(KeyCode.DownArrow);
            Game.Wait(2f);
            Assert.Contains("Name: 老周", Game.Screen());

            Game.Tap("Invite");
            Assert.True(GameFixture.Scene.GetWindowController<ShareUIController>()?.IsActive);
            Game.Key(KeyCode.Escape);
            Game.Key(KeyCode.Escape);
            Assert.DoesNotContain("[RankUIView", Game.Screen());
        });
    }

    [Fact]
    public void J21_WorldRankShowsItsTabsAndAnActorsCover()
    {
        string web = Environment.GetEnvironmentVariable("BRIVETOR_WEB");
        Environment.SetEnvironmentVariable("BRIVETOR_WEB", Path.Combine(Application.dataPath, "..", "example", "web"));
        try
        {
            Assert.NotNull(GameFixture.AtMain());
            WithReplies("WorldRank", () =>
            {
                TapAndSee("m_btnBrivetorWorldRank", "Nick: 风起", "Progress: 74.20%");
                // The day's ranking shows progress only: the other layout hides with its texts.
                Assert.DoesNotContain("Flower:", TapAndSee("m_dayExplor", "Progress2: 6.20%"));
                TapAndSee("m_btnFlower", "Nick: 青柠", "Nick: 苏青\n  Count: 150");
                TapAndSee("m_btnEgg", "Nick: 小满", "Nick: 苏青\n  Count: 88");

                // The actor's head opens the cover, its image read from the web.
                Game.Tap("Head");
                Assert.True(GameFixture.Scene.GetWindowController<ActorCoverUIController>()?.IsActive);
                Assert.NotNull(Game.Find("m_ActorImg"));
                // Saved, the cover is the served picture.
                Game.Tap("m_LocalSave");
                string saved = Directory.GetFiles(Path.Combine(Application.persistentDataPath, "SharePhoto")).Single();
                string served = Path.Combine(Application.dataPath, "..", "example", "web", "cdn.example", "images", "rank", "actor_img_1.png");
                Assert.Equal(StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes(served)).Data, StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes(saved)).Data);
                Game.Key(KeyCode.Escape);
                Game.Key(KeyCode.Escape);
                Assert.DoesNotContain("[WorldRankUIView", Game.Screen());
            });
        }
        finally
        {
            Environment.SetEnvironmentVariable("BRIVETOR_WEB", web);
        }
    }
}
