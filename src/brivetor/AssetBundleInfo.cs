/*
 * Describes one asset bundle entry held by AssetBundleConfig: its names, dependency links in both
 * directions, and flags for keeping it in memory and extracting it on first run.
 */
namespace brivetor {
	using System;
	using UnityEngine;
	using System.Collections.Generic;

	[Serializable]
	public class AssetBundleInfo
	{
		public string assetNameWithExt;//带后缀的名称
		public string assetNameWithoutExt;//不带后缀的名称
		public string bundleName;//AssetBundle的名称
		public List<string> dependenciesList = new List<string>();//此AssetBundle依赖的AssetBundle列表
		public List<string> dependedList = new List<string>();//依赖此AssetBundle的AssetBundle列表
		public bool isKeepingInMemory;//是否一直不释放，如果是要一直保存到内存中，加载后不释放
		public bool isNeedsExtractForFirstRun;//是否需要第一次运行的时候从安装目录加载到Local Data
		public int resType;//资源类型
		public int assetType;
		public bool isMainBundle;
		/// <summary>
		/// Has no initializer, unlike the two dependency lists, so an instance made with new starts
		/// with null here.
		/// </summary>
		public List<String> hasContentAssets;
	}
}
