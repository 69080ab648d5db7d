using brivetor;
using Deploy;
using GameServer;
using Xunit;

[Collection("game")]
[TestCaseOrderer("ByNameOrderer", "Brivetor.Tests")]
public partial class JobTests
{
    readonly GameFixture game;

    public JobTests(GameFixture game)
    {
        this.game = game;
    }

    /// <summary>
    /// Expression-bodied, so each use reads the login handler from ApolloWrapper at that moment and
    /// never holds a stale copy.
    /// </summary>
    static LoginHandler Login => ApolloWrapper.Login;

    [Fact]
    public void J01_BootShowsTheLoginScreen()
    {
        Assert.NotNull(game.LoginAtBoot);
        Assert.True(game.LoginShownAtBoot);
        Assert.Equal(0, game.BootErrors);
        Assert.Contains("button m_ButtonWeibo", game.ScreenAtBoot);
    }

    [Fact]
    public void J03_LoginWaitsForTheAgreement()
    {
        // With the agreement unticked the button asks for the tick and logs nobody in.
        Game.Tap("m_gouBtn");
        // The first tap turns the tick off, so the check mark node is gone and the agreement
        // starts ticked at boot.
        Assert.Null(Game.Find("m_gougou"));
        Game.Tap("m_ButtonWeibo");
        // A null state shows no login attempt began while the agreement was unticked.
        Assert.Null(Login.CurState);
        // The second tap ticks the agreement again, which J03a needs to log in.
        Game.Tap("m_gouBtn");
        Assert.NotNull(Game.Find("m_gougou"));
    }

    [Fact]
    public void J03a_TheLoginButtonLeadsToTheMainScreen()
    {
        Game.Tap("m_ButtonWeibo");
        // WaitFor polls for up to 30 seconds. A null result means the main window never opened.
        MainUIController main = GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<MainUIController>(), 30f);

        Assert.NotNull(main);
        Assert.True(main.IsActive);
        Assert.True(Login.IsLoginSuccess);
        PlayerDataStore player = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
        Assert.Equal("游客", player.RoleData.Rolename);
        // The sample load-game and currency replies (example/replies) hold 12.34 % and 520 coins.
        string screen = Game.Screen();
        Assert.Contains("m_textProgress: 12.34%", screen);
        Assert.Contains("m_textCoinNum: 520", screen);
    }

    [Fact]
    public void J04_HeartbeatsKeepTheLinkAndAKickReturnsToLogin()
    {
        GameServerStandIn.Received.Clear();
        Game.Wait(25f);
        // At least two heartbeats in 25 seconds means one goes out about every 12 seconds or
        // sooner.
        Assert.True(GameServerStandIn.Received.FindAll(m => m.Head.Cmd == (int)Msg.Types.Cmd_C2G.C2GReqHeartbeat).Count >= 2);
        Assert.DoesNotContain("[MessageBoxUIView", Game.Screen());

        // The server logs the account out because it signed in elsewhere (2059).
        GameServerStandIn.Push(2059, new MsgBody(), Msg.Types.Cmd_Ntf.NtfLogout);
        LoginUIController login = GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<LoginUIController>(), 10f);
        Assert.NotNull(login);
        Assert.Contains("您的帐号已在其他设备登录了", Game.Screen());
    }
}
