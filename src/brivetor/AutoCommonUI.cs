/*
 * Indexes named UI nodes for lookup by name. SetUIDictionary builds cmptList and sameCmptList from
 * parallel lists of names and objects. The first repeat of a name moves the earlier plain entry
 * into a new group, and later repeats are appended to that group. The getters scan these lists
 * linearly for exact name matches. GetBtnList caches the view's Selectables, and
 * InitializeComponent hands the view to every CUIComponent in a hierarchy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    [System.Serializable]
    public class CmptInfo
    {
        public string CmptName;
        public GameObject obj;

        public CmptInfo(string CmptName, GameObject obj)
        {
            this.CmptName = CmptName;
            this.obj = obj;
        }
    }

    [System.Serializable]
    public class SameCmptInfo
    {
        public string sameCmptName;
        /// <summary>
        /// Group members are named by the part of their object name after the first underscore at
        /// index 2 or later.
        /// </summary>
        public List<CmptInfo> sameListCmpt;
    }

    public class AutoCommonUIView : UIWindow
    {
        public List<CmptInfo> cmptList;
        public List<SameCmptInfo> sameCmptList;

        public List<Selectable> buttonList = new List<Selectable>();

        /// <summary>
        /// listNodes must be at least as long as listName. An empty listName returns before
        /// clearing, so the previous lists stay intact. Tracing names Item, Item, Item with objects
        /// Item_1, Item_2, Item_3: the first becomes a plain entry Item. The second finds that
        /// entry, renames it 1, adds group Item holding 1 and 2, and removes it from cmptList. The
        /// third finds the group and appends 3.
        /// </summary>
        public void SetUIDictionary(List<string> listName, List<GameObject> listNodes)
        {
            if (listName.Count <= 0)
            {
                return;
            }

            cmptList.Clear();
            sameCmptList.Clear();

            for (int i = 0; i < listName.Count; i++)
            {
                // Passing true keeps these lookups from logging when a name is not found yet,
                // which is the normal case while building.
                List<CmptInfo> sameListComponets = GetUINodesList(listName[i], true);

                if (sameListComponets != null)
                {
                    string nodeName = GetSubNameBySameNode(listNodes[i].name);
                    CmptInfo CmptInfo = new CmptInfo(nodeName, listNodes[i]);

                    sameListComponets.Add(CmptInfo);
                }
                else
                {
                    CmptInfo hasGetCmpt = GetUINodeInfo(listName[i], true);
                    if (hasGetCmpt != null)
                    {
                        //sameCmptName = subname1_subname2
                        string node = GetSubNameBySameNode(hasGetCmpt.obj.name);
                        hasGetCmpt.CmptName = node;

                        string nodeName = GetSubNameBySameNode(listNodes[i].name);
                        CmptInfo CmptInfo = new CmptInfo(nodeName, listNodes[i]);

                        SameCmptInfo sameCmptInfo = new SameCmptInfo();
                        sameCmptInfo.sameCmptName = listName[i];
                        sameCmptInfo.sameListCmpt = new List<CmptInfo>();
                        sameCmptInfo.sameListCmpt.Add(hasGetCmpt);
                        sameCmptInfo.sameListCmpt.Add(CmptInfo);
                        sameCmptList.Add(sameCmptInfo); //Att_GeneralAttLabel@Att_General_Add

                        cmptList.Remove(hasGetCmpt);
                    }
                    else
                    {
                        CmptInfo CmptInfo = new CmptInfo(listName[i], listNodes[i]);
                        cmptList.Add(CmptInfo);
                    }
                }

            }
        }

        /// <summary>
        /// Returns the text after the first underscore at index 2 or later: Item_2 gives 2, and
        /// button_1_1_1 gives 1_1_1. Without such an underscore, the name is returned unchanged and
        /// an error is logged; a name shorter than two characters makes IndexOf throw.
        /// </summary>
        private string GetSubNameBySameNode(string name)
        {
            //不能用lastIndexOf 以为有bitton_1_1_1 ==> 1_1_1
            //found first index of _
            if (name.IndexOf("_", 2) != -1)
            {
                name = name.Substring(name.IndexOf("_", 2) + 1);
            }
            else
            {
                Debug.LogError("error!!! node with the same name = " + name);
            }

            return name;
        }

        public GameObject GetUINode(string nodeName, bool isEditor = false)
        {
            // An empty cache or empty name logs an error even when isEditor is true.
            if (cmptList == null || cmptList.Count == 0 || string.IsNullOrEmpty(nodeName))
            {
                Debug.LogError("AutoCommonUIView cmptList is null");
                return null;
            }

            // Searches only plain entries and returns the first exact match; grouped names are
            // found through GetUINodesList.
            for (int i = 0; i < cmptList.Count; i++)
            {
                if (cmptList[i].CmptName.Equals(nodeName))
                {
                    return cmptList[i].obj;
                }
            }

            if (!isEditor)
            {
                Debug.LogWarning(string.Format("node-name: {0} error! please check!!!", nodeName));
            }

            return null;
        }

        public Button GetUINodeBtn(string nodeName, bool isEditor = false)
        {
            GameObject node = GetUINode(nodeName, isEditor);

            if (node != null)
            {
                return node.GetComponent<Button>();
            }

            return null;
        }

        public Text GetUINodeText(string nodeName, bool isEditor = false)
        {
            GameObject node = GetUINode(nodeName, isEditor);

            if (node != null)
            {
                return node.GetComponent<Text>();
            }
            else
            {
                // Unlike the other getters, this one logs an error on a miss regardless of
                // isEditor.
                Debug.LogError("GetUINodeText is null ========" + nodeName);
            }

            return null;
        }

        public T GetUINodeCmp<T>(string nodeName, bool isEditor = false) where T : Component
        {
            GameObject node = GetUINode(nodeName, isEditor);

            if (node != null)
            {
                return node.GetComponent<T>();
            }

            return null;
        }

        public CmptInfo GetUINodeInfo(string nodeName, bool isEditor = false)
        {
            if (cmptList == null || cmptList.Count == 0)
            {
                return null;
            }

            for (int i = 0; i < cmptList.Count; i++)
            {
                if (cmptList[i].CmptName.Equals(nodeName))
                {
                    return cmptList[i];
                }
            }

            if (!isEditor)
            {
                Debug.LogError(string.Format("GetUINodeInfo: {0} error! please check!!!", nodeName));
            }

            return null;
        }

        public List<CmptInfo> GetUINodesList(string nodeListName, bool isEditor = false)
        {
            if (sameCmptList == null || sameCmptList.Count == 0)
            {
                return null;
            }

            for (int i = 0; i < sameCmptList.Count; i++)
            {
                if (sameCmptList[i].sameCmptName.Equals(nodeListName))
                {
                    return sameCmptList[i].sameListCmpt;
                }
            }

            if (!isEditor)
            {
                Debug.LogError(string.Format("node-name: {0} error! please check!!!", nodeListName));
            }

            return null;
        }

        /// <summary>
        /// Finds a member by its suffix name inside the group with the given shared name; for
        /// example, group Item and name 2 returns Item_2's object.
        /// </summary>
        public GameObject GetUINodesList(string nodeListName, string nodeName, bool isEditor = false)
        {

            if (sameCmptList == null || sameCmptList.Count == 0)
            {
                return null;
            }

            for (int i = 0; i < sameCmptList.Count; i++)
            {
                if (sameCmptList[i].sameCmptName.Equals(nodeListName))
                {
                    for (int j = 0; j < sameCmptList[i].sameListCmpt.Count; j++)
                    {
                        if (sameCmptList[i].sameListCmpt[j].CmptName.Equals(nodeName))
                        {
                            return sameCmptList[i].sameListCmpt[j].obj;
                        }
                    }

                }
            }

            if (!isEditor)
            {
                Debug.LogError(string.Format("nodeListName {0}, node-name: {1} error! please check!!!", nodeListName, nodeName));
            }

            return null;
        }

        /// <summary>
        /// reFind true fills the cache with enabled Selectables under this object, inactive ones
        /// included, but only when the cache is empty, and returns the live list. reFind false
        /// returns a copy and empties the cache, so the next reFind true call searches the
        /// hierarchy again.
        /// </summary>
        public List<Selectable> GetBtnList(bool reFind)
        {
            GameObject UIView = this.gameObject;

            if (this.gameObject != null && reFind && buttonList.Count == 0)
            {
                Selectable[] buttons = UIView.GetComponentsInChildren<Selectable>(true);
                foreach (Selectable button in buttons)
                {
                    if (button.enabled == true)
                    {
                        buttonList.Add(button);
                    }
                }
            }

            if (!reFind)
            {
                List<Selectable> retList = new List<Selectable>(buttonList);
                buttonList.Clear();
                return retList;
            }
            else
            {
                return buttonList;
            }

        }

        /// <summary>
        /// Walks the hierarchy depth-first, calling Initialize on a node's CUIComponents before
        /// visiting its children in index order.
        /// </summary>
        public override void InitializeComponent(GameObject root)
        {
            CUIComponent[] CUIs = root.GetComponents<CUIComponent>();

            if (CUIs != null && CUIs.Length > 0)
            {
                for (int i = 0; i < CUIs.Length; i++)
                {
                    CUIs[i].Initialize(this);
                }
            }

            //遍历子节点
            for (int i = 0; i < root.transform.childCount; i++)
            {
                InitializeComponent(root.transform.GetChild(i).gameObject);
            }
        }
    }
}
