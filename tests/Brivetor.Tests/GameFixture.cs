using System;
using System.IO;
using brivetor;
using UnityEngine;
using Xunit;

/// <summary>
/// One game per test process, as on a device: the start's own boot (example's Game) runs once, to the login
/// screen; logging in moves it on to the main screen. Tests that need a later point ask for it.
/// </summary>
public class GameFixture
{
    public LoginUIController LoginAtBoot;
    public bool LoginShownAtBoot;
    public string ScreenAtBoot;
    public int BootErrors;
    bool loggedIn;

    public GameFixture()
    {
        Environment.SetEnvironmentVariable("BRIVETOR_PERSISTENT", Path.Combine(Path.GetTempPath(), "brivetor-tests-" + Guid.NewGuid().ToString("N")));
        Game.Start();
        LoginAtBoot = WaitFor(() => Scene?.GetWindowController<LoginUIController>(), 20f);
        LoginShownAtBoot = LoginAtBoot != null && LoginAtBoot.IsActive;
        ScreenAtBoot = Game.Screen();
        BootErrors = EngineHost.ErrorCount;
    }

    public static UIScene Scene => GUIManager.Instance?.UISceneObject;

    public static T WaitFor<T>(Func<T> probe, float seconds) where T : class
    {
        for (float t = 0; t < seconds; t += 0.1f)
        {
            T found = probe();
            if (found != null)
            {
                return found;
            }
            Game.Wait(0.1f);
        }
        return probe();
    }

    /// <summary>The player's route on the login screen: tick the agreement where asked, then the login button.</summary>
    public MainUIController LogIn()
    {
        if (!loggedIn)
        {
            loggedIn = true;
            if (Game.Find("m_gougou") == null)
            {
                Game.Tap("m_gouBtn");
            }
            Game.Tap("m_ButtonWeibo");
        }
        return WaitFor(() => Scene?.GetWindowController<MainUIController>(), 30f);
    }
}

[CollectionDefinition("game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}
