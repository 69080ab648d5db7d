using System;
using System.Collections.Generic;
using System.IO;
using brivetor;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public partial class JobTests
{
    static readonly string Notices = Path.Combine(Application.dataPath, "..", "tests", "Brivetor.Tests", "Login", "Notices.json");

    /// <summary>Runs the step with env name set to value, then puts the setting back.</summary>
    static void WithSetting(string name, string value, Action step)
    {
        string before = Environment.GetEnvironmentVariable(name);
        Environment.SetEnvironmentVariable(name, value);
        try
        {
            step();
        }
        finally
        {
            Environment.SetEnvironmentVariable(name, before);
        }
    }

    /// <summary>The URLs the step hands to Application.OpenURL.</summary>
    static List<string> OpenedUrls(Action step)
    {
        List<string> urls = new List<string>();
        Application.LogCallback hook = (msg, trace, type) =>
        {
            if (msg.StartsWith("Application.OpenURL "))
            {
                urls.Add(msg.Substring("Application.OpenURL ".Length));
            }
        };
        Application.logMessageReceived += hook;
        try
        {
            step();
        }
        finally
        {
            Application.logMessageReceived -= hook;
        }
        return urls;
    }

    /// <summary>From the main screen into a chapter, the server answering the start from ServerReplies/Play.</summary>
    static GameUIController StartChapter()
    {
        WithReplies("Play", () => Game.Tap("m_btnBrivetorStart"));
        return GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<GameUIController>() is GameUIController g && g.IsActive ? g : null, 5f);
    }

    static string Selected => EventSystem.current.currentSelectedGameObject?.name;

    [Fact]
    public void J02_TheAgreementRowOpensItsPagesAndShowsTheVersion()
    {
        // The login screen puts its focus on the login button a frame after it shows.
        Game.Wait(1f);
        List<string> urls = OpenedUrls(() =>
        {
            Game.Tap("m_ServerBtn");
            Game.Tap("m_PrivacyBtn");
        });

        Assert.Equal(new[] { Utility.GetTextConfigStringByID(36), Utility.GetTextConfigStringByID(35) }, urls);
        Assert.Contains("m_VersionText: App v", Game.Screen());
    }

    [Fact]
    public void J03b_TheNoticeBeforeLoginShowsAndItsCloseLogsIn()
    {
        GameFixture.AtMain();
        try
        {
            WithSetting("BRIVETOR_NOTICES", Notices, () =>
            {
                // As at boot, the app-update notice is kept by its version, whose closing '#' is left out.
                ApolloWrapper.Notice.GetBeforeNoticeDataForResourceUpate();
                Assert.Equal("新版本已上线。", UpdateManager.Instance.AndroidAppUpdateNoticeMap["1.0.2"]);
                GameNetHandler.Instance.NetWorkChannel.Logout();
                GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<NoticeUIController>(), 10f);
            });
            string screen = Game.Screen();
            Assert.Contains("m_titleText: 停服公告", screen);
            Assert.Contains("m_ContentText: 今晚零点停服维护两小时。", screen);

            // Closing the notice (event 17) logs in with no login tap.
            Game.Tap("m_CloseButton");
            Assert.NotNull(GameFixture.WaitFor(() => Main, 30f));
        }
        finally
        {
            // The handler keeps the last notice for the session.
            ApolloWrapper.Notice.MsgTitle_BeforeLogin = null;
        }
    }

    [Fact]
    public void J23_SettingsInPlaySwitchTheSoundOpenPagesAndLogOut()
    {
        GameFixture.AtMain();
        Assert.NotNull(StartChapter());
        Game.Key(KeyCode.Menu);
        Game.Tap("m_btnSetting");

        Game.Tap("m_toggleMusic");
        Assert.False(MedaiPlayerCtrl.inst.scrMedia.IsMusicOn);
        Assert.True(SoundMgr.Instance.GetAudioSource().mute);
        Assert.Equal("False", PlayerPrefs.GetString("MusicToggle"));
        Game.Tap("m_toggleSound");
        Assert.False(MedaiPlayerCtrl.inst.scrMedia.IsSoundOn);
        Assert.Equal("False", PlayerPrefs.GetString("SoundToggle"));
        Game.Tap("m_toggleMusic");
        Game.Tap("m_toggleSound");
        Assert.False(SoundMgr.Instance.GetAudioSource().mute);
        Assert.Equal("True", PlayerPrefs.GetString("SoundToggle"));
        // The remote's right arrow steps the brightness slider, and the player's brightness follows.
        Slider light = Game.Find("m_sliderLgiht").GetComponent<Slider>();
        float before = light.value;
        Game.Tap("m_sliderLgiht");
        Game.Key(KeyCode.RightArrow);
        Assert.Equal(before + 0.1f, light.value, 3);
        Assert.Equal(light.value, MedaiPlayerCtrl.inst.scrMedia.GetBrightness(), 3);

        List<string> urls = OpenedUrls(() => Game.Tap("m_btnLicence"));
        Assert.Equal(new[] { Utility.GetTextConfigStringByID(37) }, urls);

        // The logout button shown returns to the login screen, and the login works again.
        Game.Tap("m_btnLogoutWechat");
        Assert.NotNull(GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<LoginUIController>(), 10f));
        Assert.True(GameFixture.AtMain().IsActive);
    }

    [Fact]
    public void J25_TheRemoteMovesTheFocusOpensTheBarGoesBackAndAsksToQuit()
    {
        GameFixture.AtMain();
        string first = Selected;
        Game.Key(KeyCode.RightArrow);
        Assert.NotEqual(first, Selected);

        // Back on the main screen asks to quit; the arrows reach Cancel and Back closes the box.
        Game.Key(KeyCode.Escape);
        Assert.Contains("是否确定退出应用？", Game.Screen());
        Game.Key(KeyCode.LeftArrow);
        Assert.Equal("m_ButtonCancel", Selected);
        Game.Key(KeyCode.Escape);
        Assert.DoesNotContain("[MessageBoxUIView", Game.Screen());
        Assert.False(EngineHost.QuitRequested);

        // In play Down opens the bar, the arrows walk it, Back hides it and Back again leaves for the main screen.
        StartChapter();
        Game.Key(KeyCode.DownArrow);
        Assert.True(Game.Find("m_enterbar") != null);
        Assert.Equal("m_StoryLine", Selected);
        Game.Key(KeyCode.RightArrow);
        Assert.Equal("m_noteBtn", Selected);
        Game.Key(KeyCode.Escape);
        Game.Key(KeyCode.Escape);
        Assert.NotNull(Main);
        if (Game.Screen().Contains("[BuyChapterMessageBoxUIView"))
        {
            Game.Key(KeyCode.Escape);
        }
        Assert.DoesNotContain("[BuyChapterMessageBoxUIView", Game.Screen());
    }
}
