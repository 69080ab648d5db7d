/*
 * Keeps bundle entries in a serialized list for storage and a non-serialized dictionary keyed by
 * file name with extension for lookup. ListToDictionary rebuilds the map from the list, and Init
 * rebuilds the list from the map.
 */
namespace brivetor
{
	using System;
	using UnityEngine;
	using System.Collections.Generic;


		[Serializable]
		public class AssetBundleConfig : ScriptableObject
		{
			public List<AssetBundleInfo> bundleList = new List<AssetBundleInfo>();

			/// <summary>
			/// Not serialized, so after loading it stays empty until ListToDictionary runs.
			/// </summary>
			[NonSerialized]
			public Dictionary<string,AssetBundleInfo> bundleMap = new Dictionary<string, AssetBundleInfo>();

			public void Init()
			{
				bundleList.Clear();
				foreach(KeyValuePair<string,AssetBundleInfo> kv in bundleMap)
				{
					bundleList.Add(kv.Value);
				}
			}

			public void ListToDictionary()
			{
				bundleMap.Clear();
				for(int i = 0;i<bundleList.Count;i++)
				{
					// On duplicate names the first list entry wins; later ones stay in the list
					// but are left out of the map.
					if(!bundleMap.ContainsKey(bundleList[i].assetNameWithExt))
						bundleMap.Add(bundleList[i].assetNameWithExt,bundleList[i]);
				}
			}

			public void Clear()
			{
				bundleList.Clear();
				bundleMap.Clear();
			}
		}
	
}
