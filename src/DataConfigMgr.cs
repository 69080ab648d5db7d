/*
 * A lazily created singleton builds, on its first Init, a fixed set of typed configuration tables.
 * Each table's constructor asks the resource manager for a protobuf-serialized .bin asset. When
 * the bytes arrive, the table parses them with the supplied parser and indexes each row by a key
 * property found by name through reflection. Two static counters are shared by every table: the
 * total goes up when a table is constructed, and the loaded count goes up when its asset arrives.
 * After each table is read, the manager passes both counters to the progress delegate given to
 * Init.
 */
using System.Collections.Generic;
using System.Reflection;
using System;
using brivetor;

public class DataConfigMgr
{
    /// <summary>
    /// Receives the number of tables whose assets have arrived so far and the number of tables
    /// constructed so far.
    /// </summary>
    public delegate void OnDataConfigMgrInitProgress(int current, int total);

    /// <summary>
    /// Created on the first read of Instance by a plain null check, with no locking.
    /// </summary>
    private static DataConfigMgr _instance = null;
    /// <summary>
    /// Set before loading starts, so a second Init call, including one made from inside a progress
    /// callback, returns without building the tables again.
    /// </summary>
    private bool _IsInited = false;

    /// <summary>
    /// Goes up once in every DataConfigTable constructor, so at the moment of any progress report
    /// it counts only the tables constructed up to then.
    /// </summary>
    public static int totalDataConfigTableLoadingInsCount = 0;
    /// <summary>
    /// Goes up in DataConfigTable.OnResLoadFinished before parsing, so a table counts as loaded
    /// even if its bytes fail to parse.
    /// </summary>
    public static int curDataConfigTableLoadingAccum = 0;

    //跨服表
    public DataConfigTable<PkgRes.AndroidServerConfigList, PkgRes.ServerConfig, string> ServerListConfig;

    //文本表
    public DataConfigTable<PkgRes.TextConfList, PkgRes.TextConf, int> TextListconfig;

    //超时表
    public DataConfigTable<PkgRes.MsgTimeOutTipList, PkgRes.MsgTimeOutTip, int> msgTimeOutConfig;

    //人物表
    public DataConfigTable<PkgRes.PersonConfList, PkgRes.PersonConf, int> PersonConfig;

    //人物描述表
    public DataConfigTable<PkgRes.PersonDescConfList, PkgRes.PersonDescConf, int> PersonDescConfig;

    //价值观标签
    public DataConfigTable<PkgRes.ValueTagConfList, PkgRes.ValueTagConf, int> ValueTagConfig;

    //重大事件
    public DataConfigTable<PkgRes.ImportantEventConfList, PkgRes.ImportantEventConf, int> ImportantEventConfig;

    //成就
    public DataConfigTable<PkgRes.AchievementConfList, PkgRes.AchievementConf, int> AchievementConfig;

    //CharpterUidIndexConfig
    public DataConfigTable<PkgRes.CharpterUidToQuestIdConfList, PkgRes.CharpterUidToQuestIdConf, int> CharpterUidToQuestIdConfig;

    //隐藏章节数据表
    public DataConfigTable<PkgRes.HiddenStoryConfList, PkgRes.HiddenStoryConf, int> HiddenStoryConfig;

    //分享平台表
    public DataConfigTable<PkgRes.ClientShareConfList, PkgRes.ClientShareConf, int> ShareConfig;

    //分享链接表
    public DataConfigTable<PkgRes.ClientShareUrlIndexConfList, PkgRes.ClientShareUrlIndexConf, int> ShareUrlConfig;

    //客户端演员表
    public DataConfigTable<PkgRes.ActorConfList, PkgRes.ActorConf, int> ActorConfig;

    // 直购
    public DataConfigTable<PkgRes.DirectBuyConfList, PkgRes.DirectBuyConf, int> DirectBuyConfig;

    /// <summary>
    /// Stored by Init and may be null, in which case loads finish without any report.
    /// </summary>
    private DataConfigMgr.OnDataConfigMgrInitProgress m_onBinDataMgrInitProgress;

    public DataConfigMgr()
    {
    }

    public static DataConfigMgr Instance
    {
        get
        {
            if (_instance == null)
                _instance = new DataConfigMgr();
            return _instance;
        }
    }

    public void Init(OnDataConfigMgrInitProgress onBinDataMgrInitProgress)
    {
        if (_IsInited)
            return;
        _IsInited = true;

        // Both counters must be reset before LoadConfig, because the table constructors it calls
        // increment them.
        totalDataConfigTableLoadingInsCount = 0;
        curDataConfigTableLoadingAccum = 0;
        m_onBinDataMgrInitProgress = onBinDataMgrInitProgress;

        LoadConfig();
    }

    private void InitParseMap()
    {
    }

    /// <summary>
    /// Each constructor starts its own load at once, so fourteen loads are requested in this order.
    /// The third argument is the property name that DataConfigTable reads from every row as its
    /// dictionary key.
    /// </summary>
    private void LoadConfig()
    {
        // The only table keyed by a string, so GetDataByKey on it takes a server name rather than
        // an int.
        ServerListConfig = new DataConfigTable<PkgRes.AndroidServerConfigList, PkgRes.ServerConfig, string>(PkgRes.AndroidServerConfigList.Parser, "android_server_config.bin", "ServerName", OnDataLoadFinished);

        TextListconfig = new DataConfigTable<PkgRes.TextConfList, PkgRes.TextConf, int>(PkgRes.TextConfList.Parser, "TextConf.bin", "Id", OnDataLoadFinished);

        msgTimeOutConfig = new DataConfigTable<PkgRes.MsgTimeOutTipList, PkgRes.MsgTimeOutTip, int>(PkgRes.MsgTimeOutTipList.Parser, "MsgTimeOutTip.bin", "Id", OnDataLoadFinished);

        PersonConfig = new DataConfigTable<PkgRes.PersonConfList, PkgRes.PersonConf, int>(PkgRes.PersonConfList.Parser, "PersonConf.bin", "PersonId", OnDataLoadFinished);

        PersonDescConfig = new DataConfigTable<PkgRes.PersonDescConfList, PkgRes.PersonDescConf, int>(PkgRes.PersonDescConfList.Parser, "PersonDescConf.bin", "DescId", OnDataLoadFinished);

        ValueTagConfig = new DataConfigTable<PkgRes.ValueTagConfList, PkgRes.ValueTagConf, int>(PkgRes.ValueTagConfList.Parser, "ValueTagConf.bin", "ValueId", OnDataLoadFinished);

        ImportantEventConfig = new DataConfigTable<PkgRes.ImportantEventConfList, PkgRes.ImportantEventConf, int>(PkgRes.ImportantEventConfList.Parser, "ImportantEventConf.bin", "Id", OnDataLoadFinished);

        AchievementConfig = new DataConfigTable<PkgRes.AchievementConfList, PkgRes.AchievementConf, int>(PkgRes.AchievementConfList.Parser, "AchievementConf.bin", "Id", OnDataLoadFinished);

        CharpterUidToQuestIdConfig = new DataConfigTable<PkgRes.CharpterUidToQuestIdConfList, PkgRes.CharpterUidToQuestIdConf, int>(
            PkgRes.CharpterUidToQuestIdConfList.Parser, "CharpterUidToQuestIdConf.bin", "CharpterUid", OnDataLoadFinished);

        HiddenStoryConfig = new DataConfigTable<PkgRes.HiddenStoryConfList, PkgRes.HiddenStoryConf, int>(
            PkgRes.HiddenStoryConfList.Parser, "HiddenStoryConf.bin", "Id", OnDataLoadFinished);

        ShareConfig = new DataConfigTable<PkgRes.ClientShareConfList, PkgRes.ClientShareConf, int>(
                PkgRes.ClientShareConfList.Parser, "ClientShareConf.bin", "Id", OnDataLoadFinished);
        ShareUrlConfig = new DataConfigTable<PkgRes.ClientShareUrlIndexConfList, PkgRes.ClientShareUrlIndexConf, int>(
                PkgRes.ClientShareUrlIndexConfList.Parser, "ClientShareUrlIndexConf.bin", "Id", OnDataLoadFinished);

        ActorConfig = new DataConfigTable<PkgRes.ActorConfList, PkgRes.ActorConf, int>(
                PkgRes.ActorConfList.Parser, "ActorConf.bin", "Id", OnDataLoadFinished);

        DirectBuyConfig = new DataConfigTable<PkgRes.DirectBuyConfList, PkgRes.DirectBuyConf, int>(
            PkgRes.DirectBuyConfList.Parser, "DirectBuyConf.bin", "Id", OnDataLoadFinished);
    }

    /// <summary>
    /// A table calls this after parsing, passing its file name and a null asset. The arguments are
    /// ignored, and only the shared counters are forwarded. Example: with 14 tables constructed and
    /// 3 assets arrived, the report is (3, 14).
    /// </summary>
    private void OnDataLoadFinished(string assetName, object asset)
    {
        if (m_onBinDataMgrInitProgress != null)
        {
            m_onBinDataMgrInitProgress(curDataConfigTableLoadingAccum, totalDataConfigTableLoadingInsCount);
        }
    }

    /// <summary>
    /// Falls back to a new empty list only when the table object was never built. If the table
    /// exists but its asset has not arrived or failed to parse, listData is still null and null is
    /// returned.
    /// </summary>
    public Google.Protobuf.Collections.RepeatedField<PkgRes.ServerConfig> GetServerConfig()
    {
        if (ServerListConfig != null)
        {
            return ServerListConfig.listData;
        }
        return new Google.Protobuf.Collections.RepeatedField<PkgRes.ServerConfig>();
    }
}

/// <summary>
/// 数据表型
/// </summary>
/// <typeparam name="P">数据集包</typeparam>
/// <typeparam name="T">数据包</typeparam>
/// <typeparam name="K">表所需的key属性</typeparam>
public class DataConfigTable<P, T, K> where P : class
{
    /// <summary>
    /// The last successfully parsed message. It stays null until a parse succeeds.
    /// </summary>
    public Google.Protobuf.IMessage dataItems;
    /// <summary>
    /// Every row in file order, including rows whose key duplicated an earlier row and was
    /// therefore left out of dataItemDic.
    /// </summary>
    public Google.Protobuf.Collections.RepeatedField<T> listData;
    /// <summary>
    /// Keeps only the first row seen for each key.
    /// </summary>
    Dictionary<K, T> dataItemDic = new Dictionary<K, T>();

    /// <summary>
    /// 这里面包含了Item的名字
    /// </summary>
    const string LIST_ITEM_NAME = "ListData";
    const string LIST_ITEM_NAME_OLD = "_items";
    /// <summary>
    /// 配置文件的路径
    /// </summary>
    const string CONFIG_FILE_NAME = "/ExcelDatas/";
    /// <summary>
    /// 配置文件的名字
    /// </summary>
    string name;
    /// <summary>
    /// 表中的key变量名
    /// </summary>

    string keyName;

    /// <summary>
    /// Called once after each read attempt, whether or not parsing worked.
    /// </summary>
    IResMgrAssetsLoadListener OnPostLoadData;

    Google.Protobuf.MessageParser mesParser;

    /// <summary>
    /// Starts no load and leaves the parser, file name and key name unset.
    /// </summary>
    public DataConfigTable()
    {

    }

    /// <summary>
    /// 新表链接
    /// </summary>
    /// <param name="name">配置表名，带有.bin</param>
    /// <param name="key">key属性</param>
    /// <param name="onPostLoadData">委托调用，表加载完毕后调用</param>
    public DataConfigTable(Google.Protobuf.MessageParser mesParser, string name, string key, IResMgrAssetsLoadListener onPostLoadData = null)
    {
        // All fields are assigned before DoLoadConfig, because the load callback reads name,
        // keyName, mesParser and OnPostLoadData.
        this.mesParser = mesParser;

        this.name = name;
        keyName = key;
        OnPostLoadData = onPostLoadData;

        DataConfigMgr.totalDataConfigTableLoadingInsCount++;
        DoLoadConfig(name);
    }

    /// <summary>
    /// The counter is bumped before DoReadConfig so that the progress report fired at its end
    /// already counts this table. An asset that is not a byte array throws InvalidCastException. A
    /// null asset passes the cast and is logged in LoadConfigBin.
    /// </summary>
    public void OnResLoadFinished(string assetName, object asset)
    {
        DataConfigMgr.curDataConfigTableLoadingAccum++;
        DoReadConfig(assetName, (byte[])asset);
    }

    /// <summary>
    /// Returns null and logs on null data or on any parse exception. dataItems is assigned only on
    /// success, so a failed parse leaves it as it was.
    /// </summary>
    Google.Protobuf.IMessage LoadConfigBin(string configname, byte[] data)
    {
        if (data == null)
        {
            UnityEngine.Debug.LogError("LoadConfigData data====null===configname==" + configname);
            return null;
        }

        Google.Protobuf.IMessage item = null;
        try
        {
            Type t = typeof(P);
            item = mesParser.ParseFrom(data);

            dataItems = item;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError("LoadConfigData data====Deserialize===error==" + configname + "==e==" + e);
        }

        return item;
    }



    /// <summary>
    /// 加载配置表记录
    /// </summary>
    /// <param name="configPath"></param>
    void DoLoadConfig(string configPath)
    {
        // Loads by the name field, which the constructor sets to the same value it passes in as
        // configPath.
        brivetor.ResourcesMgr.Instance.LoadAssetAsync(name, OnResLoadFinished, false);
    }

    /// <summary>
    /// 读取配置表文件
    /// </summary>
    /// <param name="configPath"></param>
    void DoReadConfig(string configPath, byte[] configData)
    {
        LoadConfigBin(configPath, configData);
        if (dataItems != null)
        {
            listData = GetDataListItem(dataItems);
            if (listData != null)
            {
                for (int i = 0; i < listData.Count; i++)
                {
                    T item = listData[i];


                    K key = GetDataKey(item);
                    if (key != null)
                    {
                        if (dataItemDic.ContainsKey(key))
                            UnityEngine.Debug.LogError("have same field :" + key + " !!! in config:" + configPath);
                        else
                            dataItemDic.Add(key, item);
                    }
                }
            }
        }

        // Fires even when data was null or parsing failed, so progress still advances for a broken
        // table.
        if (OnPostLoadData != null)
        {
            OnPostLoadData(name, null);
        }
    }

    /// <summary>
    /// 获取表的item
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    Google.Protobuf.Collections.RepeatedField<T> GetDataListItem(Google.Protobuf.IMessage data)
    {
        // Reads the repeated field from the parsed message through a public property named
        // ListData on type P. If no such property exists, it logs and returns null. If the
        // property holds another element type, the cast throws.
        PropertyInfo pInfo = typeof(P).GetProperty(DataConfigTable<P, T, K>.LIST_ITEM_NAME);
        if (pInfo == null)
        {
            UnityEngine.Debug.LogError("GetField Item Fail!");
            return null;
        }
        return (Google.Protobuf.Collections.RepeatedField<T>)pInfo.GetValue(data, null);
    }

    /// <summary>
    /// 获取表的key
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private K GetDataKey(T data)
    {
        // Uses the row's runtime type. Unboxing to K needs an exact type match: an int property
        // works with K = int, but a uint property with K = int would throw InvalidCastException.
        Type t = data.GetType();
        PropertyInfo pInfo = t.GetProperty(keyName);
        if (pInfo == null)
            return default(K);

        K key = (K)pInfo.GetValue(data, null);
        return key;
    }

    /// <summary>
    /// On a miss it returns default(T), which is null for protobuf message classes.
    /// </summary>
    public T GetDataByKey(K key)
    {
        T data;
        if (dataItemDic.TryGetValue(key, out data))
        {
            return data;
        }
        return default(T);
    }

    /// <summary>
    /// Counts every row in listData, duplicates included. It needs a completed load, because
    /// listData is null before one.
    /// </summary>
    public int Count()
    {
        return listData.Count;
    }

    /// <summary>
    /// Only the rows that won their key, in dictionary enumeration order.
    /// </summary>
    public Dictionary<K, T>.ValueCollection RawDatas
    {
        get { return dataItemDic.Values; }
    }

    /// <summary>
    /// Lets foreach run directly over the table, giving KeyValuePair&lt;K, T&gt; entries from the
    /// key index.
    /// </summary>
    public Dictionary<K, T>.Enumerator GetEnumerator()
    {
        return dataItemDic.GetEnumerator();
    }
}
