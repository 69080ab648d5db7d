using brivetor;
using UnityEngine;
using Xunit;

[Collection("game")]
public class JobTests
{
    readonly GameFixture game;

    public JobTests(GameFixture game)
    {
        this.game = game;
    }

    [Fact]
    public void BootShowsTheLoginScreen()
    {
        Assert.NotNull(game.LoginAtBoot);
        Assert.True(game.LoginShownAtBoot);
        Assert.Equal(0, game.BootErrors);
        Assert.Contains("button m_ButtonWeibo", game.ScreenAtBoot);
    }

    [Fact]
    public void LoginButtonLeadsToTheMainScreen()
    {
        MainUIController main = game.LogIn();
        Assert.NotNull(main);
        Assert.True(main.IsActive);
        Assert.True(ApolloWrapper.Login.IsLoginSuccess);
        Assert.NotNull(ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RoleData);
    }
}
