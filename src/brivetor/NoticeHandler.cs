/*
 * Pulls notices from the Apollo notice service in two phases and turns them into client state.
 * Before login, scene "1" notices are split up: titles tagged for iOS or Android fill
 * UpdateManager's app-update maps, the other titled notices supply one title, content and URL, and
 * a result with nothing to display raises the event that shows the login panel. After login, scene
 * "2" notices become NoticeMsg entries in AfterLoginMsgList, and their pictures are downloaded
 * into a URL-to-Sprite cache. The show and picture-loading states let a polled AfterGameUpdate put
 * the first picture on the NoticeUIController once a download finishes. Static members run a
 * separate top rolling banner through LeanTween.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using Apollo;
using System.Runtime.InteropServices;

namespace brivetor
{
	public class NoticeHandler
	{
        /// <summary>
        /// Set to Showing by the show handlers and to WaitingForDownload when a picture is not
        /// cached yet; AfterGameUpdate reads it so a picture already on screen is not applied
        /// again.
        /// </summary>
        private NoticeShowState _noticeShowState = NoticeShowState.None;
        /// <summary>
        /// Becomes Loading when a download is requested and FinishOne when any download succeeds; a
        /// failed download leaves it at Loading.
        /// </summary>
        private PictureLoadingState _pictureLoadingState = PictureLoadingState.None;
        /// <summary>
        /// Notices gathered after login, in service order; the picture handlers always apply the
        /// picture of index 0.
        /// </summary>
        private List<NoticeMsg> _afterLoginMsgList = new List<NoticeMsg>();
        /// <summary>
        /// Downloaded sprites keyed by notice ContentUrl; GetTextureFromUrl skips URLs already here
        /// and the picture handlers read from it.
        /// </summary>
        private Dictionary<string, Sprite> urlTextureListEx = new Dictionary<string, Sprite>();
     
        public void ChangeNoticeShowStateTo(NoticeShowState state)
        {
            this._noticeShowState = state;
        }

        public NoticeShowState GetNoticeShowState()
        {
            return _noticeShowState;
        }

        public void ChangePictureLoadingStateTo(PictureLoadingState state)
        {
            this._pictureLoadingState = state;
        }

        public PictureLoadingState GetPictureLoadingState()
        {
            return _pictureLoadingState;
        }

        public List<NoticeMsg> AfterLoginMsgList { get { return _afterLoginMsgList; } set { _afterLoginMsgList = value; } }

        public Dictionary<string, Sprite> UrlTextureListEx { get { return urlTextureListEx; } set { urlTextureListEx = value; } }

        #region life

        public void Init()
        {

        }

        public void Destroy()
        {

        }

        public void Update()
        {

        }

        #endregion

        #region BeforeLogin

        public void ShowNoticeBeforeLogin()
        {
            {

                INotice inotice = (IApollo.Instance.GetService(5)) as INotice;
                inotice.ShowNotice(APOLLO_NOTICETYPE.APO_NOTICETYPE_ALERT, "1");
            }
        }

        private const string iOSUpdateString = "@iOS";
        private const string androidUpdateString = "@Android";
        private const string FestivalActivityNoticeString = "@Festival";

        public void ShowNoticeBeforeLogin(string scene)
        {
            {
                INotice inotice = (IApollo.Instance.GetService(5)) as INotice;
                inotice.ShowNotice(APOLLO_NOTICETYPE.APO_NOTICETYPE_ALERT, scene);
            }
        }

        /// <summary>
        /// Filled by ConfigBeforeNoticeData from the last qualifying notice; left unchanged when no
        /// notice qualifies.
        /// </summary>
        public string MsgTitle_BeforeLogin;
        public string MsgContent_BeforeLogin;
        public string MsgUrl_BeforeLogin;

        public bool IsGetAfterNoticeData = false;

        /// <summary>
        /// 登陆前公告处理
        /// </summary>
        public void GetBeforeNoticeData()
        {
                ApolloNoticeInfo info = new ApolloNoticeInfo();           
                INotice inotice = ( IApollo.Instance.GetService(5)) as INotice;
                //此scene为1时表示游戏在登录大厅时显示提示，APO_NOTICETYPE_ALERT 表示业务强弹型公告
                inotice.GetNoticeData(APOLLO_NOTICETYPE.APO_NOTICETYPE_ALERT, "1",ref info);
            // The two steps touch separate things: the first writes only the *_BeforeLogin fields
            // and the second only raises the login-panel event, so their order does not change the
            // result.
            ConfigBeforeNoticeData(info);
            CheckForAutoLoginEvent(info);
        }

        //登陆前获取服务器公告
        public void GetBeforeNoticeDataForResourceUpate()
        {
                ApolloNoticeInfo info = new ApolloNoticeInfo();
                INotice inotice = (IApollo.Instance.GetService(5)) as INotice;
                //此scene为1时表示游戏在登录大厅时显示提示，APO_NOTICETYPE_ALERT 表示业务强弹型公告
                inotice.GetNoticeData(APOLLO_NOTICETYPE.APO_NOTICETYPE_ALERT, "1", ref info);
            // Only the update maps are refreshed here; the displayed notice fields and the
            // login-panel event are left alone.
            ConfigBeforeNoticeDataForResourceUpate(info);
        }

        public void ConfigBeforeNoticeDataForResourceUpate(ApolloNoticeInfo info)
        {

            // Both maps are cleared before parsing, so a null or empty result leaves them empty
            // instead of holding entries from an earlier call.
            UpdateManager.Instance.IosAppUpdateNoticeMap.Clear();
            UpdateManager.Instance.AndroidAppUpdateNoticeMap.Clear();
            if (info != null)
            {
                if (info.DataList != null)
                {
                    if (info.DataList.Count <= 0)
                    {
                        return;
                    }
                    foreach (var noticeInfo in info.DataList)
                    {
                        if (noticeInfo == null)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(noticeInfo.MsgTitle))
                        {
                            continue;
                        }

                        // A title carrying both markers goes only to the iOS map because of the
                        // continue. The key is the text StringUtils.SearchMidString returns for
                        // '#' delimiters, and for a repeated key the first notice's content is
                        // kept.
                        if (noticeInfo.MsgTitle.Contains(iOSUpdateString))
                        {
                            string tmpString = StringUtils.SearchMidString(noticeInfo.MsgTitle, "#", "#");
                            if (!UpdateManager.Instance.IosAppUpdateNoticeMap.ContainsKey(tmpString))
                            {
                                UpdateManager.Instance.IosAppUpdateNoticeMap.Add(tmpString, noticeInfo.MsgContent);
                            }

                            continue;
                        }

                        if (noticeInfo.MsgTitle.Contains(androidUpdateString))
                        {
                            string tmpString = StringUtils.SearchMidString(noticeInfo.MsgTitle, "#", "#");
                            if (!UpdateManager.Instance.AndroidAppUpdateNoticeMap.ContainsKey(tmpString))
                            {
                                UpdateManager.Instance.AndroidAppUpdateNoticeMap.Add(tmpString, noticeInfo.MsgContent);
                            }

                            continue;
                        }
                    }
                }
            }

        }

        private void CheckForAutoLoginEvent(ApolloNoticeInfo info)
        {
            if (info == null || info.DataList == null || info.DataList.Count <= 0)
            {
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventID.UI_EVT_LOGIN_SHOW_LOGIN_PANEL);                             
            }

            if (info != null)
            {
                if (info.DataList != null)
                {
                    if (info.DataList.Count <= 0)
                    {
                        EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventID.UI_EVT_LOGIN_SHOW_LOGIN_PANEL);                        
                        return;
                    }
                    int tmpCount=0;
                    foreach (var noticeInfo in info.DataList)
                    {
                        if (noticeInfo == null)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(noticeInfo.MsgTitle))
                        {
                            continue;
                        }

                        if (noticeInfo.MsgTitle.Contains(iOSUpdateString))
                        {
                            continue;
                        }

                        if (noticeInfo.MsgTitle.Contains(androidUpdateString))
                        {
                            continue;
                        }
                        tmpCount++;
                    }
                    if (tmpCount <= 0)
                    {
                        EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventID.UI_EVT_LOGIN_SHOW_LOGIN_PANEL);
                    }
                }
            }
        }
        
        public void ConfigBeforeNoticeData(ApolloNoticeInfo info)
        {
            if (info != null)
            {
                if (info.DataList != null)
                {
                    if (info.DataList.Count <= 0)
                    {
                        return;
                    }
                    foreach (var noticeInfo in info.DataList)
                    {
                        if (noticeInfo == null)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(noticeInfo.MsgTitle))
                        {
                            continue;
                        }

                        if (noticeInfo.MsgTitle.Contains(iOSUpdateString))
                        {
                            continue;
                        }

                        if (noticeInfo.MsgTitle.Contains(androidUpdateString))
                        {
                            continue;
                        }

                        MsgTitle_BeforeLogin = noticeInfo.MsgTitle;
                        MsgContent_BeforeLogin = noticeInfo.MsgContent;
                        MsgUrl_BeforeLogin = noticeInfo.ContentUrl;

                    }
                }
            }

        }
        #endregion

        #region AfterLoginShow
        /// <summary>
        /// Static, so the once-only guard in ShowNoticeAfterLogin is shared by every NoticeHandler
        /// instance; nothing here resets it.
        /// </summary>
        private static bool IsNoticeShow = false;

        /// <summary>
        /// Polled to apply a finished picture: when a download has completed and no notice is
        /// showing, SetOnePictureContent puts the first entry's sprite on c and moves to Showing,
        /// which stops later polls from applying it again. Returns false on every path; the effect
        /// is on c and the state fields.
        /// </summary>
        public bool AfterGameUpdate(NoticeUIController c)
        {
            if(AfterLoginMsgList == null || AfterLoginMsgList.Count <= 0 || c == null)
            {
                return false;
            }        

            if (GetPictureLoadingState() == PictureLoadingState.FinishOne && GetNoticeShowState() != NoticeShowState.Showing)
            {
                SetOnePictureContent(c);
            }

            if (GetNoticeShowState() == NoticeShowState.None || GetNoticeShowState() == NoticeShowState.FinishAll || GetNoticeShowState() == NoticeShowState.Showing)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Applies the sprite cached for AfterLoginMsgList[0]. If that URL is not cached yet, for
        /// example because another notice's picture finished first, it logs and leaves the state
        /// unchanged, so the next poll tries again. Returns true also when the cache is empty and
        /// nothing was done.
        /// </summary>
        private bool SetOnePictureContent(NoticeUIController c)
        {
                if(UrlTextureListEx.Count > 0)
                {
                    if (c == null)
                    {
                        return false;
                    }
                    
                    if(AfterLoginMsgList.Count <= 0)
                    {
                        return false;
                    }
                    
                    c.SetActiveForPictureNotice();
                    if(UrlTextureListEx.ContainsKey(AfterLoginMsgList[0].ContentUrl))
                    {
                        AfterLoginMsgList[0].IsPicHaveLoad = true;      
                        c.SetSprite(UrlTextureListEx[AfterLoginMsgList[0].ContentUrl]);
                        ChangeNoticeShowStateTo(NoticeShowState.Showing);
                    }
                    else
                    {
                        Debug.LogError("【公告】【ERROR】SetOnePictureContent. UrlTextureListEx没有对应公告图片的ContainsKey！！");
                    }
                }                                 
                return true;                              
        }      

        /// <summary>
        /// Picks the layout from the title, hides the content text node, then dispatches on
        /// msg.type; the type checks exclude one another, so at most one handler runs. msg.MsgTitle
        /// must be non-null; entries built by ConfigAfterNoticeData hold an empty string instead of
        /// null.
        /// </summary>
        public void ShowAfterNoticeWindow(NoticeMsg msg, NoticeUIController c)
        {
            if (c == null)
            {
                return;
            }
            if (msg.MsgTitle.Contains(FestivalActivityNoticeString))
            {
                c.InitState = NoticeUIInitState.Festival;
            }

            else
            {
                c.InitState = NoticeUIInitState.Normal;
            }
            
            Utility.CustomSetActive(c.m_View.GetUINode("m_ContentText", false), false);
            if(msg.type == NoticeType.Text)
            {
                HandleAfterTextNoticeShow(msg, c); 
            }
            if (msg.type == NoticeType.Picture)
            {
                HandleAfterPictureNoticeShow(msg, c);
            }
            if (msg.type == NoticeType.Url)
            {
                HandleAfterUrlNoticeShow(msg, c);
            }      
            if(msg.type == NoticeType.None)
            {
                Debug.LogError("ShowAfterNoticeWindow : msg.type == NoticeType.None!");
            }
        }

        public void HandleAfterTextNoticeShow(NoticeMsg msg,  NoticeUIController c)
        {
            if (msg.type == NoticeType.Text)
            {
                c.SetActiveForTextNotice();             
                c.SetTextContent(msg.MsgContent,msg.MsgTitle);
                ChangeNoticeShowStateTo(NoticeShowState.Showing);
            }
        }

        /// <summary>
        /// The sprite looked up is the one for the first entry of AfterLoginMsgList. With an empty
        /// cache the state becomes WaitingForDownload, which AfterGameUpdate treats as not showing,
        /// so the picture is applied once a download reports FinishOne. A non-empty cache without
        /// that URL leaves the state unchanged.
        /// </summary>
        public void HandleAfterPictureNoticeShow(NoticeMsg msg,  NoticeUIController c)
        {
            if (msg.type == NoticeType.Picture)
            {
                c.SetActiveForPictureNotice();
                if (UrlTextureListEx.Count > 0)
                {
                    if (UrlTextureListEx.ContainsKey(AfterLoginMsgList[0].ContentUrl))
                    {
                        AfterLoginMsgList[0].IsPicHaveLoad = true;
                        c.SetSprite(UrlTextureListEx[AfterLoginMsgList[0].ContentUrl]);
                        ChangeNoticeShowStateTo(NoticeShowState.Showing);
                    }
                }
                else
                {
                    ChangeNoticeShowStateTo(NoticeShowState.WaitingForDownload);
                }
            }

        }
        
        public void HandleAfterUrlNoticeShow(NoticeMsg msg,  NoticeUIController c)
        {
            if (msg.type == NoticeType.Url)
            {

            }
        }

        #endregion

        #region GetAfterNoticeData
        //登陆后显示公告
        public void ShowNoticeAfterLogin(string scene)
        {
            // Shows the service's alert notices at most once, through the static IsNoticeShow
            // flag; later calls do nothing whatever scene they pass.
            if (IsNoticeShow == false)
            {
                INotice inotice = (IApollo.Instance.GetService(5)) as INotice;
                inotice.ShowNotice(APOLLO_NOTICETYPE.APO_NOTICETYPE_ALERT, scene);
                IsNoticeShow = true;                
            }

        }
        //获取读取公告文本、图片内容信息
        //作用：主要是把公告list的内容放到全局一个List<noticemsg>里面，然后等更新窗口打开的时候和联网取得公告图片时使用；
        public void GetAfterNoticeData()
        {
            ApolloNoticeInfo info = new ApolloNoticeInfo();
            string scene = "2";//游戏登录后游戏大厅显示提示
            INotice inotice = (IApollo.Instance.GetService(5)) as INotice;
            inotice.GetNoticeData(APOLLO_NOTICETYPE.APO_NOTICETYPE_ALERT, scene, ref info);

            // Parsing appends to AfterLoginMsgList and starts any picture downloads.
            ConfigAfterNoticeData(info);
        }

        /// <summary>
        /// 登录后展示的公告，处理公告类型(Title，Content完全进行解析显示)
        /// </summary>
        public bool ConfigAfterNoticeData(ApolloNoticeInfo info)
        {
            // Entries are appended without clearing the list, so repeated calls add the same
            // notices again. The result is true whenever the list holds any entry, including
            // entries added by earlier calls.
            if (info != null)
            {
                if (info.DataList != null && info.DataList.Count > 0)
                {

                    foreach (var noticeInfo in info.DataList)
                    {

                        #region 添加列表
                        // Every entry is added, including those that end up typed None; null
                        // strings are stored as empty strings.
                        NoticeMsg tmpMsg = new NoticeMsg();

                        tmpMsg.MsgTitle = (!string.IsNullOrEmpty(noticeInfo.MsgTitle)) ? noticeInfo.MsgTitle : string.Empty;
                        tmpMsg.MsgContent = (!string.IsNullOrEmpty(noticeInfo.MsgContent)) ? noticeInfo.MsgContent : string.Empty;
                        tmpMsg.MsgUrl = (!string.IsNullOrEmpty(noticeInfo.MsgUrl)) ? noticeInfo.MsgUrl : string.Empty;
                        tmpMsg.ContentUrl = string.IsNullOrEmpty(noticeInfo.ContentUrl) ? string.Empty : noticeInfo.ContentUrl;
                        
                        tmpMsg.type = ConfigAfterNoticeType(tmpMsg);
                        tmpMsg.jump_type = 2;
                        AfterLoginMsgList.Add(tmpMsg);
                        #endregion
                    }
                }
                // Runs even when this result added nothing, so entries added earlier still get
                // their pictures requested.
                HandleNoticePicDownload();
                return (AfterLoginMsgList.Count > 0);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a URL from the last picture's file name: the part after the final '/', split on
        /// '_', must give exactly three pieces, which become three path segments in order. For a
        /// path ending "/a_b_c" the segments are a, b and c, while "a_b" or "a_b_c_d" gives null. A
        /// path with no '/' uses the whole string, since LastIndexOf returns -1.
        /// </summary>
        private string GetPicUrl(List<PictureData> itemPicDataList)
        {            
            if(itemPicDataList != null)
            {
                if(itemPicDataList.Count > 0)
                {
                    PictureData lastPicData =itemPicDataList.Last();
                    string tempString = lastPicData.PicPath.Substring(lastPicData.PicPath.LastIndexOf('/') + 1);
                    string[] subStr = tempString.Split('_');
                    if (subStr.Length != 3)
                    {
                        return null;
                    }
                    string url = string.Format("http://img.msdk.qq.com/{0}/{1}/{2}", subStr[0], subStr[1], subStr[2]);
                    return url;
                }
            }
            return null;
        }

        /// <summary>
        /// 下载公告需要显示的内容
        /// </summary>
        private void HandleNoticePicDownload()
        {
            // The count only decides whether to start; the download then walks every entry with a
            // ContentUrl, and for entries typed by ConfigAfterNoticeType these are exactly the
            // Picture ones.
            int tmpSum = 0;
            if (AfterLoginMsgList.Count > 0)
            {
                foreach (var item in AfterLoginMsgList)
                {
                    if (item.type == NoticeType.Picture)
                    {
                        tmpSum++;
                    }
                }
            }
            if (tmpSum > 0)
            {
                BeginDownloadPicFormUrl(AfterLoginMsgList);
            }
        }

        /// <summary>
        /// ContentUrl takes precedence: a notice with one is Picture even when it also has text.
        /// Without it, both content and title are needed for Text; a title alone gives None. Url is
        /// never returned here.
        /// </summary>
        public NoticeType ConfigAfterNoticeType(NoticeMsg info)
        {
            if (!string.IsNullOrEmpty(info.ContentUrl))
            {
                return NoticeType.Picture;
            }
            else if (!string.IsNullOrEmpty(info.MsgContent) && !string.IsNullOrEmpty(info.MsgTitle))
            {
                return NoticeType.Text;
            }
            else
            {
                return NoticeType.None;
            }
        }

        public void HandleNormalNotice()
        {

        }
        #endregion

        #region DownloadPic
        public void HandleNoticePicDownloadEx()
        {
            // Clearing the cache first makes GetTextureFromUrl request every picture again instead
            // of skipping cached URLs.
            UrlTextureListEx.Clear();
            int tmpSum = 0;
            if (AfterLoginMsgList.Count > 0)
            {
                foreach (var item in AfterLoginMsgList)
                {
                    if (item.type == NoticeType.Picture)
                    {
                        tmpSum++;
                    }
                }
            }
            if(tmpSum > 0)
            {
                BeginDownloadPicFormUrl(AfterLoginMsgList);
            }
        }

        #region Texture Download
        private void BeginDownloadPicFormUrl(List<NoticeMsg> list)
        {
            foreach (NoticeMsg msg in list)
            {
                if (!string.IsNullOrEmpty(msg.ContentUrl))
                {
                    GetTextureFromUrl(msg.ContentUrl);
                }
            }
        }

        private void BeginDownloadPicFormUrl(NoticeMsg list)
        {
            if (!string.IsNullOrEmpty(list.ContentUrl))
            {
                GetTextureFromUrl(list.ContentUrl);
            }
        }

        /// <summary>
        /// Each uncached URL sets the state to Loading and starts a download that reports to
        /// DownloadTextureCallback. With several URLs in flight, the first success flips the state
        /// to FinishOne while the others are still loading. A cached URL is only logged.
        /// </summary>
        private void GetTextureFromUrl(string url)
        {
            if(!UrlTextureListEx.ContainsKey(url))
            {
                bool refresh = false;
                this.ChangePictureLoadingStateTo(PictureLoadingState.Loading);
                NetworkTextureManager.Instance.DownloadTexture(url, DownloadTextureCallback, ref refresh, true, false);
            }
            else
            {
                Debug.LogError("[公告]GetTextureFromUrl：" + url + "有现成图片可以使用");
            }
            
        }
      
        /// <summary>
        /// On success, wraps the whole texture in a sprite with a centred pivot and caches it under
        /// the requested URL, keeping the first sprite if that URL is already present. A failed
        /// download changes nothing, so the state stays Loading.
        /// </summary>
        private void DownloadTextureCallback(string url, bool isSuccess, Texture2D texture, Dictionary<string, string> call)
        {
            if (isSuccess)
            {
                Sprite netSprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                if (netSprite != null)
                {
                    if (!UrlTextureListEx.ContainsKey(url))
                    {
                        UrlTextureListEx.Add(url, netSprite);
                    }
                }

                // Set even when the URL was already cached, so a notice waiting for its picture is
                // checked again.
                this.ChangePictureLoadingStateTo(PictureLoadingState.FinishOne);
            }
        }
        #endregion
        #endregion

        #region window controller with merge
        /// <summary>
        /// Adds a notice for the given URL without querying the service. With empty title and
        /// content it is typed Picture when the URL is non-empty, otherwise None.
        /// </summary>
        public void GetAfterNoticeData_T_UrlPic(string ContentUrl)
        {
            NoticeMsg tmpMsg = new NoticeMsg();

            tmpMsg.MsgTitle = string.Empty;
            tmpMsg.ContentUrl = ContentUrl;
            tmpMsg.MsgContent = string.Empty;
            tmpMsg.type = ConfigAfterNoticeType(tmpMsg);
            tmpMsg.jump_type = 2;
            tmpMsg.MsgUrl = "www.qq.com";
            AfterLoginMsgList.Add(tmpMsg);
        }

        /// <summary>
        /// ConfigAfterNoticeType returns Picture for any non-empty ContentUrl, so this entry is
        /// typed Picture, not Url; an empty URL with the empty content gives None.
        /// </summary>
        public void GetAfterNoticeData_T_Url(string ContentUrl)
        {
            NoticeMsg tmpMsg = new NoticeMsg();

            tmpMsg.MsgTitle = "网页测试";
            tmpMsg.ContentUrl = ContentUrl;
            tmpMsg.MsgContent = string.Empty;
            tmpMsg.type = ConfigAfterNoticeType(tmpMsg);
            AfterLoginMsgList.Add(tmpMsg);
        }

        /// <summary>
        /// Requests pictures for all entries that have a ContentUrl without clearing the cache, so
        /// URLs already cached are skipped.
        /// </summary>
        public void BeginDownloadPic_T()
        {
            BeginDownloadPicFormUrl(AfterLoginMsgList);


        }
        #endregion

        #region 滚动公告
		
		/// <summary>
		/// The banner state is static, so one banner is shared by all instances and each
		/// ShowRollingNoticeMain call replaces the targets.
		/// </summary>
		private static GameObject NoticePanel;
        private static GameObject NoticeTextObj;
        private static RectTransform ContentTransform;
        private static int TopNoticeCurrentTimes = -1;       // 滚动的消息当前播放了多少次
        private static int TopNoticeMaxTimes = -1;           // 滚动的消息播放多少次后销毁
        
        /// <summary>
        /// LeanTween id of the running scroll; 0 means none has started.
        /// </summary>
        private static int curTopNoticeID = 0;
        private const float TopNoticeAnimTime = 35f;         // 滚动公告动画时间
        
        private static float TopNoticePlayInterval;
        private static float TopNoticeTotalOnceScrollingTime;

        /// <summary>
        /// 显示滚动公告(顶部)
        /// </summary>
        public static void ShowRollingNoticeMain(GameObject noticePanel, GameObject noticeTextObj, RectTransform contentTransform,
			string textString, int maxTimes = 1, float playInterval = 15f, float speed = 0.1f)
        {
            NoticePanel = noticePanel;
            NoticeTextObj = noticeTextObj;
			ContentTransform = contentTransform;
            // The counter starts at 1 and ShowNextRollingNotice adds 1 after starting the scroll,
            // so it reads 2 after the first play.
            TopNoticeCurrentTimes = 1;
            TopNoticeMaxTimes = maxTimes;
			TopNoticePlayInterval = playInterval;
            // Example: 50 characters at speed 0.1 give 5 seconds, and with the default 15-second
            // interval the once-through time is 20 seconds; the scroll itself runs for the fixed
            // TopNoticeAnimTime.
            var scrollingTime = CalculateRollingTime(textString, speed);
            TopNoticeTotalOnceScrollingTime = playInterval + scrollingTime;
            // NoticeTextObj must be non-null here; the null checks only come later, in
            // ShowNextRollingNotice.
            Text noticeText = NoticeTextObj.GetComponent<Text>();
            if (noticeText != null)
            {
                noticeText.text = textString;
            }
            ShowNextRollingNotice();
        }
        
        /// <summary>
        /// 显示当前滚动消息之后立刻启动下一个滚动消息
        /// </summary>
        public static void ShowNextRollingNotice()
        {
            if (NoticePanel == null || NoticeTextObj == null || ContentTransform == null)
            {
                return;
            }
            
            Utility.CustomSetActive(NoticePanel, true);
            // Cancelling the previous tween keeps two tweens from moving the same transform at
            // once.
            if (curTopNoticeID != 0)
            {
                LeanTween.cancel(curTopNoticeID);
            }
            
            DoShowNextRollingNotice();
            TopNoticeCurrentTimes += 1;
        }
        
        /// <summary>
        /// 显示当前顶部滚动消息
        /// </summary>
        private static void DoShowNextRollingNotice()
        {
			// Resetting to x 1210 makes every play start from the same place; the tween then moves
			// to x -766 over 35 seconds with no delay.
			ContentTransform.anchoredPosition = new Vector2(1210f, 0f);
			curTopNoticeID = LeanTween.move(ContentTransform, new Vector2(-766f, 0f), TopNoticeAnimTime)
                .setDelay(0)
                .id;
        }

        /// <summary>
        /// 计算滚动公告广播一次所用的时间
        /// </summary>
		private static float CalculateRollingTime(string textContent, float speed = 0.1f)
        {
			// Null or empty text counts as zero seconds; otherwise the time is speed multiplied by
			// the character count.
			if (string.IsNullOrEmpty(textContent))
            {
                return 0f;
            }
            
            int length = textContent.Length;
			
			return (float)(speed * length);
        }
        #endregion
    }
}
