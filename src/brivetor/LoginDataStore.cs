/*
 * Holds the account info handed over at login and the loading-screen tips read from a JSON file at
 * construction. The tips are looked up by index, and a flag kept in PlayerPrefs records whether
 * the previous session ended abnormally.
 */
using System.Collections.Generic;
using Apollo;
using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 免登陆数据
    /// </summary>
    public class LoginDataStore : DataStore
    {
        //登陆时的账号信息
        private ApolloAccountInfo _accountInfo = null;

        //加载提示
        public struct LoadingTipsData
        {
            public string top;
            public string bottom;

            public LoadingTipsData(string v1, string v2)
            {
                top = v1;
                bottom = v2;
            }
        }
        private List<LoadingTipsData> _tipsList = new List<LoadingTipsData>();

        public LoginDataStore():base(1)
        {
            // A missing file leaves the tip list empty. Otherwise the JSON must be an object keyed
            // "0", "1", ... up to its entry count, each value an object with title and content
            // strings.
            string path = ResourcesMgr.StreamingAssetPath + "/JsonData/LoadingScript.json";

            if (!System.IO.File.Exists(path)) return;
            System.IO.StreamReader sr = new System.IO.StreamReader(path);
            string content = sr.ReadToEnd();
            sr.Close();
            var dict = MiniJSON.Json.Deserialize(content) as Dictionary<string, object>;
            for (int i = 0; i < dict.Count; ++i) {
                var d = dict[i.ToString()];
                var list = d as Dictionary<string, object>;
                _tipsList.Add(new LoadingTipsData(list["title"] as string, list["content"] as string));
            }
        }

        /// <summary>
        /// 是否是上次登陆异常离开
        /// </summary>
        public bool IsLogoutLastTime
        {
            get
            {
                string  key = "IsLogoutLastTime";
                // Stored as 1 or 0; an absent key reads as false.
                if (PlayerPrefs.HasKey(key))
                    return PlayerPrefs.GetInt(key) > 0;
                else
                    return false;
            }
            set
            {
                string key = "IsLogoutLastTime";
                PlayerPrefs.SetInt(key, value == true ? 1 : 0);
            }
        }

        //--------以下为函数接口-------

        public override void ReLogin()
        {
        }

        public void InitLoginInfos(ApolloAccountInfo accountInfo)
        {
            this._accountInfo = accountInfo;
        }

        public ApolloAccountInfo AccountInfo
        {
            get
            {
                return _accountInfo;
            }
        }

        public ApolloPlatform Platform
        {
            get
            {
                // Without account info, the platform reads as NoProvider, and Uin below reads as
                // 0.
                return _accountInfo == null ? ApolloPlatform.NoProvider : _accountInfo.Platform;
            }
        }

        //文本提示
        public LoadingTipsData GetTips(int index)
        {
            // An empty list yields empty strings, and an index past the end is clamped to the last
            // tip. Example: with 5 tips, index 9 returns tip 4.
            if (_tipsList.Count == 0) return new LoadingTipsData(string.Empty, string.Empty);
            index = index < _tipsList.Count ? index : _tipsList.Count - 1;
            return _tipsList[index];
        }

        public ulong Uin
        {
            get
            {
                return _accountInfo == null ? 0 : _accountInfo.Uin;
            }
        }

    }    
}
