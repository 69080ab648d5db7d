using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using PkgRes;
using Deploy;

namespace brivetor{
	/// <summary>
	/// Holds share settings: weights that choose between picture and structured shares, a queue of
	/// share button types, the last screenshot texture and the share config entries grouped by
	/// ShareType. InitializeDataStore builds the config groups, and ShareShowUI picks one entry
	/// from them to open the share popup. Weights come from UpdateShareProbData, which
	/// IsStructShareCurVar needs to have run, since a missing weight changes the result. ReLogin
	/// clears the weights and the screenshot but keeps the configs and the queue.
	/// </summary>
	public class ShareDataStore : DataStore
	{
	    /// <summary>
	    /// Maps a VarId value to its share weight.
	    /// </summary>
	    private Dictionary<int, int> ShareProbMap = new Dictionary<int, int>();
        public ShareShowType curGameEndShareType;
	    private Queue<ShareShowType> shareShowTypeQue = new Queue<ShareShowType>();
	    private Texture2D captrueScreenTex;
        private Dictionary<ShareType, List<ClientShareConf>> shareConfigList = new Dictionary<ShareType, List<ClientShareConf>>();

	    public ShareDataStore() : base((int) DataStoreTags.ShareDataStore)
	    {
	    }

	    public override void InitializeDataStore()
	    {
	        base.InitializeDataStore();
	        ShareProbMap.Clear();
	        DealShareConfigData();
	    }

	    public void Init()
	    {
	        ShareProbMap.Clear();
	    }

	    public override void ReLogin()
	    {
	        ShareProbMap.Clear();
	        captrueScreenTex = null;
	    }

	    /// <summary>
        /// 更新分享概率数据,实际游戏的时候不能更新这些数据
        /// </summary>
        public void UpdateShareProbData(Google.Protobuf.Collections.RepeatedField<Var> vardata )
        {
            ShareProbMap.Clear();
            foreach (Var t in vardata)
            {
                // A repeated key keeps the last value given.
                ShareProbMap[t.Key] = t.Value;
            }
        }
        /// <summary>
        /// 获取当前分享图片或结构化的概率配置数,若没配配置则返回-1
        /// </summary>
        /// <param name="shareType"></param>
        /// <returns></returns>
	    public int GetShareProb(VarId shareType)
	    {
            int shareTypeInt = (int)shareType;
            if (ShareProbMap.ContainsKey(shareTypeInt))
	        {
                // -1 is the "not configured" result that IsStructShareCurVar checks for.
                return ShareProbMap[shareTypeInt];
	        }
            else
	        {
	            Debug.LogError("Not find this VarId ="+shareType + " in ShareProbMap="+ShareProbMap.Count);
                return -1;
	        }
	    }

        /// <summary>
        /// 判断当前是否需要分享结构化
        /// </summary>
        /// <param name="picVarid"></param>
        /// <param name="structVarid"></param>
        /// <returns></returns>
        public bool IsStructShareCurVar(VarId picVarid,VarId structVarid)
        {
            int picVarIdProb = GetShareProb(picVarid);
            int structVarIdProb = GetShareProb(structVarid);
            // A missing picture weight means structured; a missing structured weight means
            // picture.
            if (picVarIdProb==-1)
            {
                Debug.LogError("cur picVarid is illegal!! = "+picVarid);
                return true;
            }
            if (structVarIdProb == -1)
            {
                Debug.LogError("cur structVarid is illegal!! = " + structVarid);
                return false;
            }
            System.Random random = new System.Random();
            // Picture wins when the roll is at most the picture weight; e.g. weights 30 and 70
            // roll 0..99, where 0..30 gives picture and 31..99 gives structured. If both weights
            // are 0, Next returns 0 and the result is picture.
            int randomResult = random.Next(0, picVarIdProb + structVarIdProb);
            if (randomResult <= picVarIdProb)
            {
                return false;
            }
            return true;
        }

	    /// <summary>
	    /// 对分享的按钮类型处理
	    /// </summary>
	    /// <param name="showType"></param>
	    public void UpdateShareType(ShareShowType showType)
	    {
            shareShowTypeQue.Enqueue(showType);
	    }

	    public void SetCurGameEndShareType(ShareShowType shareType)
	    {
	        curGameEndShareType = shareType;
	        if (curGameEndShareType == ShareShowType.Struct ||
	            curGameEndShareType == ShareShowType.Figure)
	        {
	            // The share UI is scheduled only when no share popup is open and a game-end popup
	            // is; otherwise only the type is stored.
	            if (!GUIManager.Instance.UISceneObject.PopupWindowExists<ShareUIController>((int)Popup_Order.MULTIFUNC))
	            {
	                if (GUIManager.Instance.UISceneObject.PopupWindowExists<GameEndUIController>((int)Popup_Order.MULTIFUNC))
	                {
	                    var controller = GUIManager.Instance.UISceneObject.GetWindowController<GameEndUIController>((int)Popup_Order.MULTIFUNC);
	                    if (controller != null)
	                    {
	                        Debug.LogError("SetCurGameEndShareType====ShowShareUI="+curGameEndShareType);
                            // After 1.5 seconds it hides request alert 2 and asks the game-end
                            // controller to show its share UI.
                            GameFramework.Instance.SetTimer(1.5F, false, () =>
	                        {
	                            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(2);
	                            controller.ShowShareUI(false);
	                        }, true);
	                    }
	                }
	            }
	        }
	    }

	    public ShareShowType GetLastestType()
	    {
	        // Entries come out oldest first; an empty queue gives Null.
	        if (shareShowTypeQue.Count > 0)
	        {
	            return shareShowTypeQue.Dequeue();
	        }
	        else
	        {
	            return ShareShowType.Null;
	        }
	    }

	    public void DealShareConfigData()
	    {
            Debug.LogError("DealShareConfigData==========================");
            // Cleared before the null check, so a missing config leaves no groups at all.
            shareConfigList.Clear();
	        if (DataConfigMgr.Instance.ShareConfig == null)
	        {
	            return;
	        }
	        ClientShareConfList clientShareConfList = DataConfigMgr.Instance.ShareConfig.dataItems as ClientShareConfList;
	        foreach (ClientShareConf clientShareConf in clientShareConfList.ListData)
	        {
	            // Entries whose ShareType value is 0 or below are skipped.
	            if ((int)clientShareConf.ShareType <= 0)
	            {
	                continue;
	            }
                if (shareConfigList.ContainsKey(clientShareConf.ShareType))
	            {
                    shareConfigList[clientShareConf.ShareType].Add(clientShareConf);
	            }
	            else
	            {
                    List<ClientShareConf> shareConfList = new List<ClientShareConf>();
                    shareConfList.Add(clientShareConf);
                    shareConfigList.Add(clientShareConf.ShareType,shareConfList);
	            }
	        }
	    }

	    public ClientShareConf GetInviteShareConfig()
	    {
            if (shareConfigList.ContainsKey(ShareType.Invite) == false)
	        {
	            Debug.LogError("GetInviteShareConfig shareConfigList does not contain invite shareType");
                return null;
	        }
            // Returns the first Invite entry in config order.
            return shareConfigList[ShareType.Invite][0];
	    }
        public void SetScreenShotTexture(Texture2D shotTexture)
        {
            captrueScreenTex = shotTexture;
        }

	    public Texture2D GetScreenShotTexture()
	    {
	        return captrueScreenTex;
	    }

	    /// <summary>
	    /// 显示UI的入口
	    /// </summary>
	    /// <param name="shareType">配置的类型</param>
	    /// <param name="shareFrom">从哪个界面分享</param>
	    /// <param name="extra">额外参数，为添加</param>
	    public bool ShareShowUI(ShareType shareType, ShareFrom shareFrom = ShareFrom.Null, int shareParam=0, object extra = null)
	    {
            if (!shareConfigList.ContainsKey(shareType))
	        {
	            Debug.LogError("not find shareType = "+shareType+" in shareConfigList = "+shareConfigList.Count);
	            return false;
	        }
            List<ClientShareConf> clientShareConfList = shareConfigList[shareType];
            List<int> itemIndex = new List<int>();
            // Only entries whose ShareParam equals the given value are candidates; none means
            // false.
            for (int i = 0; i < clientShareConfList.Count; i++)
            {
                if (clientShareConfList[i].ShareParam == shareParam)
                {
                    itemIndex.Add(i);
                }
            }
            if (itemIndex.Count == 0)
            {
                return false;
            }
	        ClientShareConf clientShareConf=null;
            int sureIndex = 0;
	        int randIndex = 0;
            if (itemIndex.Count > 1)
            {
                // With several matches, one is picked at random, each with equal chance; with one
                // match, index 0 is used.
                System.Random random = new System.Random();
                randIndex = random.Next(0, itemIndex.Count);
            }
            sureIndex = itemIndex[randIndex];

	        if (clientShareConfList.Count > sureIndex)
	        {
	            clientShareConf = clientShareConfList[sureIndex];
	        }
	        if (clientShareConf==null)
	        {
	            return false;
	        }
	        ShareParas paras = new ShareParas(shareFrom, clientShareConf, extra);
	        if (!GUIManager.Instance.UISceneObject.PopupWindowExists<ShareUIController>((int)Popup_Order.MULTIFUNC))
	        {
	            // If a share popup is already open, nothing new is shown but the method still
	            // returns true.
	            GUIManager.Instance.UISceneObject.ShowPopupWindow<ShareUIController>((int)Popup_Order.MULTIFUNC).SetParas(paras);
	        }
            else
            {
                Debug.LogError("ShareUIController already popup");
            }
	        return true;
	    }

	    public string GetShareUrl(int id)
	    {
	        ClientShareUrlIndexConfList clientShareUrlIndexConfList = DataConfigMgr.Instance.ShareUrlConfig.dataItems as ClientShareUrlIndexConfList;
	        // Linear search by id; an id not found gives an empty string.
	        foreach (ClientShareUrlIndexConf clientShareUrlIndexConf in clientShareUrlIndexConfList.ListData)
	        {
	            if (clientShareUrlIndexConf.Id == id)
	            {
	                return clientShareUrlIndexConf.Url;
	            }
	        }
	        Debug.LogError("GetShareUrl not find url of id:" + id);
	        return string.Empty;
	    }
	}
}
