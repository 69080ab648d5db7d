/*
 * Keeps, per view id, a list of node names recorded as forbidden, and maps view names to ids using
 * the EAssetID enum names. Names are trimmed and upper-cased both when the map is built and when
 * looked up, so lookups ignore case and surrounding spaces. ReLogin empties the recorded lists but
 * keeps the name map.
 */
using System;
using System.Collections.Generic;
namespace brivetor
{

    public class ViewPermissionDataStore : DataStore
    {
        Dictionary<uint, List<string>> viewPermissionDatas = new Dictionary<uint, List<string>>();
        Dictionary<string, uint> viewNameAndIdMap = new Dictionary<string, uint>();

        public ViewPermissionDataStore() : base(15)
        {
            string[] names = Enum.GetNames(typeof(EAssetID));
            // GetValues and GetNames use the same order, so index i pairs each name with its own
            // value.
            int[] idArray = (int[])Enum.GetValues(typeof(EAssetID));
            for (int i = 0; i < names.Length; i++)
            {
                string tempName = names[i].Trim().ToUpper();
                // If two names fold to the same upper-case form, the first keeps its id.
                if (!viewNameAndIdMap.ContainsKey(tempName))
                {
                    viewNameAndIdMap.Add(tempName, (uint)idArray[i]);
                }
            }
        }

        /// <summary>
        /// An unknown id gets a new empty list, never null; a known id gets the stored list itself.
        /// </summary>
        public List<string> GetViewForbidPermissions(uint viewID)
        {
            List<string> nodeNames;
            if (viewPermissionDatas.TryGetValue(viewID, out nodeNames))
            {
                return nodeNames;
            }
            return new List<string>();
        }

        public void InsertViewPermission(uint viewID, string nodeName)
        {
            List<string> nodeNames;
            if (viewPermissionDatas.TryGetValue(viewID, out nodeNames))
            {
                if (!nodeNames.Contains(nodeName))
                {
                    nodeNames.Add(nodeName);
                }
            }
            else
            {
                nodeNames = new List<string>();
                nodeNames.Add(nodeName);
                viewPermissionDatas.Add(viewID, nodeNames);
            }
        }

        public void InsertViewPermission(string viewName, string nodeName)
        {
            string tempViewName = viewName.Trim().ToUpper();
            uint tempViewId;
            if (viewNameAndIdMap.TryGetValue(tempViewName, out tempViewId))
            {
                InsertViewPermission(tempViewId, nodeName);
            }
            else
            {
                UnityEngine.Debug.LogError("InsertViewPermission viewNameAndIdMap dont contains viewName" + viewName);
            }
        }

        public override void ReLogin()
        {
            viewPermissionDatas.Clear();
        }
    }
}
