using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using brivetor;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

/// <summary>
/// One game per test process, as on a device: the start's own boot (example's Game) runs once, to the login
/// screen. The game tests (JobTests, one partial file a part, named J, the job's two-digit number, _...) then go on from where the
/// one before left it, in the order of their names; a test that needs the main screen starts with AtMain().
/// </summary>
public class GameFixture
{
    public LoginUIController LoginAtBoot;
    public bool LoginShownAtBoot;
    public string ScreenAtBoot;
    public int BootErrors;

    // A fresh device and storage folder before any test runs: the first log line (LogSave) fixes the game's persistent
    // folder (ResourcesMgr), and a rule test may write one before the game boots.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void FreshDevice()
    {
        Environment.SetEnvironmentVariable("BRIVETOR_PERSISTENT", Path.Combine(Path.GetTempPath(), "brivetor-tests-" + Guid.NewGuid().ToString("N")));
        Environment.SetEnvironmentVariable("BRIVETOR_COS_FOLDER", Path.Combine(Path.GetTempPath(), "brivetor-cos-" + Guid.NewGuid().ToString("N")));
    }

    public GameFixture()
    {
        int before = EngineHost.ErrorCount;
        Game.Start();
        LoginAtBoot = WaitFor(() => Scene?.GetWindowController<LoginUIController>(), 20f);
        LoginShownAtBoot = LoginAtBoot != null && LoginAtBoot.IsActive;
        ScreenAtBoot = Game.Screen();
        BootErrors = EngineHost.ErrorCount - before;
    }

    public static UIScene Scene => GUIManager.Instance?.UISceneObject;

    /// <summary>The main screen, logging in first where the game stands at the login screen.</summary>
    public static MainUIController AtMain()
    {
        if (Scene?.GetWindowController<LoginUIController>() != null)
        {
            Game.Tap("m_ButtonWeibo");
        }
        return WaitFor(() => Scene?.GetWindowController<MainUIController>() is MainUIController m && m.IsActive ? m : null, 30f);
    }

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
}

[CollectionDefinition("game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}

/// <summary>Runs a class's tests in the order of their names.</summary>
public class ByNameOrderer : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
    }
}
