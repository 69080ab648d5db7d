/*
 * Holds the main menu controller and a play-screen controller that is created on first use, and
 * switches between them in response to UI events. A story reply starts playback. A relive reply
 * waits until the game end screen agrees. Return requests stop the video or show the menu. Tips
 * are shown as popups.
 */
using UnityEngine;
using Deploy;

namespace brivetor
{
    /// <summary>
    /// 主场景UI：主界面和播放界面互相切换，服务器下发剧情后开始播放
    /// </summary>
    public class MainUIScene : UIScene
    {
        private MainUIController m_MainUIViewController = null;
        private GameUIController m_GameUIViewController = null;
        //复活结果，等结算界面通知后再播放
        private CSResStoryChoose m_ReliveChoose = null;
        private bool m_ReliveRequested = false;

        public MainUIController MainUIViewController
        {
            get { return m_MainUIViewController; }
        }

        public MainUIScene()
        {
        }

        protected override void InitUIScene()
        {
            CheckUIStack();
            // The handlers are registered before the main controller is created.
            RegisterEventHandler((uint)EGameUIEvent.SETSTORY, OnSetStory);
            RegisterEventHandler((uint)EGameUIEvent.SETSTORY_BYBLOCKID, OnSetStoryByBlockId);
            RegisterEventHandler((uint)EGameUIEvent.RELIVERESNULT, OnReliveResult);
            RegisterEventHandler((uint)GameEvent.LET_CUTSCENEHANDLER_STORY_RELIVE, OnStoryRelive);
            RegisterEventHandler((uint)EGameUIEvent.RETURNTOMAINVIEW, OnReturnToMainView);
            RegisterEventHandler((uint)EUIEventID.BackToScenarioHadPop, OnReturnToMainView);
            RegisterEventHandler((uint)EGameUIEvent.GETSTORYLINETOTALREWARD_END, OnEndReward);
            RegisterEventHandler((uint)GameEventID.EVENT_GAME_TIPS, OnGameTips);

            m_MainUIViewController = CreateWindowController<MainUIController>();
        }

        //显示主界面，隐藏播放界面；从播放回来时看是否提示购买章节
        public MainUIController ShowMainUi()
        {
            if (m_GameUIViewController != null && m_GameUIViewController.IsActive)
            {
                m_GameUIViewController.SetActive(false);
            }
            if (m_MainUIViewController != null && !m_MainUIViewController.IsActive)
            {
                m_MainUIViewController.SetActive(true);
                // The buy prompt is tried only when the menu was hidden, which is the case when
                // coming back from playback.
                m_MainUIViewController.TryShowBuyTotalChapter();
            }
            return m_MainUIViewController;
        }

        //苹果商店推广商品：有商店数据就直接打开购买界面，否则等商店数据返回
        public void SetAppstoreIapPay(string productId)
        {
            GameFramework.Instance.SaveProductId = productId;
            // Without shop data, the product id stays in GameFramework.SaveProductId. It is
            // cleared only after the buy window has opened.
            if (ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>().isInitedData)
            {
                ShowPopupWindow<BuyChapterMessageBoxUIController>().SetData(string.Empty, BuyChapterButtonStyle.FirstStyle, true);
                GameFramework.Instance.SaveProductId = null;
            }
        }

        void StartPlayGame(CSResStoryChoose chooseData)
        {
            if (chooseData == null || chooseData.ButtonControl == null)
            {
                Debug.LogError("StartPlayGame chooseData is null");
                return;
            }
            if (m_GameUIViewController == null)
            {
                // The play controller is created on the first playback and reused after that. The
                // second null check stops here if it could not be created.
                m_GameUIViewController = CreateWindowController<GameUIController>();
            }
            if (m_GameUIViewController == null)
            {
                return;
            }
            if (m_MainUIViewController != null && m_MainUIViewController.IsActive)
            {
                m_MainUIViewController.SetActive(false);
                // Music stops only when the menu was visible.
                SoundMgr.Instance.StopMusic();
            }
            if (!m_GameUIViewController.IsActive)
            {
                m_GameUIViewController.SetActive(true);
            }
            m_GameUIViewController.StartPlayGame(chooseData);
        }

        void OnSetStory(BaseEventMsg msg)
        {
            // The as cast gives null for any other type, and StartPlayGame logs that and returns.
            StartPlayGame(msg.Params[0] as CSResStoryChoose);
        }

        //从剧情块开始但没有带剧情内容：按服务器记下的当前块继续
        void OnSetStoryByBlockId(BaseEventMsg msg)
        {
            m_MainUIViewController.StartGame(string.Empty);
        }

        // The relive reply and the game-end screen's go-ahead may come in either order.
        void OnReliveResult(BaseEventMsg msg)
        {
            m_ReliveChoose = msg.Params[0] as CSResStoryChoose;
            // The reply plays at once if the go-ahead has already come or no game end popup is
            // open. Otherwise it waits for OnStoryRelive.
            if (m_ReliveRequested || !PopupWindowExists<GameEndUIController>())
            {
                PlayRelive();
            }
        }

        void OnStoryRelive(BaseEventMsg msg)
        {
            m_ReliveRequested = true;
            // If the go-ahead comes first, the flag stays true, so the reply plays as soon as it
            // arrives.
            PlayRelive();
        }

        void PlayRelive()
        {
            if (m_ReliveChoose != null)
            {
                // Both fields are cleared before playing, so each relive reply plays only once.
                CSResStoryChoose chooseData = m_ReliveChoose;
                m_ReliveChoose = null;
                m_ReliveRequested = false;
                StartPlayGame(chooseData);
            }
        }

        void OnReturnToMainView(BaseEventMsg msg)
        {
            if (m_GameUIViewController != null && m_GameUIViewController.IsActive)
            {
                // While the play screen is active, the return goes through the stop-video event
                // with ToMain instead of switching screens here.
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_STOP_VIDEO_BACK, GameUIController.GoBackPath.ToMain);
            }
            else
            {
                ShowMainUi();
            }
        }

        //章节结算奖励已返回，结束播放并显示结算界面
        void OnEndReward(BaseEventMsg msg)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_SHOW_CHAPTER_END_UI);
        }

        //新成就、探索奖励的提示，正在显示时排队
        void OnGameTips(BaseEventMsg msg)
        {
            // Params[0] is passed on to the tips popup unchanged.
            ShowPopupWindow<GameTipsUIController>().SetParas(msg.Params[0]);
        }
    }
}
