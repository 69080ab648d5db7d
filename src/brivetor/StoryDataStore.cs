/*
 * Plain data classes for story blocks and chapters, linked to each other by string ids in child
 * and parent lists, plus the record of a played movie's nodes. Blocks and chapters share the
 * parent and chapter id fields, which start at -1 until set. A block can report its ending kind
 * and look up its text by show type.
 */
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
public class StoryBaseInfo
{
    /// <summary>
    /// -1 means not set.
    /// </summary>
    protected int parentID = -1;
    protected int chapterID = -1;

    public void SetParent(int id)
    {
        parentID = id;
    }

    public int GetParentID()
    {
        return parentID;
    }

    public void SetChapterID(int id)
    {
        chapterID = id;
    }

    public int GetChapterID()
    {
        return chapterID;
    }
}

public class StoryBlockInfoContent
{
    public string content;
    public string showType;
}

public class StoryBlockInfo: StoryBaseInfo
{
    public string id;
    public List<string> NodeIDs = new List<string>();
    public string UIContentIndex;
    public string BlockType;		
    public bool CanReplay;
    public bool IsRoot;
    public List<string> Childs = new List<string>();
    public bool SplitChapterFlag;
    public string ChapterLabel;
    public string GroupFlag;
    public string ExcelID;
    public List<StoryBlockInfoContent> contentLst = new List<StoryBlockInfoContent>();
    public string ChapterImage;
    public bool IsSpecial;
    public int sortIndex;
    public bool IsChapterEnd;            //是否是章节结尾  抛弃
    public bool IsPlayPassed;
    public string BlockWeight;
    public string FirstNode;             //跳过第一个处理 
    public string EditorFlag;		   //waypoint I groupstart E end  N normal
    public int cx;
    public int cy;
    public string cfg;

    /// <summary>
    /// The checks run in order, so "NodeEndEntire" always gives TotalEnd. Otherwise IsPlayPassed
    /// gives GeEnd even when BlockType is "NodeEnd", and only "NodeEnd" without it gives BeEnd.
    /// </summary>
    public EndType GetEndType()
    {
        EndType endType = EndType.Normal;
        if (BlockType == "NodeEndEntire")
            endType = EndType.TotalEnd;
        else if (IsPlayPassed)
            endType = EndType.GeEnd;
        else if (BlockType == "NodeEnd")
            endType = EndType.BeEnd;

        return endType;
    }

    public string GetContentByType(string showType)
    {
        // The first entry with a matching showType wins; no match logs an error and returns an
        // empty string.
        foreach (StoryBlockInfoContent blockInfoContent in contentLst)
        {
            if (blockInfoContent.showType.Equals(showType))
            {
                return blockInfoContent.content;
            }
        }
        Debug.LogError("GetContentByType showType:"+ showType);
        return string.Empty;
    }
}

public class StoryChapterInfo: StoryBaseInfo
{
    public string ChapterImage;
    public string ChapterLabel;
    public string GroupFlag;
    public string id;
    public List<string> childs = new List<string>();
    public List<string> parents = new List<string>();
    public List<StoryBlockInfo> data = new List<StoryBlockInfo>();
}

public class LoginNodeInfo
{
    public int uid;  
}
/// <summary>
/// 剧情通过的ｉｄ
/// </summary>
public class LogicInfo
{
    public string movie_id;
    /// <summary>
    /// Keyed by strings, each mapped to a LoginNodeInfo holding a uid.
    /// </summary>
    public Dictionary<string,LoginNodeInfo>  node_map;
}
}
