using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;



/// <summary>
/// One row of the name-mapping table. The public fields and the parameterless constructor let
/// Mediator serialize a list of rows.
/// </summary>
public class MapDictXml
{
    /// <summary>
    /// 键值-为原文件名
    /// </summary>
    public  String m_strKey;
    /// <summary>
    /// 新的名字
    /// </summary>
    public String m_strRes;
    /// <summary>
    /// 类型
    /// </summary>
    public string m_strTDR;
    /// <summary>
    /// 可以使用的LOD Low High Max
    /// </summary>
    public string m_strLOD;
    /// <summary>
    /// 该原始名字是否重复进行改名
    /// </summary>
    public int m_ParaNum;

    public MapDictXml()
    {
        m_ParaNum = 0;
    }
    /// <summary>
    /// 保存到XML
    /// </summary>
    /// <param name="path">文件路径</param>
    /// <param name="dictlist">数据列表</param>
    public static void SaveXml(string path,List<MapDictXml> dictlist)
    {
        Mediator.SerializerObject(path,dictlist);
    }

    public static List<MapDictXml> LoadXml(TextAsset textAsset)
    {
        // The cast expects the asset to hold a serialized List<MapDictXml>.
        return (List<MapDictXml>)Mediator.DeSerializerObjectFromAsset(textAsset,typeof(List<MapDictXml>));
    }
}
