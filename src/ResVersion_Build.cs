/*
 * Builds and queries a version table for asset bundles. Build_BuildVersion reads the manifest
 * files in the bundle folder. It updates each bundle's CRC and version number in verInfos,
 * rebuilds mapInfos from each manifest's asset list, and drops entries for bundles that no longer
 * have a manifest. It then writes the table to two VerInfo.xml files, and SplitStoryAB writes one
 * filtered copy per story suffix. At run time a loaded table answers version lookups, feeds its
 * asset-to-bundle pairs to a name mapper, and compares CRCs with another table to list the bundles
 * that changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// One bundle's last seen manifest CRC and its version number. The number starts at 100 here but is
/// raised to at least 300 whenever Build_BuildVersion touches the entry.
/// </summary>
public class VersionInfo
{
    public string bundleName = string.Empty;

    public string crc = string.Empty;

    public int intVer = 100;

    public VersionInfo()
    {
    }
}

/// <summary>
/// The asset paths a manifest lists under Assets:, grouped by the bundle that contains them.
/// </summary>
public class ResMapInfo
{
    public List<string> resLst = new List<string>();

    public string bundleName = string.Empty;

    public ResMapInfo()
    {
    }
}

public class ResVersion
{
    public List<VersionInfo> verInfos = new List<VersionInfo>();

    public List<ResMapInfo> mapInfos = new List<ResMapInfo>();

    /// <summary>
    /// The folder that Build_BuildVersion scans and writes to; both loaders read VerInfo.xml from
    /// here too.
    /// </summary>
    private static string GetBuildPath()
    {
        return Application.dataPath + "/StreamingAssets/ResAssetBundle/";
    }

    public void Build_BuildVersion()
    {
        // Only mapInfos is rebuilt from scratch; verInfos keeps the entries of the loaded table,
        // so version numbers carry over from one build to the next.
        this.mapInfos.Clear();
        // Names of bundles that have a manifest now, used after the scan to prune stale entries.
        List<string> bundleNames = new List<string>();
        string dataPath = Application.dataPath + "/StreamingAssets/ResAssetBundle/";
        DirectoryInfo directoryInfo = new DirectoryInfo(dataPath);
        FileInfo[] files = directoryInfo.GetFiles();
        for (int i = 0; i < files.Length; i++)
        {
            string name = files[i].Name;
            // Takes files such as name.manifest and skips their .meta companions; the bundle name
            // is everything before .manifest.
            if (name.Contains(".manifest") && !name.Contains(".meta"))
            {
                string bundleName = name.Substring(0, name.IndexOf(".manifest"));
                bundleNames.Add(bundleName);
                using StreamReader streamReader = File.OpenText(string.Concat(dataPath, name));
                string line = streamReader.ReadLine();
                // Becomes true once the Assets: line is seen, so the '- ' lines that follow are
                // read as asset paths.
                bool inAssets = false;
                while (line != null)
                {
                    if (line.Substring(0, 4).Equals("CRC:"))
                    {
                        string crc = line.Substring(4).Trim();
                        VersionInfo verInfo = this.GetVerInfo(bundleName);
                        if (verInfo == null)
                        {
                            this.NewVerInfo(bundleName, crc);
                        }
                        else
                        {
                            // A changed CRC bumps the version by one, then any version below 300
                            // is lifted to 300. An entry at 100 with a new CRC goes to 101 and
                            // ends at 300, while one at 305 with the same CRC stays at 305.
                            if (!verInfo.crc.Equals(crc))
                            {
                                verInfo.intVer++;
                                verInfo.crc = crc;
                            }
                            if (verInfo.intVer < 300)
                            {
                                verInfo.intVer = 300;
                            }
                        }
                    }
                    // Bundles that Build_NeedMap rejects get no asset list, but their CRC line is
                    // still read.
                    if (this.Build_NeedMap(bundleName))
                    {
                        if (!inAssets)
                        {
                            if (line.Substring(0, 7).Equals("Assets:"))
                            {
                                inAssets = true;
                            }
                        }
                        else if (!line.Substring(0, 2).Equals("- "))
                        {
                            // The first line after the asset list that is not a '- ' entry stops
                            // reading this manifest altogether, not just the list.
                            break;
                        }
                        else
                        {
                            this.Build_AddResMap(bundleName, line.Substring(2));
                        }
                    }
                    line = streamReader.ReadLine();
                }
            }
        }
        // Removing at j without advancing keeps the index on the element that slid into that slot;
        // mapInfos is pruned the same way below.
        int j = 0;
        while (j < this.verInfos.Count)
        {
            if (bundleNames.Contains(this.verInfos[j].bundleName))
            {
                j++;
                continue;
            }
            this.verInfos.RemoveAt(j);
        }
        int k = 0;
        while (k < this.mapInfos.Count)
        {
            if (bundleNames.Contains(this.mapInfos[k].bundleName))
            {
                k++;
                continue;
            }
            this.mapInfos.RemoveAt(k);
        }
        // Both copies are written only after pruning, and SplitStoryAB then writes per-story files
        // from the same data.
        Mediator.SerializerObject(dataPath + "VerInfo.xml", this);
        Mediator.SerializerObject(Application.dataPath + "/Resources/VerInfo.xml", this);
        SplitStoryAB();
    }

    /// <summary>
    /// Linear search that returns the first entry with that name, or null when none matches.
    /// </summary>
    private VersionInfo GetVerInfo(string bundleName)
    {
        int count = this.verInfos.Count;
        for (int i = 0; i < count; i++)
        {
            VersionInfo item = this.verInfos[i];
            if (item.bundleName.Equals(bundleName))
            {
                return item;
            }
        }
        return null;
    }

    private void NewVerInfo(string bundleName, string crcStr)
    {
        VersionInfo versionInfo = new VersionInfo();
        versionInfo.bundleName = bundleName;
        versionInfo.crc = crcStr;
        // New bundles start at 300, the same floor that existing entries are raised to.
        versionInfo.intVer = 300;
        this.verInfos.Add(versionInfo);
    }

    /// <summary>
    /// Falls back to an empty table when no VerInfo.xml exists yet, so a first build creates every
    /// entry fresh. The as cast yields null if the file doesn't hold a ResVersion.
    /// </summary>
    public static ResVersion Build_LoadResVersion()
    {
        string buildPath = GetBuildPath() + "VerInfo.xml";
        if (File.Exists(buildPath))
        {
            return Mediator.DeSerializerObjectFromAsset(buildPath, typeof(ResVersion)) as ResVersion;
        }
        return new ResVersion();
    }

    /// <summary>
    /// Reads the same path as Build_LoadResVersion and uses the same fallback.
    /// </summary>
    public static ResVersion Run_LoadResVersion()
    {
        string buildPath = GetBuildPath() + "VerInfo.xml";
        if (File.Exists(buildPath))
        {
            return Mediator.DeSerializerObjectFromAsset(buildPath, typeof(ResVersion)) as ResVersion;
        }
        return new ResVersion();
    }

    public void Run_Save()
    {
    }

    /// <summary>
    /// Unknown bundles report 1, below the 300 floor that Build_BuildVersion applies.
    /// </summary>
    public int GetVerNum(string bundleName)
    {
        int count = this.verInfos.Count;
        for (int i = 0; i < count; i++)
        {
            VersionInfo item = this.verInfos[i];
            if (item.bundleName.Equals(bundleName))
            {
                return item.intVer;
            }
        }
        return 1;
    }

    /// <summary>
    /// Adds the path to the bundle's existing entry unless it is already there, or creates a new
    /// entry. Each bundle therefore has one ResMapInfo with no duplicate paths.
    /// </summary>
    private void Build_AddResMap(string bundleName, string resPath)
    {
        int count = this.mapInfos.Count;
        for (int i = 0; i < count; i++)
        {
            ResMapInfo item = this.mapInfos[i];
            if (item.bundleName.Equals(bundleName))
            {
                if (!item.resLst.Contains(resPath))
                {
                    item.resLst.Add(resPath);
                }
                return;
            }
        }
        ResMapInfo resMapInfo = new ResMapInfo();
        resMapInfo.bundleName = bundleName;
        resMapInfo.resLst.Add(resPath);
        this.mapInfos.Add(resMapInfo);
    }

    /// <summary>
    /// Excludes the shaders and materials bundles, and names longer than four characters that start
    /// with raw_. A bundle named exactly raw_ is still mapped.
    /// </summary>
    private bool Build_NeedMap(string bundleName)
    {
        string[] unmappedBundles = new string[] { "shaders", "materials" };
        for (int i = 0; i < unmappedBundles.Length; i++)
        {
            if (unmappedBundles[i].Equals(bundleName))
            {
                return false;
            }
        }
        if (bundleName.Length > 4)
        {
            if (bundleName.Substring(0, 4).Equals("raw_"))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Registers every asset path with the bundle that holds it, passing an empty string and the
    /// High LOD for each one.
    /// </summary>
    public void Run_GenMap(ref ResNameMapper.MapperLoaderInterface map)
    {
        int count = this.mapInfos.Count;
        for (int i = 0; i < count; i++)
        {
            ResMapInfo item = this.mapInfos[i];
            List<string> resLst = item.resLst;
            for (int j = 0; j < resLst.Count; j++)
            {
                map.Add(resLst[j], item.bundleName, string.Empty, ResNameMapper.ResLod.High);
            }
        }
    }

    /// <summary>
    /// Returns the stored list itself, so a caller's changes alter this table. Returns null when
    /// the bundle has no map entry.
    /// </summary>
    public List<string> GetAllAssets(string bundleName)
    {
        int count = this.mapInfos.Count;
        for (int i = 0; i < count; i++)
        {
            ResMapInfo item = this.mapInfos[i];
            if (item.bundleName.Equals(bundleName))
            {
                return item.resLst;
            }
        }
        return null;
    }

    /// <summary>
    /// The story key is the bundle name from its first "story" onward. For example, ui_story2 and
    /// fx_story2 both give story2, which produces one VerInfostory2.xml in each of the two folders.
    /// </summary>
    public void SplitStoryAB()
    {
        List<string> storyNames = new List<string>();
        for (int i = 0; i < this.verInfos.Count; i++)
        {
            string bundleName = this.verInfos[i].bundleName;
            int storyIndex = bundleName.IndexOf("story");
            if (storyIndex > -1)
            {
                string storyName = bundleName.Substring(storyIndex);
                if (!storyNames.Contains(storyName))
                {
                    storyNames.Add(storyName);
                }
            }
        }
        for (int j = 0; j < storyNames.Count; j++)
        {
            ResVersion resVersion = this.FilterRes(storyNames[j]);
            string fileName = "VerInfo" + storyNames[j] + ".xml";
            Mediator.SerializerObject(GetBuildPath() + fileName, resVersion);
            Mediator.SerializerObject(Application.dataPath + "/Resources/" + fileName, resVersion);
        }
    }

    /// <summary>
    /// The copy shares the same VersionInfo and ResMapInfo objects; only the lists are new, so
    /// ClearNames removes entries from the copy without touching this table's lists.
    /// </summary>
    public ResVersion FilterRes(string storyName)
    {
        ResVersion resVersion = new ResVersion();
        resVersion.verInfos.AddRange(this.verInfos);
        resVersion.mapInfos.AddRange(this.mapInfos);
        resVersion.ClearNames(storyName);
        return resVersion;
    }

    /// <summary>
    /// Keeps bundles with no "story" in their name, plus those whose story suffix equals storyName.
    /// With story2, common and ui_story2 stay while ui_story3 is removed.
    /// </summary>
    private void ClearNames(string storyName)
    {
        int i = 0;
        while (i < this.verInfos.Count)
        {
            string bundleName = this.verInfos[i].bundleName;
            int storyIndex = bundleName.IndexOf("story");
            string bundleStory = string.Empty;
            if (storyIndex > -1)
            {
                bundleStory = bundleName.Substring(storyIndex);
            }
            if (storyIndex <= -1 || bundleStory.Equals(storyName))
            {
                i++;
                continue;
            }
            this.verInfos.RemoveAt(i);
        }
        int j = 0;
        while (j < this.mapInfos.Count)
        {
            string bundleName = this.mapInfos[j].bundleName;
            int storyIndex = bundleName.IndexOf("story");
            string bundleStory = string.Empty;
            if (storyIndex > -1)
            {
                bundleStory = bundleName.Substring(storyIndex);
            }
            if (storyIndex <= -1 || bundleStory.Equals(storyName))
            {
                j++;
                continue;
            }
            this.mapInfos.RemoveAt(j);
        }
    }

    /// <summary>
    /// Lists bundles in diff whose CRC differs from this table's or that this table lacks; bundles
    /// found only in this table are not reported.
    /// </summary>
    public List<string> GetDiffLst(ResVersion diff)
    {
        List<string> diffNames = new List<string>();
        for (int i = 0; i < diff.verInfos.Count; i++)
        {
            VersionInfo item = diff.verInfos[i];
            VersionInfo verInfo = this.GetVerInfo(item.bundleName);
            if (verInfo == null || !verInfo.crc.Equals(item.crc))
            {
                diffNames.Add(item.bundleName);
            }
        }
        return diffNames;
    }
}
