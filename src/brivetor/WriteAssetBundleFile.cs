/*
 * Writes text dumps of asset bundle configuration and resource manager state as tagged, XML-like
 * text. DumpAssetBundleConfig builds a timestamped file name, opens a UTF-8 file and hands the
 * writer to _DumpAssetBundleConfig. The private _Dump helpers each write one section, reading
 * either ResourcesMgr.Instance or a collection passed in. Each helper returns without writing when
 * given a null writer. Tag names are taken as they are from asset names, bundle names and pool
 * keys.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;

using System;
using System.Diagnostics;

namespace brivetor
{
    /// <summary>
    /// Pool的文本档写入器
    /// </summary>
    public class WriteAssetBundleFile
    {
        public WriteAssetBundleFile()
        {
        }

        /// <summary>
        /// 导出bundle依赖关系配置到文件
        /// </summary>
        public static void DumpAssetBundleConfig(AssetBundleConfig bundleConfig)
        {
            try
            {
                string stringOfPath = null;

                // The path is resolved one level above Application.dataPath. The android folder
                // must already exist, because FileStream does not create directories, and the
                // resulting exception ends in the catch below.
                stringOfPath = Application.dataPath + "/../PersistentData/android";
                // DateTime.Now is formatted by the current culture. The milliseconds since startup
                // tell apart dumps made within the same second.
                string fileTitle = "AssetBundleConfig_" + System.DateTime.Now + "_" + (int)(Time.realtimeSinceStartup * 1000) + "_d.txt";
                //去除不合法字符
                fileTitle = fileTitle.Replace(" ", "_");
                // Backslashes, slashes and colons from the culture's date and time format become
                // underscores, as spaces did; any other characters in that format are kept.
                fileTitle = fileTitle.Replace("\\", "_");
                fileTitle = fileTitle.Replace("/", "_");
                fileTitle = fileTitle.Replace(":", "_");

                // FileMode.Create replaces any file with the same name. Encoding.UTF8 makes
                // StreamWriter start the new file with a byte order mark.
                StreamWriter stream = new StreamWriter(new FileStream(stringOfPath + "/" + fileTitle, FileMode.Create), System.Text.Encoding.UTF8);

                _DumpAssetBundleConfig(stream, bundleConfig);
                
                // Flush and Close push buffered text to disk; without them the file could end cut
                // short.
                stream.Flush();

                stream.Close();
            }
            catch (Exception e)
            {
                // Any failure, including a missing folder or a null config, is logged with the
                // exception and not rethrown, so the caller never sees it.
                Debug.LogError("ResourceMgr.DumpResMgr: " + e);
            }
        }

        //导出文件内容
        private static void _DumpAssetBundleConfig(StreamWriter stream, AssetBundleConfig bundleConfig)
        {
            if (null == stream) return;

            string stringOfMemberName = string.Empty;
      
            // The root tags and the blank line are written even when bundleList is empty, giving
            // an empty ResPool section.
            stream.WriteLine("<" + "ResPool" + ">");

            stream.WriteLine(" ");

            // Each asset becomes an element named by assetNameWithExt, with six attribute lines.
            // Optional Needs and Needed blocks follow, each listing its names on one line; an
            // empty list writes no block.
            foreach (var pair in bundleConfig.bundleList)
            {
                stream.WriteLine("    " + "<" + pair.assetNameWithExt + ">");
                stream.WriteLine("        " + "<" + "AssetNameWithoutExt" + " value=\"" + pair.assetNameWithoutExt + "\"/>");
                stream.WriteLine("        " + "<" + "AbOrResOrRawPath" + " value=\"" +  pair.bundleName + "\"/>");
                stream.WriteLine("        " + "<" + "AssetType" + " value=\"" + pair.assetType + "\"/>");
                stream.WriteLine("        " + "<" + "Type" + " value=\"" + pair.resType + "\"/>");
                stream.WriteLine("        " + "<" + "IsKeepingInMemory" + " value=\"" + pair.isKeepingInMemory + "\"/>");
                stream.WriteLine("        " + "<" + "IsNeedsExtractForFirstRun" + " value=\"" + pair.isNeedsExtractForFirstRun + "\"/>");
                stream.WriteLine(" ");

                // Example: dependencies a and b give one line holding the indent followed by "a b
                // ", including the trailing space.
                if (0 != pair.dependenciesList.Count)
                {
                    stream.WriteLine("            " + "<Needs>");
                    // The shared buffer is reset to the indent before each list, so Needed does
                    // not carry Needs names along.
                    stringOfMemberName = "            ";

                    foreach (string needsPair in pair.dependenciesList)
                    {
                        stringOfMemberName = stringOfMemberName + needsPair + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</Needs>");
                    stream.WriteLine(" ");
                }

                // Unlike Needs, no blank line follows the Needed block; the entry's own blank line
                // comes after its closing tag.
                if (0 != pair.dependedList.Count)
                {
                    stream.WriteLine("            " + "<Needed>");
                    stringOfMemberName = "            ";

                    foreach (string neededPair in pair.dependedList)
                    {
                        stringOfMemberName = stringOfMemberName + neededPair + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</Needed>");
                }

                stream.WriteLine("    " + "</" + pair.assetNameWithExt + ">");
                stream.WriteLine(" ");
            }

            stream.WriteLine(" ");

            stream.WriteLine("</" + "ResPool" + ">");
        }

        public void DumpResPool(string customName=null)
        {
        }

        /// <summary>
        /// Writes the asset name of each node from GetUseResPool in list order. A null list returns
        /// right after the opening tag, and no closing tag is written.
        /// </summary>
        private void _DumpUseResPool(StreamWriter stream)
        {
            if (null == stream) return;

            stream.WriteLine("<" + "TopResPool" + ">");

            List<ResNode> orderedList = ResourcesMgr.Instance.GetUseResPool();

            if (null == orderedList)
            {
                return;
            }

            for ( int i = 0 ; i < orderedList.Count ; i++ )
            {
                ResNode resNode = orderedList[i];

                stream.WriteLine("    " + "AssetName: " + resNode.m_assetNameWithExt);
            }

            stream.WriteLine("</" + "TopResPool" + ">");
        }

        private void _DumpResStack(StreamWriter stream)
        {
            if (null == stream) return;

            stream.WriteLine("<" + "AssetStack" + ">");
            int count=0;
            // Stack enumeration runs from the most recently pushed list to the oldest, so Tile0 is
            // the top of the stack.
            Stack<List<ResNode>> tileStack=ResourcesMgr.Instance.GetAssetStack();
            foreach(List<ResNode> item in tileStack )
            {
                // count grows by one per list, giving Tile0, Tile1 and so on; an empty list still
                // gets its opening and closing tags.
                stream.WriteLine("    " + "<Tile"+count+">");
                
                for (int i =0; i < item.Count; i++)
                {
                    stream.WriteLine("        " + item[i].m_assetNameWithExt);                  
                }
                stream.WriteLine("    " + "</Tile" + count + ">");
                ++count;
            }
            
            stream.WriteLine("</" + "AssetStack" + ">");
        }

        private void _DumpCurrentAssetBundles(StreamWriter stream)
        {
            if (null == stream) return;

            stream.WriteLine("<" + "CurrentAssetBundles" + ">");

            // Only entries whose AssetBundle is not null are listed, and they are named by
            // m_bundleName rather than by dictionary key.
            var pool = ResourcesMgr.Instance.GetAssetbundlePool();

            var iter = pool.GetEnumerator();

            // 遍历所有的集合元素  
            while (iter.MoveNext())
            {
                if (iter.Current.Value.AssetBundle != null)
                {
                    stream.WriteLine("    " + iter.Current.Value.m_bundleName);
                }
            }

            stream.WriteLine("</" + "CurrentAssetBundles" + ">");

        }

        /// <summary>
        /// Each resource node becomes an element named by its pool key, with nine attribute lines.
        /// Optional ReferedBy, Needs and Needed name lists follow, joined the same way as in
        /// _DumpAssetBundleConfig.
        /// </summary>
        private void _DumpResPool(StreamWriter stream)
        {
            if (null == stream) return;

            string stringOfMemberName = string.Empty;

            stream.WriteLine("<" + "ResPool" + ">");

            stream.WriteLine(" ");

            // Dictionary enumeration order is not specified, so entries may appear in a different
            // order from one dump to the next.
            var iter = ResourcesMgr.Instance.GetResPool().GetEnumerator();

            // 遍历所有的集合元素  
            while (iter.MoveNext())
            {
                // 当前key  
                string bufferOfKey = iter.Current.Key;
                // 当前value  
                ResNode bufferOfValue = iter.Current.Value;

                stream.WriteLine("    " + "<" + bufferOfKey + ">");
                stream.WriteLine("        " + "<" + "AssetNameWithoutExt" + " value=\"" + bufferOfValue.m_assetNameWithoutExt + "\"/>");
                stream.WriteLine("        " + "<" + "AbOrResOrRawPath" + " value=\"" + bufferOfValue.m_abOrResOrRawPath + "\"/>");
                stream.WriteLine("        " + "<" + "AssetType" + " value=\"" + bufferOfValue.m_assetType + "\"/>");
                stream.WriteLine("        " + "<" + "Type" + " value=\"" + bufferOfValue.m_type + "\"/>");
                // String concatenation calls ToString on m_asset, and a null asset adds nothing,
                // which leaves value="".
                stream.WriteLine("        " + "<" + "Asset" + " value=\"" + bufferOfValue.m_asset + "\"/>");
                stream.WriteLine("        " + "<" + "IsKeepingInMemory" + " value=\"" + bufferOfValue.m_isKeepingInMemory + "\"/>");
                stream.WriteLine("        " + "<" + "IsLocked" + " value=\"" + bufferOfValue.m_isLocked + "\"/>");
                stream.WriteLine("        " + "<" + "StackCount" + " value=\"" + bufferOfValue.StackCount + "\"/>");
                stream.WriteLine("        " + "<" + "IsNeedsExtractForFirstRun" + " value=\"" + bufferOfValue.m_isNeedsExtractForFirstRun + "\"/>");
                stream.WriteLine(" ");

                if (0 != bufferOfValue.m_referedBy.Count)
                {
                    stream.WriteLine("            " + "<ReferedBy>");
                    stringOfMemberName = "            ";

                    // Each name is followed by a space; two referrers x.prefab and y.prefab give
                    // "x.prefab y.prefab " after the indent.
                    foreach (ResNode pair in bufferOfValue.m_referedBy)
                    {
                        stringOfMemberName = stringOfMemberName + pair.m_assetNameWithExt + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</ReferedBy>");
                    stream.WriteLine(" ");
                }

                if (0 != bufferOfValue.m_needs.Count)
                {
                    stream.WriteLine("            " + "<Needs>");
                    stringOfMemberName = "            ";

                    foreach (ResNode pair in bufferOfValue.m_needs)
                    {
                        stringOfMemberName = stringOfMemberName + pair.m_assetNameWithExt + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</Needs>");
                    stream.WriteLine(" ");
                }

                if (0 != bufferOfValue.m_needed.Count)
                {
                    stream.WriteLine("            " + "<Needed>");
                    stringOfMemberName = "            ";

                    foreach (ResNode pair in bufferOfValue.m_needed)
                    {
                        stringOfMemberName = stringOfMemberName + pair.m_assetNameWithExt + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</Needed>");
                }

                stream.WriteLine("    " + "</" + bufferOfKey + ">");
                stream.WriteLine(" ");
            }

            stream.WriteLine(" ");

            stream.WriteLine("</" + "ResPool" + ">");
        }

        /// <summary>
        /// Writes the same layout as the overload that takes a dictionary, but reads the pool from
        /// ResourcesMgr.Instance; a format change must be made in both.
        /// </summary>
        private void _DumpAssetsBundlePool(StreamWriter stream)
        {
            if (null == stream) return;

            string stringOfMemberName = string.Empty;

            stream.WriteLine("<" + "AssetbundlePool" + ">");

            stream.WriteLine(" ");

            var iter = ResourcesMgr.Instance.GetAssetbundlePool().GetEnumerator();

            // 遍历所有的集合元素  
            while (iter.MoveNext())
            {
                // 当前key  
                string bufferOfKey = iter.Current.Key;
                // 当前value  
                AssetBundleNode bufferOfValue = iter.Current.Value;

                stream.WriteLine("    " + "<" + bufferOfKey + ">");
                stream.WriteLine("        " + "<" + "BundleName" + " value=\"" + bufferOfValue.m_bundleName + "\"/>");
                // A null AssetBundle concatenates as nothing, giving value="".
                stream.WriteLine("        " + "<" + "AssetBundle" + " value=\"" + bufferOfValue.AssetBundle + "\"/>");

                // A Contains block appears only when the node holds at least one resource node.
                if (0 != bufferOfValue.m_resNodeWithin.Count)
                {
                    stream.WriteLine("            " + "<Contains>");
                    stringOfMemberName = "            ";

                    foreach (ResNode pair in bufferOfValue.m_resNodeWithin)
                    {
                        stringOfMemberName = stringOfMemberName + pair.m_assetNameWithExt + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</Contains>");
                    stream.WriteLine(" ");
                }

                stream.WriteLine("    " + "</" + bufferOfKey + ">");
                stream.WriteLine(" ");
            }

            stream.WriteLine(" ");

            stream.WriteLine("</" + "AssetbundlePool" + ">");
        }

        /// <summary>
        /// Produces the same output as the parameterless _DumpResStack, but over the stack passed
        /// in, with the same top-first Tile numbering.
        /// </summary>
        private void _DumpResStack(StreamWriter stream, Stack<List<ResNode>> m_assetStack)
        {
            if (null == stream) return;

            stream.WriteLine("<" + "AssetStack" + ">");
            int count = 0;
            foreach (List<ResNode> item in m_assetStack)
            {
                stream.WriteLine("    " + "<Tile" + count + ">");

                for (int i = 0; i < item.Count; i++)
                {
                    stream.WriteLine("        " + item[i].m_assetNameWithExt);
                }
                stream.WriteLine("    " + "</Tile" + count + ">");
                ++count;
            }

            stream.WriteLine("</" + "AssetStack" + ">");
        }

        /// <summary>
        /// Reads the pool passed in instead of ResourcesMgr. A null dictionary throws
        /// NullReferenceException at GetEnumerator.
        /// </summary>
        private void _DumpAssetsBundlePool(StreamWriter stream, Dictionary<string, AssetBundleNode> m_assetbundlePool)
        {
            if (null == stream) return;

            string stringOfMemberName = string.Empty;

            stream.WriteLine("<" + "AssetbundlePool" + ">");

            stream.WriteLine(" ");

            var iter = m_assetbundlePool.GetEnumerator();

            // 遍历所有的集合元素  
            while (iter.MoveNext())
            {
                // 当前key  
                string bufferOfKey = iter.Current.Key;
                // 当前value  
                AssetBundleNode bufferOfValue = iter.Current.Value;

                stream.WriteLine("    " + "<" + bufferOfKey + ">");
                stream.WriteLine("        " + "<" + "BundleName" + " value=\"" + bufferOfValue.m_bundleName + "\"/>");
                stream.WriteLine("        " + "<" + "AssetBundle" + " value=\"" + bufferOfValue.AssetBundle + "\"/>");

                if (0 != bufferOfValue.m_resNodeWithin.Count)
                {
                    stream.WriteLine("            " + "<Contains>");
                    stringOfMemberName = "            ";

                    foreach (ResNode pair in bufferOfValue.m_resNodeWithin)
                    {
                        stringOfMemberName = stringOfMemberName + pair.m_assetNameWithExt + " ";
                    }
                    stream.WriteLine(stringOfMemberName);

                    stream.WriteLine("            " + "</Contains>");
                    stream.WriteLine(" ");
                }

                stream.WriteLine("    " + "</" + bufferOfKey + ">");
                stream.WriteLine(" ");
            }

            stream.WriteLine(" ");

            stream.WriteLine("</" + "AssetbundlePool" + ">");
        }
    }
}
