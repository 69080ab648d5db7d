/*
 * Builds the story-line editor's nodes and the lines that join them inside a scrolling view. The
 * small, big and lock node prefabs and the line prefab are loaded from Resources on first use and
 * kept in static fields that every instance shares. Each create call instantiates one node, puts
 * it under the node container found in Awake, resets its scale, writes a type string and records
 * it. Line calls instantiate a line under the line container and hand it two blocks to link.
 * GetMaxWidth reads the positions of the active nodes back to give a content width of at least
 * 900, and Awake must run before any create, link or width call.
 */
using System.Collections.Generic;
using UnityEngine;
using brivetor;
///-----------------------------------------
/// 剧情关卡里面滑动的界面
///-----------------------------------------

public class StoryLineRectEditorCS : MonoBehaviour
{
    /// <summary>
    /// These prefab caches are static and are assigned through the class name, so the first editor
    /// instance to need a prefab loads it for all the others.
    /// </summary>
    public static GameObject SmallNodePrefab = null;
    public static GameObject BigNodePrefab;
    public static GameObject LockNodePrefab;
    public static GameObject linePrefab;

    public Transform nodeContainer;
    public Transform lineContainer;

    /// <summary>
    /// Every node made through CreateInst is added here; OnDestroy only empties the list and does
    /// not destroy the objects.
    /// </summary>
    private List<GameObject> instCreated = new List<GameObject>();

    public string chapterID = string.Empty;
    public string chapterCount = string.Empty;

    void Awake()
    {
        // Transform.Find returns null when a path is missing, and SetNodeData, GetStoryLine and
        // GetMaxWidth all dereference these containers, so the hierarchy must contain both paths.
        nodeContainer = this.transform.Find("GameObject/NodeContainer");
        lineContainer = this.transform.Find("GameObject/LineContainer");
    }

	void Start ()
    {
	}

    void OnDestroy()
    {
        instCreated.Clear();
    }

    public void SetChapterID(string id)
    {
        this.chapterID = id;
    }

    
    public void SetChapterCount(string cnt)
    {
        this.chapterCount = cnt;
    }

    public StoryBlockData CreateStorySmallNode(object obj = null)
    {
        // If Resources.Load finds nothing or the asset is not a GameObject, the field stays null
        // and the next call tries the load again.
        if (SmallNodePrefab== null)
        {
            StoryLineRectEditorCS.SmallNodePrefab = Resources.Load("Prefabs/UI/StoryLineEditor/StorySmallNode") as GameObject;
        }

        GameObject newInst = CreateInst(SmallNodePrefab, "StorySmallNode",obj);
        
        if (newInst != null)
        {
            return newInst.GetComponent<StoryBlockData>();
        }
        return null;
    }


    public StoryBlockData CreateStoryBigNode(object obj = null)
    {
        obj = GameObject.Find("NodeContainer");

        if (BigNodePrefab == null)
        {
            StoryLineRectEditorCS.BigNodePrefab = Resources.Load("Prefabs/UI/StoryLineEditor/StoryBigNode") as GameObject;
        }

        GameObject newInst = CreateInst(BigNodePrefab, "StoryBigNode",obj);

        if (newInst != null)
        {
            return newInst.GetComponent<StoryBlockData>();
        }

        return null;
    }

    

    public StoryBlockData CreateStoryLockNode(object obj = null)
    {
        obj = GameObject.Find("NodeContainer");

        if (LockNodePrefab == null)
        {
            StoryLineRectEditorCS.LockNodePrefab = Resources.Load("Prefabs/UI/StoryLineEditor/StoryLockNode") as GameObject;
        }

        GameObject newInst = CreateInst(LockNodePrefab, "LockNode",obj);
        

        if (newInst != null)
        {
            return newInst.GetComponent<StoryBlockData>();
        }

        return null;
    }

    private GameObject CreateInst(GameObject prefab, string nodeType,object obj)
    {
        // The instance is created with no parent, so the parent check in SetNodeData always passes
        // and every node ends up under nodeContainer.
        GameObject newInst = GameObject.Instantiate(prefab) as GameObject;

        SetNodeData(newInst, obj,nodeType);

        return newInst;
    }

    private void SetNodeData( GameObject inst, object obj, string nodeType)
    {
        StoryBlockData sbd = inst.GetComponent<StoryBlockData>();
        

        if (inst.transform.parent == null)
        {
            inst.transform.SetParent(this.nodeContainer.transform);
        }

        // SetParent keeps the world transform by default, which changes localScale under a scaled
        // canvas, so scale is reset to one to match the prefab.
        inst.transform.localScale = Vector3.one;
        // The prefab root must carry StoryBlockData; the string written here is "StorySmallNode",
        // "StoryBigNode" or "LockNode" depending on which create method called.
        sbd.nodeType = nodeType;

        instCreated.Add(inst);
    }


    
    private GameObject GetStoryLine()
    {
        GameObject inst = null;

        if (inst == null)
        {
            if (linePrefab == null)
            {
                linePrefab = Resources.Load("Prefabs/UI/StoryLineEditor/StoryLine") as GameObject;
            }
            inst = GameObject.Instantiate(linePrefab) as GameObject;
        }

        

        // Lines live under lineContainer, apart from the nodes, so GetMaxWidth, which scans only
        // nodeContainer, does not count them.
        inst.transform.SetParent(lineContainer.transform);
        inst.transform.localScale = Vector3.one;

        return inst;
    }

    /// <summary>
    /// Creates a line only when the target is a SmallBlock; any other target returns without
    /// creating anything.
    /// </summary>
    public void LinkSmallBlock(StoryBlockData from, StoryBlockData to)
    {
        if (to.blockType == BlockType.SmallBlock)
        {
            GameObject inst = GetStoryLine();
            BlockLine blockLine = inst.GetComponent<BlockLine>();
            // The third argument is the same flag that StoryLineContainer.CreateLine fills with
            // !IsActiveLine.
            blockLine.Link(from, to, true);
        }
    }

    /// <summary>
    /// Always adds one line with the flag false, and for a SmallBlock target a second line between
    /// the same two blocks with the flag true, so such a pair gets two BlockLine objects.
    /// </summary>
    public void LinkBlock(StoryBlockData from, StoryBlockData to)
    {
        GameObject inst = GetStoryLine();
        BlockLine blockLine = inst.GetComponent<BlockLine>();
        blockLine.Link(from, to, false);

        if (to.blockType == BlockType.SmallBlock)
        {
            GameObject inst1 = GetStoryLine();
            BlockLine blockLine1 = inst1.GetComponent<BlockLine>();
            blockLine1.Link(from, to, true);
        }
    }

    public int GetMaxWidth()
    {
        int _minX = 999999999;
        int _maxX = -99999999;

        Transform container = nodeContainer;

        for (var i = 0; i < container.childCount; ++i)
        {
            Transform child = container.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                var r = child.GetComponent<RectTransform>();

                var pos = r.anchoredPosition;

                // The comparison uses the float x, but the stored maximum is truncated toward zero
                // by the int cast.
                if (pos.x > _maxX)
                {
                    _maxX = (int)pos.x;
                }
                if (pos.x < _minX)
                {
                    _minX = (int)pos.x;
                }
            }
        }


        RectTransform containerRectTrans = container.parent.GetComponent<RectTransform>();
        // With active nodes at x 100 and 1200 and the parent at x -150, the width is 1200 + 300 -
        // 150 = 1350. With no active children _maxX keeps its start value, the sum is far below
        // 900, and the 900 floor is returned.
        int tempWidth = _maxX + 300 + (int)containerRectTrans.anchoredPosition.x;
        if (tempWidth < 900)
        {
            tempWidth = 900;
        }

        return tempWidth;
    }
}
