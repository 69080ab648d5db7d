using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Per-bundle version record; intVer starts at 100 here but new build entries start at 300.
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

public class ResMapInfo
{
    public List<string> resLst = new List<string>();

    public string bundleName = string.Empty;

    public ResMapInfo()
    {
    }
}

/// <summary>
/// Serialized to VerInfo.xml: bundle versions plus which asset paths each bundle holds.
/// </summary>
public class ResVersion
{
    public List<VersionInfo> verInfos = new List<VersionInfo>();

    public List<ResMapInfo> mapInfos = new List<ResMapInfo>();

    private static string GetBuildPath()
    {
        string str = Application.dataPath + "/StreamingAssets/ResAssetBundle/";
        return str;
    }

    /// <summary>
    /// Reads every .manifest in the bundle folder, bumps a bundle's intVer when its CRC changes,
    /// drops entries for bundles no longer present, writes both XML copies, then the per-story
    /// files.
    /// </summary>
    public void Build_BuildVersion()
    {
        this.mapInfos.Clear();
        List<string> strs = new List<string>();
        string dataPath = Application.dataPath + "/StreamingAssets/ResAssetBundle/";
        DirectoryInfo directoryInfo = new DirectoryInfo(dataPath);
        FileInfo[] files = directoryInfo.GetFiles();
        for (int i = 0; i < (int)files.Length; i++)
        {
            string name = files[i].Name;
            // "a.manifest" gives bundle name "a"; .meta sidecar files are skipped.
            if (name.Contains(".manifest") && !name.Contains(".meta"))
            {
                int num = name.IndexOf(".manifest");
                string str = name.Substring(0, num);
                strs.Add(str);
                using StreamReader streamReader = File.OpenText(string.Concat(dataPath, name));
                string str1 = streamReader.ReadLine();
                bool flag = false;
                while (str1 != null)
                {
                    // Substring(0, 4) throws on any line shorter than 4 characters, and the Assets
                    // check below on lines shorter than 7.
                    if (str1.Substring(0, 4).Equals("CRC:"))
                    {
                        string str2 = str1.Substring(4);
                        str2 = str2.Trim();
                        VersionInfo verInfo = this.GetVerInfo(str);
                        if (verInfo == null)
                        {
                            this.NewVerInfo(str, str2);
                        }
                        else
                        {
                            if (!verInfo.crc.Equals(str2))
                            {
                                verInfo.intVer++;
                                verInfo.crc = str2;
                            }
                            // Older entries are raised to at least 300, matching new ones; e.g.
                            // 120 becomes 300, and a CRC change then gives 301.
                            if (verInfo.intVer < 300)
                            {
                                verInfo.intVer = 300;
                            }
                        }
                    }
                    if (this.Build_NeedMap(str))
                    {
                        // Asset paths are the "- " lines right after "Assets:"; the first line
                        // after that list stops reading, so later CRC lines are not seen.
                        if (!flag)
                        {
                            string str3 = str1.Substring(0, 7);
                            if (str3.Equals("Assets:"))
                            {
                                flag = true;
                            }
                        }
                        else if (!str1.Substring(0, 2).Equals("- "))
                        {
                            break;
                        }
                        else
                        {
                            string str4 = str1.Substring(2);
                            this.Build_AddResMap(str, str4);
                        }
                    }
                    str1 = streamReader.ReadLine();
                }
            }
        }
        // Index advances only when an entry is kept, because RemoveAt shifts later items down.
        int j = 0;
        while (j < this.verInfos.Count)
        {
            string str5 = this.verInfos[j].bundleName;
            if (strs.Contains(str5))
            {
                j++;
                continue;
            }
            this.verInfos.RemoveAt(j);
        }
        int k = 0;
        while (k < this.mapInfos.Count)
        {
            string str6 = this.mapInfos[k].bundleName;
            if (strs.Contains(str6))
            {
                k++;
                continue;
            }
            this.mapInfos.RemoveAt(k);
        }
        // One copy in StreamingAssets for bundles and one under Resources for built-in loading.
        Mediator.SerializerObject(dataPath + "VerInfo.xml", this);
        Mediator.SerializerObject(Application.dataPath + "/Resources/VerInfo.xml", this);
        SplitStoryAB();
    }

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
        versionInfo.intVer = 300;
        this.verInfos.Add(versionInfo);
    }

    public static ResVersion Build_LoadResVersion()
    {
        string buildPath = GetBuildPath() + "VerInfo.xml";
        if (File.Exists(buildPath))
        {
            object obj = Mediator.DeSerializerObjectFromAsset(buildPath, typeof(ResVersion));
            return obj as ResVersion;
        }
        return new ResVersion();
    }

    public static ResVersion Run_LoadResVersion()
    {
        string buildPath = GetBuildPath() + "VerInfo.xml";
        if (File.Exists(buildPath))
        {
            object obj = Mediator.DeSerializerObjectFromAsset(buildPath, typeof(ResVersion));
            return obj as ResVersion;
        }
        return new ResVersion();
    }

    public void Run_Save()
    {
    }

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
        // Unknown bundles report version 1, below any value the build writes.
        return 1;
    }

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
    /// shaders, materials and bundles named "raw_..." get no asset map; "raw_" alone, at 4
    /// characters, is still mapped.
    /// </summary>
    private bool Build_NeedMap(string bundleName)
    {
        string[] strArrays = new string[] { "shaders", "materials" };
        for (int i = 0; i < (int)strArrays.Length; i++)
        {
            if (strArrays[i].Equals(bundleName))
            {
                return false;
            }
        }
        if (bundleName.Length > 4)
        {
            string str = bundleName.Substring(0, 4);
            if (str.Equals("raw_"))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Every mapped asset is registered at High LOD with an empty third argument.
    /// </summary>
    public void Run_GenMap(ref ResNameMapper.MapperLoaderInterface map)
    {
        int count = this.mapInfos.Count;
        for (int i = 0; i < count; i++)
        {
            ResMapInfo item = this.mapInfos[i];
            List<string> resLst = item.resLst;
            int num = resLst.Count;
            for (int j = 0; j < num; j++)
            {
                string str = resLst[j];
                map.Add(str, item.bundleName, string.Empty, ResNameMapper.ResLod.High);
            }
        }
    }

    public List<string> GetAllAssets(string bundleName)
    {
        int count = this.mapInfos.Count;
        for (int i = 0; i < count; i++)
        {
            ResMapInfo item = this.mapInfos[i];
            if (item.bundleName.Equals(bundleName))
            {
                // Returns the stored list itself, so caller changes affect this object; null if
                // the bundle is unknown.
                return item.resLst;
            }
        }
        return null;
    }

    /// <summary>
    /// Story key is the bundle name from "story" on, e.g. "ui_story2" gives "story2" and the file
    /// VerInfostory2.xml.
    /// </summary>
    public void SplitStoryAB()
    {
        List<string> strs = new List<string>();
        for (int i = 0; i < this.verInfos.Count; i++)
        {
            string str = this.verInfos[i].bundleName;
            int num = str.IndexOf("story");
            if (num > -1)
            {
                string str1 = str.Substring(num);
                if (!strs.Contains(str1))
                {
                    strs.Add(str1);
                }
            }
        }
        for (int j = 0; j < strs.Count; j++)
        {
            string str2 = strs[j];
            ResVersion resVersion = this.FilterRes(str2);
            string str3 = "VerInfo" + str2 + ".xml";
            string buildPath = GetBuildPath() + str3;
            Mediator.SerializerObject(buildPath, resVersion);
            Mediator.SerializerObject(Application.dataPath + "/Resources/" + str3, resVersion);
        }
    }

    /// <summary>
    /// Copies the lists, but the VersionInfo and ResMapInfo items are shared with this object.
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
    /// Keeps bundles without "story" in the name plus those whose story key matches storyName
    /// exactly.
    /// </summary>
    private void ClearNames(string storyName)
    {
        int i = 0;
        while (i < this.verInfos.Count)
        {
            string str = this.verInfos[i].bundleName;
            int num = str.IndexOf("story");
            string empty = string.Empty;
            if (num > -1)
            {
                empty = str.Substring(num);
            }
            if (num <= -1 || empty.Equals(storyName))
            {
                i++;
                continue;
            }
            this.verInfos.RemoveAt(i);
        }
        int j = 0;
        while (j < this.mapInfos.Count)
        {
            string str1 = this.mapInfos[j].bundleName;
            int num1 = str1.IndexOf("story");
            string str2 = string.Empty;
            if (num1 > -1)
            {
                str2 = str1.Substring(num1);
            }
            if (num1 <= -1 || str2.Equals(storyName))
            {
                j++;
                continue;
            }
            this.mapInfos.RemoveAt(j);
        }
    }

    /// <summary>
    /// Names bundles in diff that are missing here or have a different CRC; bundles present only
    /// here are not listed.
    /// </summary>
    public List<string> GetDiffLst(ResVersion diff)
    {
        List<VersionInfo> verInfos = this.verInfos;
        List<VersionInfo> versionInfos = diff.verInfos;
        List<string> strs = new List<string>();
        for (int i = 0; i < versionInfos.Count; i++)
        {
            VersionInfo item = versionInfos[i];
            VersionInfo verInfo = this.GetVerInfo(item.bundleName);
            if (verInfo == null || !verInfo.crc.Equals(item.crc))
            {
                strs.Add(item.bundleName);
            }
        }
        return strs;
    }
}
