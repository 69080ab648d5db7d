using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using brivetor;
using Deploy;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public partial class JobTests
{
    [Fact]
    public void J27_TheGmPanelListsTheServersCommandsRunsOneAndResetLogsOut()
    {
        GameFixture.AtMain();
        Game.Show("m_DebugRoot");
        Game.Tap("m_btnGm");
        // The sample command list (example/replies/11.json): the second row adds coins.
        Assert.Contains("Text: 添加金币", Game.Screen());

        GameServerStandIn.Received.Clear();
        Game.Click("Item_1");
        Assert.Contains("m_Desc_1: 金币数", Game.Screen());
        Game.Type("m_Input_1", "500");
        Game.Tap("m_BtnOk");
        CSReqGMCommand run = GameServerStandIn.Received.Last(m => m.Body.ReqCSGMCommand != null).Body.ReqCSGMCommand;
        Assert.Equal((int)GMCmd.GcAddCoins, run.CmdId);
        Assert.Equal(500, run.Param[0]);

        Game.Tap("m_TimeOut");
        Assert.Contains("当前超时时间为120秒", Game.Screen());

        Game.Tap("m_ResetBtn");
        Assert.NotNull(GameFixture.WaitFor(() => GameFixture.Scene?.GetWindowController<LoginUIController>(), 10f));
        Assert.Contains(GameServerStandIn.Received, m => m.Body.ReqCSRestart != null);
    }

    [Fact]
    public void J28_TwoLogsListedOneUploadedArrivesInTheStorage()
    {
        GameFixture.AtMain();
        string logs = Path.Combine(Application.persistentDataPath, "WriteLog");
        File.WriteAllText(Path.Combine(logs, "brivetor_log_" + DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + "_120000.txt"), "older\r\n");
        // The start runs the storage stand-in on this machine by default, keeping the files in the fixture's folder.
        string storage = Environment.GetEnvironmentVariable("BRIVETOR_COS_FOLDER");
        Game.Show("m_DebugRoot");
        Game.Tap("m_btnLog");
        Assert.NotNull(Game.Find("Item_1"));
        Assert.Null(Game.Find("Item_2"));

        string chosen = Game.Find("Item_1/Text").GetComponent<Text>().text;
        Game.Click("Item_1");
        Game.Tap("m_BtnUpload");
        Assert.Contains("m_content: 上传完成", Game.Screen());
        string arrived = Path.Combine(storage, "0", "YOUR_COS_BUCKET", "log", Login.CurOpenId, Path.GetFileName(chosen));
        Assert.StartsWith(File.ReadAllText(arrived), File.ReadAllText(chosen));
        Game.Tap("m_ButtonOk");
        Game.Tap("m_BtnClose");
        Assert.Null(Game.Find("m_BtnUpload"));
    }

    [Fact]
    public void J28a_ALogOlderThanFiveDaysIsDeletedWhenTheNextLogOpens()
    {
        string logs = Path.Combine(Application.persistentDataPath, "WriteLog");
        string old = Path.Combine(logs, "brivetor_log_" + DateTime.Now.AddDays(-6).ToString("yyyyMMdd") + "_120000.txt");
        string recent = Path.Combine(logs, "brivetor_log_" + DateTime.Now.AddDays(-5).ToString("yyyyMMdd") + "_120000.txt");
        File.WriteAllText(old, "");
        File.WriteAllText(recent, "");

        new LogSave().InitLog();

        Assert.False(File.Exists(old));
        Assert.True(File.Exists(recent));
        File.Delete(recent);
    }

    [Fact]
    public async System.Threading.Tasks.Task J29_TheEditorBuildsAChaptersNodesAndLinesRefreshesAndChecksThem()
    {
        // The editor is a scene of its own and a process holds one game: it runs in a start of its own.
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "example.dll StoryLineEditor")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["BRIVETOR_PERSISTENT"] = Path.Combine(Path.GetTempPath(), "brivetor-editor-" + Guid.NewGuid().ToString("N"));
        // This process's start holds the storage stand-in's port: the editor's start takes a port of its own.
        start.Environment.Remove("BRIVETOR_COS_HOST");
        using (Process editor = Process.Start(start))
        {
            editor.StandardInput.Write("type m_InputField 0\ntap m_Create\ntap m_Update\ntap m_UpdatePrefab\ntap m_CheckData\ntap m_CheckPosPic\nscreen\ntap m_UpdateNodeState\nscreen\nquit\n");
            editor.StandardInput.Close();
            System.Threading.Tasks.Task<string> errors = editor.StandardError.ReadToEndAsync();
            string[] screens = editor.StandardOutput.ReadToEnd().Split("tapped m_UpdateNodeState");
            editor.WaitForExit();

            // The first chapter of the sample story: three big nodes and a small one, linked by lines.
            foreach (string title in new[] { "接头", "追踪", "暴露", "脱身" })
            {
                Assert.Contains("Title: " + title, screens[0]);
            }
            Assert.DoesNotContain("[Exception]", await errors);
            // Locked, the small node shows its other face; big nodes keep theirs.
            Assert.DoesNotContain("Title: 暴露", screens[1]);
            Assert.Contains("Title: 接头", screens[1]);
        }
    }
}
