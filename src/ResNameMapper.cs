/*
 * Maps resource key names to asset bundle names through two interfaces that static factories hand
 * out. GetBuilderIns returns a builder that records a key in the High map, the Low map or both,
 * depending on its LOD. Its Save writes every entry as a tab-separated line tagged High or Low.
 * GetLoadIns returns a loader whose Add fills a single map and whose GetResType looks a key up,
 * while its Load returns 0 without reading the asset. In both Add methods the first entry for a
 * key wins and later ones are ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;



//***************接口实现*******************// 
public class ResNameMapper
{
    public enum ResLod
    { 
        High,
        Low,
        Universal,
    }

    /// <summary>
    /// GetResType fills only Flag, ResName and AssetBunldeName; ResPath and lod keep their default
    /// values.
    /// </summary>
    public struct ResType
    {
        public int Flag;
        public string ResName;
        public string AssetBunldeName;
        public string ResPath;
        public ResLod lod;
    }

    public interface MapperBuliderInterface
    {
        void Clear();
        int Add(string ResName, int  Flag, string ExName,ResLod lod = ResLod.Universal);
        int Save(string FilePath);
    }

    public interface  MapperLoaderInterface
    {
        int Add(string KeyName, string ResName, string ExName,ResLod lod);
        int Load(TextAsset FileObj);
        ResType GetResType(string KeyName,  ResLod lod = ResLod.High);

    }

    public static MapperBuliderInterface GetBuilderIns()
    {
        // Each call creates a new builder with empty maps, so no state is shared between callers.
        MapperBuliderInterface m_interface = new MapperBuliderImplement();
        return m_interface;
    
    }
    public static MapperLoaderInterface GetLoadIns()
    {
        MapperLoaderInterface m_interface = new MapperLoaderImplement();
        return m_interface;
    }

    private class MapperLoaderImplement : MapperLoaderInterface
    {
		
        private Dictionary<string, ResNode> MapperHigh = new Dictionary<string, ResNode>();
        public MapperLoaderImplement()
        { }
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through
        /// MapperLoaderInterface. The lod argument does not choose a map; every key goes into
        /// MapperHigh.
        /// </summary>
        int MapperLoaderInterface.Add(string KeyName, string ResName, string ExName,ResLod lod)
        {
            if (!MapperHigh.ContainsKey(KeyName))
            {
                ResNode aNode = new ResNode();
                    // The ResName argument is stored as the bundle name, and the key also serves
                    // as the resource name.
                    aNode.AssetBundleName = ResName;
                    aNode.ResName = KeyName;
                    MapperHigh.Add(KeyName, aNode);
                
            }
            return 0;
        }
        private void DebugOutAllMap()
        {
 
        }
        public int Load(TextAsset FileObj )
        {
            return 0;
        }


        public ResType GetResType(string KeyName, ResLod lod = ResLod.High)
        {
            ResType aType = new ResType();
            ResNode aNode = new ResNode();
            // For an unknown key the default node is used, so both names come back null while Flag
            // is still 1.
            if (MapperHigh.ContainsKey(KeyName))
                aNode = MapperHigh[KeyName];
            aType.Flag = 1;
            aType.ResName = aNode.ResName;
            aType.AssetBunldeName = aNode.AssetBundleName;
            return aType;
        }


    }

	/// <summary>
	/// Inside ResNameMapper, this name means this struct, not brivetor.ResNode.
	/// </summary>
	private struct ResNode
    {
        public string ResName;
        public string AssetBundleName;
        public ResNode(string a,string s)
        {
            ResName = a;
            AssetBundleName = s;
        }
    }

    private class MapperBuliderImplement : MapperBuliderInterface
    {
        private Dictionary<string, ResNode> MapperHigh = new Dictionary<string, ResNode>();
        private Dictionary<string, ResNode> MapperLow = new Dictionary<string, ResNode>();
        public MapperBuliderImplement()
        {

        }
        public void Clear()
        {
            MapperHigh.Clear();
            MapperLow.Clear();
        }

        /// <summary>
        /// Returns the text after the last '/', for example "ui/icons/a.png" gives "a.png"; a path
        /// with no slash comes back whole.
        /// </summary>
        private string GetResNamebyPath(string PathName)
        {
            string[] ar = PathName.Split('/');
            return ar[ar.Length - 1];
        }

        public int Add(string Key, int Flag, string ExName, ResLod lod = ResLod.Universal)
        {
            string assetName=Key;
            // Universal passes both checks, so one call fills both maps.
            if (lod == ResLod.High || lod == ResLod.Universal)
            {   if (MapperHigh.ContainsKey(Key) == false)
                {
                    ResNode aNode = new ResNode(assetName, ExName);
                    // assetName equals Key, so the lookup above and this write use the same key
                    // and the first value stays.
                    MapperHigh[assetName] = aNode;
                }
            }
            if (lod == ResLod.Low || lod == ResLod.Universal)
            {   if (MapperLow.ContainsKey(Key) == false)
                {
                    ResNode aNode = new ResNode(assetName, ExName);
                    MapperLow[assetName] = aNode;
                }
            }
            return 0;
        }



        public int Save(string FilePath)
        {
            // FileMode.Create replaces any existing file at the path.
            using (FileStream fs = new FileStream(FilePath, FileMode.Create))
            {
                StreamWriter sw = new StreamWriter(fs);
                foreach (string m in MapperHigh.Keys)
                {
                    ResNode a = MapperHigh[m];
                    // Example row: key "hero" with bundle "hero_ab" writes
                    // "hero\thero\thero_ab\tHigh\n", because the stored resource name is the key
                    // itself.
                    sw.Write(string.Format("{0}\t{1}\t{2}\t{3}\n",m,a.ResName,a.AssetBundleName,"High"));          
                }
                // Low rows follow all High rows, so a key added as Universal appears once in each
                // section.
                foreach (string m in MapperLow.Keys)
                {
                    ResNode a = MapperLow[m];
                    sw.Write(string.Format("{0}\t{1}\t{2}\t{3}\n", m, a.ResName, a.AssetBundleName, "Low"));
                }
                sw.Flush();
                sw.Close();
            }
            return 0;
        }

    }

}
