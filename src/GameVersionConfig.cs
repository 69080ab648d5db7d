using System;
using UnityEngine;
using brivetor;

/// <summary>
/// 获取配置信息类
/// </summary>
public class GameVersionConfig
{
    #region 服务器ID

    public static int tclsAndroidIfsServiceID;

    public static int tclsAndroidAppServiceID;

    public static int tclsIOSIfsServiceID;

    public static int tclsIOSAppServiceID;

    #endregion

    #region 线路列表

    private static int retryListCount = 0;

    #endregion

    #region config文件保存名
    public const string saveGameVersion = "GameVersion.db";

    #endregion

    #region Ifs资源是否基于Res包制作
    public static bool noResGameApk = false; //为false则基于 Res.apk制作，true则基于普通游戏包制作 
    #endregion

    /// <summary>
    /// 解压出来Ifs资源存储名字
    /// </summary>
    public const string IfsFileNameInApk = "SellafenIfs.png";

    public const string UnpackMark = "SellafenRes.mark";
    #region 强制资源回退相关
    public static string ServerIPVersionRollback = string.Empty;
    public static bool IsResVersionRollBack = false;
    #endregion

    #region 强制资源回退工具

    public static string VersionRollbackTool = "VersionRollbackTool.txt";
    #endregion

    /// <summary>
    /// 设置服务器ID
    /// </summary>
    private static bool isRead = false;
    public static void SetServerID()
    {
        if (isRead)
        {
            return;
        }
        isRead = true;
        tclsAndroidIfsServiceID = 0;
        tclsAndroidAppServiceID = 0;
        tclsIOSIfsServiceID = 0;
        tclsIOSAppServiceID = 0;
    }

    /// <summary>
    /// 取得保存config文件的位置
    /// </summary>
    /// <returns>The save file path.</returns>
    public static string GetSavePersistentDataPath()
    {
        return ResourcesMgr.PersistentBundleDataPath;
    }

    public static string GetSavePersistentLogDataPath()
    {
        return ResourcesMgr.PersistentDataPath;
    }

    /// <summary>
    /// 取得Service ID
    /// </summary>
    /// <returns>The service I.</returns>
    /// <param name="verType">Ver type.</param>
    public static int GetServiceID(GameResVerType verType)
    {
        SetServerID();
#if UNITY_ANDROID
        if (verType == GameResVerType.APPAPK)
        {
            return tclsAndroidAppServiceID;
        }
        else
        {
            return tclsAndroidIfsServiceID;
        }
#else
        if (verType == GameResVerType.APPAPK)
        {
            return tclsIOSAppServiceID;
        }
        else
        {
            return tclsIOSIfsServiceID;
        }
#endif
    }

    /// <summary>
    /// 获取目前使用的新版apk版本存储路径
    /// </summary>
    /// <returns></returns>
    public static string GetCurrentVersionApkPath()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (jc == null)
        {
            return null;
        }

        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if (jo == null)
        {
            return null;
        }

        AndroidJavaObject ob = new AndroidJavaObject("cu_iipsmobile.CuIIPSMobile");
        if (ob == null)
        {
            return null;
        }

        System.String datapath = ob.Call<String>("GetApkAbsPath", jo);
        if (datapath == "error")
        {
            System.Console.WriteLine("getpath failed");
            return null;
        }
        else
        {
            System.Console.WriteLine("getpath success  path:{0}", datapath);
            return datapath;
        }
    }

    /// <summary>
    /// 获取解压ifs文件路径
    /// </summary>
    /// <returns></returns>
    public static string GetFirstExtractIfsPath()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (jc == null)
        {
            return null;
        }

        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if (jo == null)
        {
            return null;
        }

        AndroidJavaObject ob = new AndroidJavaObject("cu_iipsmobile.CuIIPSMobile");
        if (ob == null)
        {
            return null;
        }

        System.String datapath = ob.Call<String>("GetApkAbsPath", jo);
        if (datapath == "error")
        {
            System.Console.WriteLine("getpath failed");
            return null;
        }
        else
        {
            System.Console.WriteLine("getpath success  path:{0}", datapath);
        }
        string path = "apk://" + datapath + "?assets/" + GameVersionConfig.IfsFileNameInApk;
        System.Console.WriteLine("configapkpath:{0}", path);
        return path;
    }

    /// <summary>
    /// 取得服务器地址列表
    /// </summary>
    /// <returns>The server URL list.</returns>
    private static string GetServerUrlList()
    {
        return GetServerUrlList_NoEditor();
    }
    private static string GetServerUrlList_NoEditor()
    {
        SetServerID();
        if (CommonReleaseTestEnironment.updateServerType == UpdateServerType.ProductionServer)
        {
            retryListCount = 24;
            return "tcp://formal.update.example:10011\",\"tcp://formal.update.example:10013\",\"tcp://formal.update.example:10015\",\r\n" +
                    "\"tcp://203.0.113.1:443\",\"tcp://203.0.113.1:8000\",\"tcp://203.0.113.1:10008\",\r\n" +
                    "\"tcp://203.0.113.2:443\",\"tcp://203.0.113.2:8000\",\"tcp://203.0.113.2:10008\",\r\n" +
                    "\"tcp://203.0.113.3:443\",\"tcp://203.0.113.3:8000\",\"tcp://203.0.113.3:10008\",\r\n" +
                    "\"tcp://203.0.113.4:443\",\"tcp://203.0.113.4:8000\",\"tcp://203.0.113.4:10008\",\r\n" +
                    "\"tcp://203.0.113.5:443\",\"tcp://203.0.113.5:8000\",\"tcp://203.0.113.5:10008\",\r\n" +
                    "\"tcp://203.0.113.6:443\",\"tcp://203.0.113.6:8000\",\"tcp://203.0.113.6:10008"; //正式 vip机房cdn资源服务器（会员线路）
        }
        else if (CommonReleaseTestEnironment.updateServerType == UpdateServerType.MiddleServer)
        {
            retryListCount = 3;
            return "tcp://middle2.update.example:10001\",\"tcp://middle2.update.example:10003\",\"tcp://middle2.update.example:10005";//中间层服务器
        }
        else if (CommonReleaseTestEnironment.updateServerType == UpdateServerType.TasteServer)
        {
            retryListCount = 6;
            return "tcp://testa1.update.example:443\",\"tcp://testa1.update.example:8000\",\"tcp://testa1.update.example:10008\",\r\n" +
                    "\"tcp://203.0.113.7:443\",\"tcp://203.0.113.7:8000\",\"tcp://203.0.113.7:10008"; //体验
        }
        else  //TestServer
        {
            retryListCount = 6;
            return "tcp://testa5.update.example:10001\",\"tcp://testa5.update.example:10003\",\"tcp://testa5.update.example:10005\",\r\n" +
                    "\"tcp://203.0.113.8:10001\",\"tcp://203.0.113.8:10003\",\"tcp://203.0.113.8:10005"; //测试
        }
    }
    private static string GetServerUrlList_Editor()
    {
        SetServerID();
        if (CommonReleaseTestEnironment.updateServerType == UpdateServerType.ProductionServer)
        {
            retryListCount = 16;
            return "tcp://formal.update.example:443\",\"tcp://formal.update.example:8000\",\"tcp://formal.update.example:10008\",\r\n" +
                    "\"tcp://203.0.113.1:443\",\"tcp://203.0.113.1:8000\",\"tcp://203.0.113.1:10008\",\r\n" +
                    "\"tcp://203.0.113.2:443\",\"tcp://203.0.113.2:8000\",\"tcp://203.0.113.2:10008\",\r\n" +
                    "\"tcp://203.0.113.3:443\",\"tcp://203.0.113.3:8000\",\"tcp://203.0.113.3:10008\",\r\n" +
                    "\"tcp://203.0.113.6:443\",\"tcp://203.0.113.6:8000\",\"tcp://203.0.113.6:10008"; //正式 vip机房cdn资源服务器（会员线路）
        }
        else if (CommonReleaseTestEnironment.updateServerType == UpdateServerType.MiddleServer)
        {
            retryListCount = 8;
            return "tcp://middle.update.example:10001\",\"tcp://middle.update.example:10003\",\"tcp://middle.update.example:10005\",\r\n" +
                    "\"tcp://middle.update.example:20001\",\"tcp://middle.update.example:20003\",\"tcp://middle.update.example:20005";//中间层服务器
        }
        else if (CommonReleaseTestEnironment.updateServerType == UpdateServerType.TasteServer)
        {
            retryListCount = 16;
            return "tcp://ty.update.example:443\",\"tcp://ty.update.example:8000\",\"tcp://ty.update.example:10008\",\r\n" +
                    "\"tcp://203.0.113.9:443\",\"tcp://203.0.113.9:8000\",\"tcp://203.0.113.9:10008\",\r\n" +
                    "\"tcp://203.0.113.10:443\",\"tcp://203.0.113.10:8000\",\"tcp://203.0.113.10:10008\",\r\n" +
                    "\"tcp://203.0.113.11:443\",\"tcp://203.0.113.11:8000\",\"tcp://203.0.113.11:10008\",\r\n" +
                    "\"tcp://203.0.113.12:443\",\"tcp://203.0.113.12:8000\",\"tcp://203.0.113.12:10008"; //体验
        }
        else  //TestServer
        {
            retryListCount = 8;
            return "tcp://testa5.update.example:10001\",\"tcp://testa5.update.example:10003\",\"tcp://testa5.update.example:10005\",\r\n" +
                    "\"tcp://203.0.113.8:10001\",\"tcp://203.0.113.8:10003\",\"tcp://203.0.113.8:10005"; //测试
        }
    }
    /// <summary>
    /// 取得方案1下，第一次去安装apk的路径
    /// </summary>
    /// <returns>The apk update first extract config.</returns>
    public static string GetApkUpdateFirstExtractConfig()
    {
        string firstExtractIfsSrcPath = GetFirstExtractIfsPath();
        string currentVersionApkPath = GetCurrentVersionApkPath();
        string versionConfigStr = string.Format(
            "{{\r\n" +
            "\"m_update_type\":4,\r\n" +
            "\"log_debug\":true,\r\n" +
            "\"log_error\":true,\r\n" +
            "\"apollo_path\":\"{0}\",\r\n" +
            "\"log_save_path\":\"{8}\",\r\n" +
            "\"basic_diffupdata\":\r\n" +
            "{{\r\n" +
            "\"m_diff_config_save_path\":\"{0}\",\r\n" +
            "\"m_diff_temp_path\":\"{0}\",\r\n" +
            "\"m_nMaxDownloadSpeed\":10240000,\r\n" +
            "\"m_apk_abspath\":\"{3}\"\r\n" +
            "}},\r\n" +
            "\"first_extract\":\r\n" +
            "{{\r\n" +
            "\"m_ifs_extract_path\":\"{0}\",\r\n" +
            "\"m_ifs_res_save_path\":\"{0}\",\r\n" +
            "\"filelist\":\r\n" +
            "[{{\"filepath\":\"{2}\",\"filename\":\"{4}\"}}]\r\n" +
            "}},\r\n" +
            "\"basic_version\":\r\n" +
            "{{\r\n" +
            "\"m_protocol_version\":9,\r\n" +
            "\"m_retry_count\":{7},\r\n" +
            "\"m_server_url_list\":[\"{6}\"],\r\n" +
            "\"m_app_id\":1,\r\n" +
            "\"m_service_id\":{5},\r\n" +
            "\"m_retry_interval_ms\":10,\r\n" +
            "\"m_connect_timeout_ms\":1000,\r\n" +
            "\"m_update_type\":4,\r\n" +
            "\"m_current_version_str\":\"{1}\"}}\r\n" +
            "}}",
            GetSavePersistentDataPath(), GameVersionDefine.AppVersion, firstExtractIfsSrcPath, currentVersionApkPath, IfsFileNameInApk,
            GetServiceID(GameResVerType.APPAPK), GetServerUrlList(), retryListCount, GetSavePersistentLogDataPath());
        return versionConfigStr;
    }

    /// <summary>
    /// 取得方案1下，不是第一次去安装apk的路径
    /// </summary>
    /// <returns>The apk update first extract config.</returns>
    public static string GetApkApdateNotFirstExtractConfig()
    {
        string currentVersionApkPath = GetCurrentVersionApkPath();
        string versionConfigStr = string.Format(
                "{{\r\n" +
                "\"m_update_type\":4,\r\n" +
                "\"log_debug\":true,\r\n" +
                "\"log_error\":true,\r\n" +
                "\"apollo_path\":\"{0}\",\r\n" +
                "\"log_save_path\":\"{6}\",\r\n" +
                "\"basic_diffupdata\":\r\n" +
                "{{\r\n" +
                 "\"m_diff_config_save_path\":\"{0}\",\r\n" +
                 "\"m_diff_temp_path\":\"{0}\",\r\n" +

                "\"m_nMaxDownloadSpeed\":10240000,\r\n" +
                "\"m_apk_abspath\":\"{2}\"\r\n" +
                "}},\r\n" +
                "\"basic_version\":\r\n" +
                 "{{\r\n" +
                 "\"m_protocol_version\":9,\r\n" +
                 "\"m_retry_count\":{5},\r\n" +
                 "\"m_server_url_list\":[\"{4}\"],\r\n" +
                 "\"m_app_id\":1,\r\n" +
                 "\"m_service_id\":{3},\r\n" +
                 "\"m_retry_interval_ms\":10,\r\n" +
                 "\"m_connect_timeout_ms\":1000,\r\n" +
                 "\"m_update_type\":4,\r\n" +
                 "\"m_current_version_str\":\"{1}\"\r\n" +
                 "}}\r\n" +
                 "}}",
                 GetSavePersistentDataPath(), GameVersionDefine.AppVersion, currentVersionApkPath,
                GetServiceID(GameResVerType.APPAPK), GetServerUrlList(), retryListCount, GetSavePersistentLogDataPath());
        return versionConfigStr;
    }

    /// <summary>
    /// 取得方案2下，第一次安装的config文件
    /// </summary>
    /// <returns>The full diff first extract config.</returns>
    public static string GetFullDiffFirstExtractConfig()
    {
        string firstExtractIfsSrcPath = GetFirstExtractIfsPath();

        string versionConfigStr = string.Format(
        "{{\r\n" +
        "\"m_update_type\":5,\r\n" +
        "\"log_debug\":true,\r\n" +
        "\"log_error\":true,\r\n" +
        "\"apollo_path\":\"{0}\",\r\n" +
        "\"log_save_path\":\"{0}\",\r\n" +
        "\"basic_version\":\r\n" +
        "{{\r\n" +
        "\"m_protocol_version\":9,\r\n" +
        "\"m_retry_count\":{7},\r\n" +
        "\"m_server_url_list\":[\"{6}\"],\r\n" +
        "\"m_app_id\":1,\r\n" +
        "\"m_service_id\":{4},\r\n" +
        "\"m_retry_interval_ms\":10,\r\n" +
        "\"m_connect_timeout_ms\":1000,\r\n" +
        "\"m_update_type\":5,\r\n" +
        "\"m_current_version_str\":\"{5}\"\r\n" +
        "}},\r\n" +
        "\"first_extract\":\r\n" +
        "{{\r\n" +
        "\"m_ifs_extract_path\":\"{0}\",\r\n" +
        "\"m_ifs_res_save_path\":\"{0}\",\r\n" +
        "\"filelist\":\r\n" +
        "[{{\"filepath\":\"{2}\",\"filename\":\"{3}\"}}]\r\n" +
        "}},\r\n" +
        "\"full_diff\":\r\n" +
        "{{\"m_ifs_save_path\":\"{0}\",\"m_file_extract_path\":\"{1}\"}}" +
        "}}",
        GetSavePersistentDataPath(), GetSavePersistentDataPath(), firstExtractIfsSrcPath, IfsFileNameInApk, GetServiceID(GameResVerType.ResIfs),
        GameVersionDefine.ResVersion, GetServerUrlList(), retryListCount);
        return versionConfigStr;
    }

    /// <summary>
    /// 取得方案2下不是第一次的安装的config文件
    /// </summary>
    /// <returns>The full diff not first extract config.</returns>
    public static string GetFullDiffNotFirstExtractConfig()
    {
        string versionConfigStr = string.Format(
"{{\r\n" +
"\"m_update_type\":5,\r\n" +
"\"log_debug\":true,\r\n" +
"\"log_error\":true,\r\n" +
"\"log_save_path\":\"{6}\",\r\n" +
"\"basic_version\":\r\n" +
"{{\r\n" +
"\"m_protocol_version\":9,\r\n" +
"\"m_retry_count\":{5},\r\n" +
"\"m_server_url_list\":[\"{4}\"],\r\n" +
"\"m_app_id\":1,\r\n" +
"\"m_service_id\":{3},\r\n" +
"\"m_retry_interval_ms\":10,\r\n" +
"\"m_connect_timeout_ms\":1000,\r\n" +
"\"m_update_type\":5,\r\n" +
"\"m_current_version_str\":\"{2}\"\r\n" +
"}},\r\n" +
"\"full_diff\":\r\n" +
"{{\"m_ifs_save_path\":\"{0}\",\"m_file_extract_path\":\"{1}\"}}\r\n" +
"}}",
GetSavePersistentDataPath(), GetSavePersistentDataPath(), GameVersionDefine.ResVersion, GetServiceID(GameResVerType.ResIfs),
GetServerUrlList(), retryListCount, GetSavePersistentLogDataPath());
        return versionConfigStr;
    }
}
