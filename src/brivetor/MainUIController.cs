/*
 * Drives the game's main menu window: it fills in progress, coins, rank avatars, red points and
 * the bonus-video entry from the client data stores, and turns button clicks into popups, login
 * actions or server requests. Init runs once to subscribe to PlayerDataStore and draw the first
 * state, and OnShow runs on every display to re-query profile data, ask the server for reward and
 * chapter data, and replay the staggered button reveal. RegisterDelegates ties buttons and game
 * events to handlers, and UnRegisterDelegates removes them. Server replies come back as events
 * (rank, reward, shop, red point, back-to-main), whose handlers redraw only the part of the view
 * they concern.
 */
using Apollo;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;
using Deploy;
using System.Collections;
using CommonProto;
using System.Collections.Generic;
using System;
using UnityEngine.Networking;
using Newtonsoft.Json;

namespace brivetor
{
    /// <summary>
    /// Main menu window controller; it also implements DataStoreSubscriber so PlayerDataStore can
    /// push property changes to NotifyDataStoreUpdated.
    /// </summary>
    public class MainUIController : UIWindowController, DataStoreSubscriber
    {
        /// <summary>
        /// Guide overlay controller; SetActive forwards to it and TryShowNewGuideView closes and
        /// clears it, so every use is guarded by a null check.
        /// </summary>
        private NewGuideMainUIController _newGuideMainUIController;
        /// <summary>
        /// Player store resolved once when the controller is constructed; the Weibo profile code
        /// and Init use this field, while other methods look the store up again.
        /// </summary>
        PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
        /// <summary>
        /// Set only after a successful SNS profile reply, so OnShow stops re-querying once the
        /// avatar has been fetched.
        /// </summary>
        private bool QueryedMyInfo = false;
        /// <summary>
        /// True while an SNS profile request is in flight; it blocks a second request until
        /// QueryMyInfoCallBack clears it.
        /// </summary>
        private bool QueryingMyInfo = false;
        /// <summary>
        /// Background switcher found lazily on m_MainBg by ChangeMainBg and reused afterwards.
        /// </summary>
        private RandomChangeBG randomChangeBG = null;
        /// <summary>
        /// Delay in seconds between each button appearing in StartOptionAnim; with six steps the
        /// reveal takes about 0.12 s.
        /// </summary>
        private float breakTime = 0.02f;

        public MainUIController() : base()
        {
        }
        /// <summary>
        /// Tells the UI framework which view asset to load for this window.
        /// </summary>
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.MainUIView;
        }
        /// <summary>
        /// Places this window on the base layer for remote-control key handling.
        /// </summary>
        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Base; }
        }

        /// <summary>
        /// One-time setup: subscribe to the player store, draw progress/coins/red point, request
        /// mails and friend ranks, and draw the rank strip from whatever rank data is already
        /// cached.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Registering here is what routes "MyMoney" changes to NotifyDataStoreUpdated.
            pds.RegisterSubscriber(this);
            RefreshBaseInfo();

            ShowRealNameTip();

            //初始化主页面各组件
            RefreshMainUIView();
            InitRankUI();
            // The payment system is only initialised on iOS builds.
            if (UIUtil.IsIosPlatform)
            {
                InitPay();
            }
        }

        /// <summary>
        /// Initialises the payment manager; its boolean result is not acted on.
        /// </summary>
        public void InitPay()
        {
            if (GamePayManager.Instance.InitPay())
            {
            }
        }

        private void ShowRealNameTip()
        {
        }

        /// <summary>
        /// Coroutine that reads the Weibo user profile and copies a changed screen name and avatar
        /// URL into the player store. It expects app key, access token and uid from the Weibo login
        /// handler.
        /// </summary>
        private IEnumerator GetWeiboUserInfo(string appkey, string accessToken, string uid)
        {
            string url = string.Format("https://api.weibo.com/2/users/show.json?source={0}&access_token={1}&uid={2}", appkey, accessToken, uid);
            using (UnityWebRequest webRequest = UnityWebRequest.Get(url))
            {
                // Waits for the HTTP response before reading the body.
                yield return webRequest.Send();

                if (webRequest.isError)
                {
                    Debug.LogError("Error: " + webRequest.error);
                }
                else
                {
                    //检测是否有错误码
                    WeiboResult weiboResult = JsonUtility.FromJson<WeiboResult>(webRequest.downloadHandler.text);
                    // The body is first parsed as an error shape; a non-empty error_code aborts
                    // without touching the player store.
                    if (weiboResult != null && !string.IsNullOrEmpty(weiboResult.error_code))
                    {
                        Debug.LogError("weiboResult isnot null errcode:" + weiboResult.error_code);
                        yield break;
                    }
                    // The same body is parsed again as the user profile once no error code was
                    // found.
                    WeiboUserInfo weiboUserInfo = JsonUtility.FromJson<WeiboUserInfo>(webRequest.downloadHandler.text);
                    // The nickname is only replaced when Weibo returns a non-empty name that
                    // differs from the stored one, and the new name is then sent to the server.
                    if (!string.IsNullOrEmpty(weiboUserInfo.screen_name) && !pds.NickName.Equals(weiboUserInfo.screen_name))
                    {
                        pds.NickName = weiboUserInfo.screen_name;
                        GameNetHandler.Instance.NetWorkChannel.SetNickNameReq(pds.NickName);
                        pds.weiboUserInfoCheckPass = false;
                    }
                    // The avatar URL is updated only in the local store; no server request is sent
                    // for it.
                    if (!string.IsNullOrEmpty(weiboUserInfo.profile_image_url) && !pds.ImageUrl.Equals(weiboUserInfo.profile_image_url))
                    {
                        pds.ImageUrl = weiboUserInfo.profile_image_url;
                        pds.weiboUserInfoCheckPass = false;
                    }
                    // Marks the profile as checked so QueryMyInfo will not start the Weibo request
                    // again while this flag stays true.
                    pds.weiboUserInfoCheckPass = true;
                }
            }
        }

        /// <summary>
        /// Fetches the player's own profile, by one of two routes depending on login platform.
        /// Weibo logins use the HTTP coroutine; other platforms use the SNS service and finish in
        /// QueryMyInfoCallBack.
        /// </summary>
        private void QueryMyInfo()
        {
            // The Weibo route returns here whether or not a request was started, so it never
            // touches QueryingMyInfo or QueryedMyInfo.
            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.WeiBo)
            {
                if (!pds.weiboUserInfoCheckPass)
                {
                    m_View.StopCoroutine("GetWeiboUserInfo");
                    WeiBoAccessToken weiboAccessToken = WeiboLoginHandler.Instance.GetWeiboAccessToken();
                    m_View.StartCoroutine(GetWeiboUserInfo(WeiboLoginHandler.WeiboAppID, weiboAccessToken.mAccessToken, weiboAccessToken.mUid));
                }
                return;
            }
            if (QueryingMyInfo)
            {
                Debug.LogError("QueryingMyInfo====");
                return;
            }
            // Set before the SNS call so a second OnShow before the reply is rejected above.
            QueryingMyInfo = true;
            Debug.LogError("QueryMyInfo====");
            IApolloSnsService snsService = IApollo.Instance.GetService(ApolloService.Sns) as IApolloSnsService;
            if (null != snsService)
            {
                // The handler stays attached until UnRegisterDelegates removes it.
                snsService.onRelationEvent += QueryMyInfoCallBack;
                snsService.QueryMyInfo(ApolloWrapper.Login.CurPlatform);
            }
        }

        /// <summary>
        /// Runs each time the window appears: refreshes the header values, the bonus-video entry
        /// and the background, and starts server requests whose replies arrive later as events
        /// handled by OnRewardRes.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            Utility.CustomSetActive(m_View.GetUINode("m_DebugRoot"), false);
            // Multi-touch is turned off while the main menu is shown.
            Input.multiTouchEnabled = false;
            if (!QueryedMyInfo)
            {
                QueryMyInfo();
            }
            OnUpdateCoinEvent(null);
            RefreshBaseInfo();
            //显示彩蛋
            TryShowGeMv();
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            StoryLineDataStore storyLineDS = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            string chapterID = storyLineDS.GetTree().GetChapterIDByBlockID(playerDS.RoleData.CurPlayBlock);
            //拿去领奖信息
            GameNetHandler.Instance.NetWorkChannel.GetSettleRewardReq(storyLineDS.GetTree().GetChapterIDList(), false, false);
            //拿去章节完成度
            GameNetHandler.Instance.NetWorkChannel.GetCharpterReq();
            //开始全部遍历
            m_View.StartCoroutine(StartOptionAnim());
            //切换背景
            ChangeMainBg();

            // A saved product id means a purchase screen is waiting to be shown. It appears here
            // only if the shop data is already loaded; otherwise OnResGetShopInfo shows it when
            // the shop reply arrives. Clearing the id afterwards stops it from showing twice.
            if(!string.IsNullOrEmpty(GameFramework.Instance.SaveProductId))
            {
                var shopDS = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>();
                if(shopDS.isInitedData)
                {
                    var buyChapterWind = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
                    buyChapterWind.SetData(string.Empty, BuyChapterButtonStyle.FirstStyle, true);
                    GameFramework.Instance.SaveProductId = null;
                }                
            }

            // Button label follows the same IsVictor check that OnSetting uses, so the text
            // matches the action: bind account for IsVictor, otherwise log out.
            m_View.GetUINodeText("m_textBindAccount").text = YwSDKHandler.Instance.IsVictor()?"       绑定账号":"       注销账号";
        }
        /// <summary>
        /// Offers the buy-all-chapters popup at most once per ChapterDataStore lifetime, and only
        /// when every owned chapter has had all its GE-end and total-end blocks played.
        /// </summary>
        public void TryShowBuyTotalChapter()
        {
            ChapterDataStore chapterDS = ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
            if (!chapterDS.HasCheckedMainUiShowBuyChpater)
            {
                // The flag is set before the checks, so an early return still counts as the single
                // check.
                chapterDS.HasCheckedMainUiShowBuyChpater = true;
                PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                StoryLineDataStore storyLineDS = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                // Nothing to offer when the number of purchased chapters already reaches the
                // number of chapters in the tree, e.g. 5 of 5.
                if (chapterDS.ChapterPurchasedIDs.Count >= storyLineDS.GetTree().GetChapterIDList().Count)
                {
                    return;
                }
                // Any unplayed end block in any purchased chapter cancels the offer; with no
                // purchased chapters the loop is empty and the popup is shown.
                foreach (var chapterID in chapterDS.ChapterPurchasedIDs)
                {
                    var blocks = storyLineDS.GetGeEndAndTotalEndBlocks(chapterID);
                    foreach (var block in blocks)
                    {
                        if(!playerDS.RoleData.BlockPlayed.Contains(block.id))
                        {
                            return;
                        }
                    }
                }
                var buyChapterWind = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
                buyChapterWind.SetData(string.Empty, BuyChapterButtonStyle.SecondStyle, true);
            }
        }

        private GeEndMvConfig m_geEndMvConfig = null;
        private const string RankMark = "RankMark";

        /// <summary>
        /// Shows or hides the bonus-video entry (m_CaiDan) depending on whether the configured
        /// GE-end block has been played. The first config marked IsMainUiShow is cached in
        /// m_geEndMvConfig and reused by OnGeMvClicked.
        /// </summary>
        public void TryShowGeMv()
        {
            StoryLineDataStore storyLineDS = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            List<GeEndMvConfig> geEndMvConfigs = storyLineDS.GetGeEndMvConfigs();
            if (m_geEndMvConfig == null)
            {
                foreach (GeEndMvConfig config in geEndMvConfigs)
                {
                    if (config.IsMainUiShow)
                    {
                        m_geEndMvConfig = config;
                        break;
                    }
                }
            }
            if (m_geEndMvConfig == null)
            {
                Debug.LogError("TryShowGeMv cant find m_geEndMvConfig with IsMainUiShow is true");
                return;
            }
            // Played blocks excluding the one currently in progress, so a block still being played
            // does not unlock the entry.
            List<string> playedBlockListWithoutPlaying = playerDS.GetPlayedBlockListWithoutPlaying();
            bool containPlayedGeEndBlock = playedBlockListWithoutPlaying.Contains(m_geEndMvConfig.BlockID);
            if (containPlayedGeEndBlock)
            {
                // On the first show, the intro animation plays and the entry appears only after
                // the first clip on layer 0 has run its full length; this needs the animator to
                // report at least one current clip.
                if (playerDS.isGeCaiDanFirstShow)
                {
                    Utility.CustomSetActive(m_View.GetUINode("m_CaiDanBegin"), true);
                    Animator iconAnim = m_View.GetUINodeCmp<Animator>("m_CaiDanBegin");
                    AnimatorClipInfo[] animators = iconAnim.GetCurrentAnimatorClipInfo(0);
                    AnimatorClipInfo animator = animators[0];
                    LeanTween.delayedCall(animator.clip.length, () =>
                    {
                        iconAnim.gameObject.SetActive(false);
                        Utility.CustomSetActive(m_View.GetUINode("m_CaiDan"), true);
                    });
                }
                else
                {
                    // Later shows skip the intro animation and display the entry straight away.
                    Utility.CustomSetActive(m_View.GetUINode("m_CaiDanBegin"), false);
                    Utility.CustomSetActive(m_View.GetUINode("m_CaiDan"), true);
                    playerDS.isGeCaiDanFirstShow = false;
                }
            }
            else
            {
                // When the block has not been played, both the intro and the entry stay hidden.
                Utility.CustomSetActive(m_View.GetUINode("m_CaiDanBegin"), false);
                Utility.CustomSetActive(m_View.GetUINode("m_CaiDan"), false);
            }
        }

        /// <summary>
        /// 主界面UI进入后选项顺序出现的动画
        /// </summary>
        /// <returns></returns>
        private IEnumerator StartOptionAnim()
        {
            // All six buttons are hidden first so the reveal below starts from an empty menu.
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorStory"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorNote"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorWorldRank"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorBuyChapter"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorStart"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorSetting"), false);
            // Gray state is applied while the buttons are hidden, so they appear already locked or
            // unlocked.
            OnNewGuideRefresh(null);

            // Reveal order is buy chapter, story, start, world rank, note, settings, one step
            // every breakTime seconds.
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorBuyChapter"), true);
            yield return new WaitForSeconds(breakTime);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorStory"), true);
            yield return new WaitForSeconds(breakTime);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorStart"), true);
            yield return new WaitForSeconds(breakTime);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorWorldRank"), true);
            yield return new WaitForSeconds(breakTime);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorNote"), true);
            yield return new WaitForSeconds(breakTime);
            Utility.CustomSetActive(m_View.GetUINode("m_btnBrivetorSetting"), true);
            yield return new WaitForSeconds(breakTime);
        }

        /// <summary>
        /// Note and Story stay grayed until the new-guide store reports the first choice has been
        /// made; the same check gates their click handlers. Called directly with null and also as
        /// the EVENT_NEWGUIDE_NTF_ALL handler.
        /// </summary>
        private void OnNewGuideRefresh(BaseEventMsg msg)
        {
            bool isNeedGray = !ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().IsFirstChoiceOption();
            MakeBtnGray(m_View.GetUINode("m_btnBrivetorNote"), isNeedGray);
            MakeBtnGray(m_View.GetUINode("m_btnBrivetorStory"), isNeedGray);
        }

        /// <summary>
        /// 灰度化按钮
        /// </summary>
        /// <param name="obj"></param>
        private void MakeBtnGray(GameObject obj, bool isGray)
        {
            // Expects children named "2", "1" and "text" under the button. The locked variants are
            // swapped in for the decoration and the background.
            Utility.FindDeepChild(obj.transform, "2").GetComponent<Image>().sprite = SpriteExtensions.GetSpriteByTypeAndName("FirstPage", isGray ? "shouye_rukou_zhuangshi_suo" : "shouye_rukou_zhuangshi");
            Utility.FindDeepChild(obj.transform, "1").GetComponent<Image>().sprite = SpriteExtensions.GetSpriteByTypeAndName("FirstPage", isGray ? "shouye_xuanxiangdibu_btn02" : "shouye_xuanxiangdibu_btn00");
            Button btn = obj.GetComponent<Button>();
            var newSpriteState = btn.spriteState;
            // A null pressed sprite means a grayed button shows no pressed look.
            newSpriteState.pressedSprite = isGray ? null : SpriteExtensions.GetSpriteByTypeAndName("FirstPage", "shouye_xuanxiangdibu_btn01");
            btn.spriteState = newSpriteState;

            Utility.FindDeepChild(obj.transform, "text").GetComponent<Text>().color = isGray ? Color.gray : Color.white;
        }

        /// <summary>
        /// 修改图片
        /// </summary>
        private void ChangeMainBg()
        {
            // Looks up the component only on the first call; if it is missing, an error is logged
            // and the lookup is tried again next time.
            if (randomChangeBG == null)
            {
                randomChangeBG = m_View.GetUINodeCmp<RandomChangeBG>("m_MainBg");
                if (randomChangeBG == null)
                {
                    Debug.LogError("[MainUiController] ChangeMainBg cant find RandomChangeBGm_MainBg");
                    return;
                }
            }
            randomChangeBG.RandomChangeBg();
        }

        /// <summary>
        /// SNS profile reply. It clears the in-flight flag on success and failure, so a failed
        /// query can be retried on the next OnShow.
        /// </summary>
        private void QueryMyInfoCallBack(ApolloRelation ret)
        {
            QueryingMyInfo = false;
            if (ret.Result == 0)
            {
                // Marked done as soon as Result is 0, even when the person list turns out to be
                // empty.
                QueryedMyInfo = true;
                PlayerDataStore ds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                bool _IsSuccess = true;
                if (null == ret.Persons || ret.Persons.Count <= 0)
                {
                    _IsSuccess = false;
                    Debug.LogError("QueryMyInfo Persons is null");
                }

                if (null == ds || null == ds.RoleData)
                {
                    Debug.LogError("PlayerDataStore ds is === " + ds);
                    return;
                }

                // With no person in the reply, a fixed default picture name is stored instead of a
                // URL.
                ds.ImageUrl = (_IsSuccess) ? ret.Persons[0].PictureLarge : "default_pic.png";

                var gameRankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>();
                // Rank self-info is refreshed so the new avatar is picked up there.
                gameRankDS.RefreshSelfInfo();
            }
            else
            {
                Debug.LogError("QueryMyInfo Failed");
            }
        }

        /// <summary>
        /// Keeps the guide overlay's visibility in step with this window.
        /// </summary>
        public override void SetActive(bool isActive)
        {
            if (this._newGuideMainUIController != null)
            {
                this._newGuideMainUIController.SetActive(isActive);
            }
            base.SetActive(isActive);
        }

        /// <summary>
        /// Wires buttons and events. Several events share one handler, for example all
        /// back-from-subwindow events go to BackToMain and the three reward/chapter events go to
        /// OnRewardRes.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBrivetorStart"), OnStartBrivetor, SoundTags.PlayButton_Press);
            
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBrivetorNote"), OnBrivetorNote);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBrivetorStory"), OnStoryLineClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBrivetorWorldRank"), OnWorldRankClicked);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBrivetorBuyChapter"), OnBuyChpaterClicked, SoundTags.NormalButton_Press);

            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_buttonBack"), OnRankBackClicked,SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnRankMask"), OnRankUIViewClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_RankBtnClose"), OnRankOpenClicked, SoundTags.NormalButton_Press);

            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnCoin"), OnClickCoin, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBrivetorSetting"), OnSetting, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnGm"), OnClickGM, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnLog"), OnClickLog, SoundTags.NormalButton_Press);
            // The bonus-video entry is a plain node rather than a Button, so it is registered
            // through GetUINode.
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_CaiDan"), OnGeMvClicked, SoundTags.NormalButton_Press);

            RegisterEventHandler((uint)EGameUIEvent.UPGOLDCOINVIEW, OnUpdateCoinEvent);
            RegisterEventHandler((uint)EventID.SM_NET_CONNECT_FAILED, OnConnectFailed);
            RegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnPlayerBaseRefresh);
            RegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnPlayerBaseRefresh);
            RegisterEventHandler((uint)EGameUIEvent.GETSTORYLINETOTALREWARD, OnRewardRes);
            RegisterEventHandler((uint)EGameUIEvent.GETCHAPTER, OnRewardRes);
            RegisterEventHandler((uint)EGameUIEvent.UNLOCKCHAPTERRESULT, OnRewardRes);
            RegisterEventHandler((uint)EGameUIEvent.UPDATE_REDPOINT, OnRedPointUpdate);
            RegisterEventHandler((uint)EUIEvent.UpdateUserInfo, NewUserRegister);

            RegisterEventHandler((uint)UIEventEnum.Note_Back, BackToMain);
            RegisterEventHandler((uint)UIEventEnum.WorldRank_Back, BackToMain);
            RegisterEventHandler((uint)UIEventEnum.BuyChapter_Back, BackToMain);
            RegisterEventHandler(EGameEvent.eGameEvent_Main_CloseSetting, BackToMain);
            RegisterEventHandler((uint)EUIEventID.ExitStoryLine, BackToMain);

            RegisterEventHandler((uint)GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO, OnResGetShopInfo);
            RegisterEventHandler((uint)GameEventID.EVENT_NEWGUIDE_NTF_ALL, OnNewGuideRefresh);
        }

        /// <summary>
        /// Handler for UpdateUserInfo: re-evaluates the bind/logout label after the account state
        /// changes.
        /// </summary>
        private void NewUserRegister(BaseEventMsg msg)
        {
            m_View.GetUINodeText("m_textBindAccount").text = YwSDKHandler.Instance.IsVictor()?"       绑定账号":"       注销账号";
        }

        private void OnClickLog(GameObject go)
        {
            ShowPopupWindow<UploadUIController>();
        }

        private void OnClickGM(GameObject go)
        {
            GUIManager.Instance.UISceneObject.CreateWindowController<GMUIController>(0, Vector3.zero, true, true, null);
        }

        /// <summary>
        /// Shop-info reply: completes the pending purchase popup that OnShow could not show because
        /// shop data was not yet loaded.
        /// </summary>
        private void OnResGetShopInfo(BaseEventMsg msg)
        {
            if(!string.IsNullOrEmpty(GameFramework.Instance.SaveProductId))
            {
                var shopDS = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>();
                if(shopDS.isInitedData)
                {
                    var buyChapterWind = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
                    buyChapterWind.SetData(string.Empty, BuyChapterButtonStyle.FirstStyle, true);
                    GameFramework.Instance.SaveProductId = null;
                }
            }
        }
        /// <summary>
        /// 打开金币提示界面
        /// </summary>
        private void OnClickCoin(GameObject go)
        {
            // The clicked coin button is passed to the tips window.
            CoinTipsUIController coinTipsUICtrl = ShowPopupWindow<CoinTipsUIController>();
            coinTipsUICtrl.SetParas(go);
        }

        /// <summary>
        /// 红点刷新
        /// </summary>
        /// <param name="msg"></param>
        private void OnRedPointUpdate(BaseEventMsg msg)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_imgBrivetorRedPoint"), ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>().IsRedPoint());
        }

        /// <summary>
        /// Removes the handlers added in RegisterDelegates and detaches the SNS profile callback.
        /// </summary>
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnBrivetorStart"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnBrivetorNote"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnBrivetorWorldRank"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnBrivetorBuyChapter"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnBrivetorStory"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_buttonBack"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnRankMask"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_RankBtnClose"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_CaiDan"));

            UnRegisterEventHandler((uint)EGameUIEvent.UPGOLDCOINVIEW, OnUpdateCoinEvent);
            UnRegisterEventHandler((uint)EventID.SM_NET_CONNECT_FAILED, OnConnectFailed);
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnPlayerBaseRefresh);
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnPlayerBaseRefresh);
            UnRegisterEventHandler((uint)EGameUIEvent.GETSTORYLINETOTALREWARD, OnRewardRes);
            UnRegisterEventHandler((uint)EGameUIEvent.GETCHAPTER, OnRewardRes);
            UnRegisterEventHandler((uint)EGameUIEvent.UNLOCKCHAPTERRESULT, OnRewardRes);
            UnRegisterEventHandler((uint)EUIEvent.UpdateUserInfo, NewUserRegister);
            UnRegisterEventHandler((uint)EGameUIEvent.UPDATE_REDPOINT, OnRedPointUpdate);
            UnRegisterEventHandler((uint)UIEventEnum.Note_Back, BackToMain);
            UnRegisterEventHandler(EGameEvent.eGameEvent_Main_CloseSetting, BackToMain);
            UnRegisterEventHandler((uint)EUIEventID.ExitStoryLine, BackToMain);
            UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO, OnResGetShopInfo);
            UnRegisterEventHandler((uint)UIEventEnum.WorldRank_Back, BackToMain);
            UnRegisterEventHandler((uint)UIEventEnum.BuyChapter_Back, BackToMain);
            UnRegisterEventHandler((uint)GameEventID.EVENT_NEWGUIDE_NTF_ALL, OnNewGuideRefresh);
            IApolloSnsService snsService = IApollo.Instance.GetService(ApolloService.Sns) as IApolloSnsService;
            if (null != snsService)
            {
                snsService.onRelationEvent -= QueryMyInfoCallBack;
            }
        }

        /// <summary>
        /// Only the "MyMoney" property is handled; any other tag or index is ignored.
        /// </summary>
        public void NotifyDataStoreUpdated(DataStore SourceDataStore, string PropertyTag, int ArrayIndex)
        {
            if (PropertyTag.Equals("MyMoney"))
            {
                OnUpdateCoinEvent(null);
            }
        }

        /// <summary>
        /// Sets the start button label from the new-guide state and closes the guide overlay when
        /// IsFisrtStartGame reports true.
        /// </summary>
        private void TryShowNewGuideView()
        {
            var notFinishOneBlock = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().IsFisrtStartGame();
            if (notFinishOneBlock && this._newGuideMainUIController != null)
            {
                this._newGuideMainUIController.CloseWindow();
                this._newGuideMainUIController = null;
            }
            // Trailing spaces in both labels are part of the text layout.
            m_View.GetUINodeBtn("m_btnBrivetorStart").GetComponentInChildren<Text>().text = notFinishOneBlock ? "继续潜伏          " : "开始潜伏          ";
            // Records the start button as SelectButtonName, which the base controller keeps.
            SelectButtonName = "m_btnBrivetorStart";
        }

        /// <summary>
        /// Redraws progress, start label, coins and the note red point. The progress value is in
        /// hundredths of a percent.
        /// </summary>
        private void RefreshBaseInfo()
        {
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            if (null == playerDS || null == playerDS.RoleData)
            {
                Debug.LogError("RefreshBaseInfo====null,ds=" + playerDS);
                return;
            }

            //更新进度
            uint wholePercent = 0;
            if(playerDS.RoleData.CompletePercent != null)
            {
                wholePercent = playerDS.RoleData.CompletePercent.WholePercent;
            }
            Text textProgress = m_View.GetUINodeText("m_textProgress");
            Slider sliderProgress = m_View.GetUINodeCmp<Slider>("m_sliderProgress");
            // Example: WholePercent 4567 gives a slider value of 0.4567 and the text "45.67%"; a
            // missing CompletePercent shows 0.
            float p = (float)(wholePercent) / 10000.0f;
            sliderProgress.value = p;
            textProgress.text = string.Format("{0:#0.00}%", (float)(wholePercent) / 100);


            //刷新剧情/讯息/金币
            TryShowNewGuideView();
            OnUpdateCoinEvent(null);
            Utility.CustomSetActive(m_View.GetUINode("m_imgBrivetorRedPoint"), ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>().IsRedPoint());
        }

        /// <summary>
        /// Coin text comes straight from PlayerGoldCoin; msg is unused, so callers pass null.
        /// </summary>
        private void OnUpdateCoinEvent(BaseEventMsg msg)
        {
            Text myMoney = m_View.GetUINodeText("m_textCoinNum");
            myMoney.text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();
        }

        /// <summary>
        /// Note screen is locked until the first choice; otherwise a tip is shown instead.
        /// </summary>
        private void OnBrivetorNote(GameObject go)
        {
            bool isFirstChoiceOption = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().IsFirstChoiceOption();
            if (!isFirstChoiceOption)
            {
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>()
                    .SetParas(new MessageTipsInfo(false, "完成第一个选项后解锁"));
                return;
            }
            ShowPopupWindow<NoteUIController>();
        }
        private void OnStartBrivetor(GameObject go)
        {
            StartGame();
        }

        /// <summary>
        /// Settings button starts OTT login when IsVictor is true and logs out otherwise, matching
        /// the label set in OnShow.
        /// </summary>
        private void OnSetting(GameObject go)
        {
            if (YwSDKHandler.Instance.IsVictor())
            {
                YwSDKHandler.Instance.OttLogin();
            }
            else
            {
                YwSDKHandler.Instance.OttLogout();
            }
        }
        /// <summary>
        /// Plays the bonus video for the cached config; the URL is built by putting the config's
        /// NodeID into MvPathFormat.
        /// </summary>
        private void OnGeMvClicked(GameObject go)
        {
            if (m_geEndMvConfig == null)
            {
                Debug.LogError("OnGeMvClicked m_geEndMvConfig is null");
                return;
            }
            SoundMgr.Instance.PlayEffect(SoundTags.PlayButton_Press);

            FullVideoPlayerUIController ctrl = GUIManager.Instance.UISceneObject.ShowPopupWindow<FullVideoPlayerUIController>();
            ctrl.SetParas(new FullVideoPlayerParam(m_geEndMvConfig.Title, string.Format(MvPathFormat, m_geEndMvConfig.NodeID)));
        }
        private static string MvPathFormat = "http://www.media-host.example/videos/mv/{0}.mp4";

        /// <summary>
        /// Opens the story-line window on the current chapter, after the same first-choice lock as
        /// the note button.
        /// </summary>
        private void OnStoryLineClicked(GameObject go)
        {
            if (!ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().IsFirstChoiceOption())
            {
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>()
                    .SetParas(new MessageTipsInfo(false, "完成第一个选项后解锁"));
                return;
            }
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            // The tip is shown only when both the current chapter and the current block are empty;
            // either one being set is enough to open the window.
            if (playerDS.RoleData.CurPlayChapter == null || playerDS.RoleData.CurPlayChapter.Length == 0)
            {
                if (playerDS.RoleData.CurPlayBlock == null || playerDS.RoleData.CurPlayBlock.Length == 0)
                {
                    m_View.GetUINode("m_Tips").SetActive(true);
                    // Hides the tip after one second; the null checks cover the window having been
                    // destroyed in the meantime.
                    LeanTween.delayedCall(1.0f, () => {
                        if (m_View != null)
                        {
                            var node = m_View.GetUINode("m_Tips");
                            if(node != null)
                            {
                                node.SetActive(false);
                            }
                        }
                    });
                    return;
                }
            }
            GUIManager.Instance.UISceneObject.ShowPopupWindow<StoryLineUIController>().ShowCurChapter();
        }

        private void OnWorldRankClicked(GameObject go)
        {
            GUIManager.Instance.UISceneObject.ShowPopupWindow<WorldRankUIController>();
        }

        /// <summary>
        /// Always offers the buy-chapter popup in SecondStyle.
        /// </summary>
        private void OnBuyChpaterClicked(GameObject go)
        {
            var buyChapterWind = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
            buyChapterWind.SetData(string.Empty, BuyChapterButtonStyle.SecondStyle, true);
        }

        /// <summary>
        /// Network failure handler: only a failed story-choose request gets a message box; failures
        /// of any other command are ignored.
        /// </summary>
        private void OnConnectFailed(BaseEventMsg msg)
        {
            // Expects the failed Msg as the first event parameter.
            Msg value = (Msg)msg.Params[0];
            if (value != null)
            {
                int cmd = value.Head.Cmd;
                switch (cmd)
                {
                    case (int)Msg.Types.Cmd_C2G.C2GReqStoryChoose:
                        GUIManager.Instance.UISceneObject.ShowMessageBox("网络未连接，请检查网络后重试", (result, usercontext, callbackobj) =>
                        {
                            OnClickConnectionFailedOk(result, usercontext, callbackobj);
                        }, string.Empty, MessageBoxButtonsType.OKClose, 0, null, null, TextAnchor.MiddleCenter, false, true, null);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// OK on the network-failure box sends SM_BACK as a UI event.
        /// </summary>
        private void OnClickConnectionFailedOk(MessageBoxResult result, int usercontext, object callbackobj)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_BACK);
        }
        //开始游戏 向服务器发送请求
        public void StartGame(string blockId = "")
        {
            VideoDataStore videoDS = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>();
            // Analytics call is made only when this view is visible and the game is not in its end
            // stage.
            if (m_View.gameObject.activeSelf && !videoDS.IsInGameEndStage)
            {
                //打点用的
                ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().StartGameByMainUi();
            }

            if (!string.IsNullOrEmpty(blockId))
            {
                GameNetHandler.Instance.NetWorkChannel.FromBlockReq(blockId);
                videoDS.IsPlayerPause = false;
                return;
            }
            //首次进入游戏 告诉服务器我要继续之前的积累剧情 ,让服务器返回结果

            GameNetHandler.Instance.NetWorkChannel.StoryChooseReq(-1, videoDS.GetClarityToServer(), true);
        }

        /// <summary>
        /// Requests mails, the first page of friend exploration ranks and the player's own rank
        /// info; the rank reply arrives as events handled by OnPlayerBaseRefresh.
        /// </summary>
        public void RefreshMainUIView()
        {
            GameNetHandler.Instance.NetWorkChannel.ReqGetMails();
            ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().RequestPageChapterRanklist(RankType.FriendsExploration, 1, null);
            ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().RefreshSelfInfo();
        }
        public void MoveMainUIView()
        {
        }

        /// <summary>
        /// Runs when a note, rank, buy-chapter, settings or story-line window closes: it switches
        /// the background and replays the button reveal only if this window is active.
        /// </summary>
        private void BackToMain(BaseEventMsg msg)
        {
            ChangeMainBg();
            if (IsActive)
            {
                m_View.StartCoroutine(StartOptionAnim());
            }
        }
        /// <summary>
        /// Applies the saved show/hide state of the rank strip, then draws it from the first page
        /// already cached in GameRankDataStore, which may be null before the server replies.
        /// </summary>
        public void InitRankUI()
        {
            SetRankUIShow();
            NtfRankList curPageRank = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().GetPageRankInfo(RankType.FriendsExploration, 1, null);
            ShowRankList(curPageRank);
        }

        /// <summary>
        /// Shows one avatar slot per rank entry and hides the rest; for example 3 entries and 5
        /// slots show slots 0–2 and hide 3–4. m_NoIcon is indexed with the same i, so it needs at
        /// least as many entries as m_NoItem.
        /// </summary>
        private void ShowRankList(NtfRankList curPageRank)
        {
            int count = 0;
            if (curPageRank != null)
            {
                count = curPageRank.RankList.Count;
            }

            List<CmptInfo> noItemList = m_View.GetUINodesList("m_NoItem");
            List<CmptInfo> noIconList = m_View.GetUINodesList("m_NoIcon");

            for (int i = 0; i < noItemList.Count; i++)
            {
                if (i < count)
                {
                    Utility.CustomSetActive(noItemList[i].obj, true);
                    // The avatar is set only when both player info and the head component exist;
                    // otherwise the slot is shown without a new picture.
                    PlayerLiteInfo info = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().GetPlayerBaseInfo(curPageRank.RankList[i].Openid);
                    UI2dUserHead head = noIconList[i].obj.GetComponent<UI2dUserHead>();
                    if (info != null && head != null)
                    {
                        head.SetTextureUrl(info.Pic);
                    }
                }
                else
                {
                    Utility.CustomSetActive(noItemList[i].obj, false);
                }
            }
        }
        /// <summary>
        /// RankMark is saved in PlayerPrefs and defaults to 1. A value of 0 shows only the reopen
        /// button; any other value shows the friends panel and hides that button.
        /// </summary>
        private void SetRankUIShow()
        {
            int rankMaskValue = PlayerPrefs.GetInt(RankMark, 1);
            Utility.CustomSetActive(m_View.GetUINode("m_RankBtnClose"), rankMaskValue==0);
            Utility.CustomSetActive(m_View.GetUINode("m_PanelFirendsSimple"), !(rankMaskValue == 0));
        }
        /// <summary>
        /// Collapsing the rank strip saves 0, so it stays collapsed on later launches.
        /// </summary>
        private void OnRankBackClicked(GameObject go)
        {
            PlayerPrefs.SetInt(RankMark, 0);
            SetRankUIShow();
        }

        private void OnRankUIViewClicked(GameObject go)
        {
            ShowPopupWindow<RankUIController>();
        }

        /// <summary>
        /// Reopening saves 1 and shows the panel again.
        /// </summary>
        private void OnRankOpenClicked(GameObject go)
        {
            PlayerPrefs.SetInt(RankMark, 1);
            SetRankUIShow();
        }

        /// <summary>
        /// Redraws the avatar strip from the cached first page when rank or player-base data
        /// arrives.
        /// </summary>
        private void OnPlayerBaseRefresh(BaseEventMsg msg)
        {
            NtfRankList curPageRank = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().GetPageRankInfo(RankType.FriendsExploration, 1, null);
            ShowRankList(curPageRank);
        }

        private void OnRewardRes(BaseEventMsg msg)
        {
            TryShowRedPoint();
        }

        /// <summary>
        /// Lights the story button's red point when any chapter's reward list holds an item of type
        /// 2 with status 1.
        /// </summary>
        private void TryShowRedPoint()
        {
            //显示红点逻辑
            StoryLineDataStore storyLineDS = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

            bool hasChestRedPoint = false;
            if (hasChestRedPoint == false)
            {
                CResGetSettleReward _resSettleReward = storyLineDS.ExploreReward;
                if (_resSettleReward != null && _resSettleReward.SettleRewardInfoMap != null)
                {
                    foreach (KeyValuePair<string,SettleRewardInfo> _kvp in _resSettleReward.SettleRewardInfoMap)
                    {
                        SettleRewardInfo _sr_Info = _kvp.Value;
                        for (int i = 0, parent_cout = _sr_Info.RewardList.Count; i < parent_cout; i++)
                        {
                            CItemGetSettleReward _item_reward = _sr_Info.RewardList[i];
                            if (_item_reward.Type == 2/*上锁宝箱*/&& _item_reward.Status == 1/*宝箱可以打开*/)
                            {
                                hasChestRedPoint = true;
                                break;
                            }
                        }
                    }
                }
            }

            // Applied every time, so the red point also turns off once no such item remains.
            m_View.GetUINode("m_btnBrivetorStoryRedPoint").SetActive(hasChestRedPoint);
        }

        /// <summary>
        /// The remote Back key asks for confirmation to quit instead of going to the base handling;
        /// every other key goes to the base class.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                MessageBoxData boxData = new MessageBoxData();
                boxData.callback = new MessageBoxUIController.MessageBoxCallbackHandler(this.OnClickMessageBox);
                boxData.message = "是否确定退出应用？";
                boxData.okButtonText = "确定";
                boxData.buttonsType = MessageBoxButtonsType.OKCancel;
                ShowPopupWindow<MessageBoxUIController>().SetData(boxData);
                return;
            }
            base.RemoteCommand(controlData);
        }

        /// <summary>
        /// Only OK quits the application; any other result just closes the box.
        /// </summary>
        private void OnClickMessageBox(MessageBoxResult result, int usercontext, object callbackobj)
        {
            if (result == MessageBoxResult.OK)
            {
                Application.Quit();
                return;
            }
        }

    }
}
