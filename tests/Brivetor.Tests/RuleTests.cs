/*
 * Checks, with the game's own classes, two rules the jobs lean on: the connection drops a repeated
 * request, and view nodes that share a name are grouped.
 */
using System.Collections.Generic;
using brivetor;
using Deploy;
using UnityEngine;
using Xunit;

/// <summary>Rules the jobs rest on, through the game's own classes.</summary>
public class RuleTests
{
    static NetMsgInfo Request(int cmd, uint pkgSN)
    {
        Msg msg = new Msg { Head = new MsgHead { Cmd = cmd, PkgSN = pkgSN }, Body = new MsgBody() };
        // The serial number is passed twice, in the header and to NetMsgInfo, so the two always
        // agree.
        return new NetMsgInfo(msg, pkgSN, MsgDiscardScene.None, false, false);
    }

    [Fact]
    public void ARepeatedRequestWithinASecondIsDroppedUnlessItsCommandMayRepeat()
    {
        ConnectHandler connect = new ConnectHandler();

        Assert.True(connect.PushSendMsg(Request(13, 100), false));
        // Serial 101 differs from 100 but command 13 repeats within the second, so the drop goes
        // by command and not by serial.
        Assert.False(connect.PushSendMsg(Request(13, 101), false));
        Assert.True(connect.PushSendMsg(Request(18, 102), false));
        // Command 18 passes twice, so it is one of the commands allowed to repeat.
        Assert.True(connect.PushSendMsg(Request(18, 103), false));
    }

    [Fact]
    public void ViewNodesSharingANameFormAGroupNamedAfterTheirSuffixes()
    {
        AutoCommonUIView view = new GameObject("view").AddComponent<AutoCommonUIView>();
        view.cmptList = new List<CmptInfo>();
        view.sameCmptList = new List<SameCmptInfo>();
        GameObject ok = new GameObject("m_ok");
        GameObject first = new GameObject("m_item_1");
        GameObject second = new GameObject("m_item_2");

        // Names and objects pair by index. "m_item" appears twice, so its objects form a group
        // instead of single entries.
        view.SetUIDictionary(new List<string> { "m_item", "m_ok", "m_item" }, new List<GameObject> { first, ok, second });

        Assert.Same(ok, view.GetUINode("m_ok"));
        // With true, a grouped name finds no single node, so the lookup returns null.
        Assert.Null(view.GetUINode("m_item", true));
        List<CmptInfo> group = view.GetUINodesList("m_item");
        // Each member is named by its object's suffix: "m_item_1" gives "1" and "m_item_2" gives
        // "2".
        Assert.Equal(new[] { "1", "2" }, group.ConvertAll(c => c.CmptName));
        Assert.Same(second, group[1].obj);
    }
}
