/*
 * Drives the in-game interactive video screen: it starts playback for a story choice, keeps the
 * seek bar, timers and chrome in step with the native player each frame, and reacts to gestures,
 * remote-control keys, network changes and player log events. A story choice enters through
 * StartPlayGame, which resets the UI, splits any QTE segment into a follow-up choice and hands the
 * data to GamePlayHandler and PlayVideo. Update then polls the player every frame and drives the
 * tips, the seek bar, the QTE popups and the cache registration. Leaving playback is always a
 * two-step hand-off: a SM_STOP_VIDEO_BACK event records a GoBackPath and stops the player, and
 * Event_VideoShutDown later acts on that path. Shared state lives in VideoDataStore's GamePlayFlag
 * bits and in the StopVideoGoBackPath, QteController and OptionController members.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using Deploy;
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using System.Linq;
using CommonProto;
using PkgRes;

namespace brivetor
{
    /// <summary>
    /// Window controller for the playback view; every UI node is looked up by name through m_View,
    /// so renaming a node in the view breaks the matching lookup here.
    /// </summary>
    public class GameUIController : UIWindowController
    {
        /// <summary>
        /// Where Event_VideoShutDown goes once the player has stopped; StopVideoGoBackPath holds
        /// the pending value and is put back to None after each shutdown.
        /// </summary>
        public enum GoBackPath
        {
            None = 0,
            ToMain = 1,
            ToMainAndShowGameEnd = 2,
            ToStoryLine = 3,
            ToSetting = 4,
            ToStartPlayGame = 5,
            ToLogin = 6,
            ToAfterQte = 7,
            ToChangeClarity = 8
        }

        public VideoBriefPicCS vBrief;
        public Text timePlayed;
        public Slider videoSlider;
        /// <summary>
        /// Screen-space rectangle spanned by the four corner marker nodes, filled in Init only for
        /// non-guest logins and passed to CaptureByRect by OnCameraBtn.
        /// </summary>
        float CaptureOffsetX;
        float CaptureOffsetY;
        float CaptureRectWidth;
        float CaptureRectHeight;
        /// <summary>
        /// Gesture recognizer that LoadGesture fills from a byte file under GestureData/.
        /// </summary>
        Recognizer.DTW.DTWRecognizer gestureRec = new Recognizer.DTW.DTWRecognizer();
        FingerSlider fingerslide;
        public bool isClickChecking;
        /// <summary>
        /// Volume read from the player when a vertical slide starts on the right half; ScreenSlideV
        /// adds the drag offset to this base, not to the live volume.
        /// </summary>
        public float slideVolumeBase;
        /// <summary>
        /// Brightness read when a vertical slide starts on the left half, used as the base for
        /// ScreenSlideV in the same way.
        /// </summary>
        public float slideBrightness;
        public float slideMoveToTime;
        public float lastSliderTime;
        public int movingFlag;
        /// <summary>
        /// Seek-bar value (0..1) when the horizontal slide began; ScreenSlideH offsets from it, and
        /// -1 marks that no slide has started.
        /// </summary>
        public float sliderBegin = -1;
        public float sliderAbsTime = -1;
        public bool fingerSliderMouseDown;
        public float moveOutInterval = 8f;
        string debugWarnningStr = string.Empty;
        bool targetPlayAnyway;
        float startPlayGameTime;
        /// <summary>
        /// Last log description passed to Event_VideoEvent_VideoError, kept so that repeated
        /// reports of the same text can be told apart.
        /// </summary>
        string preLogDesc = string.Empty;
        OptionTimeOutUIController optionTimeOut;
        /// <summary>
        /// PressTime of the last long-press step that moved the virtual position; a new step is
        /// taken only once PressTriggerInterval has passed since it.
        /// </summary>
        float prePressProgressTime;
        /// <summary>
        /// Position in seconds that a remote long-press is steering toward; it moves in steps and
        /// is only committed to the player when the key is released.
        /// </summary>
        float pressProgressVirutlTime;
        /// <summary>
        /// True once a long-press has moved the seek bar, so the next Left/Right event commits the
        /// seek instead of doing a single jump.
        /// </summary>
        bool pressProgressFlag;
        /// <summary>
        /// Starts high so the first PressTime seen is always smaller, which makes
        /// PressProgressTarget start a new press from the current playback time.
        /// </summary>
        float prePressTime = 99999f;
        /// <summary>
        /// Tracks how long playback has stalled; LaggingJugment reads its timestamps and sent
        /// flags, and it is reset whenever playback resumes or frames render.
        /// </summary>
        LaggingJugment laggingJugment = new LaggingJugment();
        int loadingUploadCount;

        /// <summary>
        /// Every player call in this class goes through the shared MedaiPlayerCtrl.inst singleton,
        /// so this controller does not own the player's lifetime.
        /// </summary>
        public MedaiPlayerCtrl MediaPlayerCtrl
        {
            get { return MedaiPlayerCtrl.inst; }
        }

        public GameUIController()
        { 

        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.GameUIView;
        }

        /// <summary>
        /// True only while the video is playing, the seek bar is not being dragged and neither the
        /// speed panel nor the clarity panel is open, which are the conditions under which the top
        /// and bottom bars may auto-hide.
        /// </summary>
        public bool AutoHiddenTopBottomFlag
        {
            get
            {
                return !MediaPlayerCtrl.scrMedia.IsVideoPaused()
                    && !SeekBarControl.IsDraging
                    && !m_View.GetUINode("m_winSpeedSetting").activeSelf
                    && !m_View.GetUINode("m_winClaritySetting").activeSelf;
            }
        }


        /// <summary>
        /// Wires the clarity and speed selectors, the back, story-line and note buttons, the
        /// gesture layer and two events, then measures the capture rectangle.
        /// </summary>
        public override void Init()
        {
            base.Init();

            CompletedQte = string.Empty;

            // Starts a fresh session not marked as reconnecting, so PlayVideo and Update do not
            // treat the first load as a retry.
            this.videoData.SetGamePlayFlag(GamePlayFlag.IsReconnecting, false);

            // Deselecting the clarity button also removes its toggle listeners through
            // HideClarity, so a later panel open cannot fire OnClarityChange twice.
            ButtonGroupSubSelectExtensions buttonClarity = m_View.GetUINodeCmp<ButtonGroupSubSelectExtensions>("m_btnClarity");
            buttonClarity.OnSelectAction = OnClickClarity;
            buttonClarity.OnDeSelectAction = (go)=> { HideClarity(); };

            ButtonGroupSubSelectExtensions buttonSpeed = m_View.GetUINodeCmp<ButtonGroupSubSelectExtensions>("m_btnSpeed");
            buttonSpeed.OnSelectAction = OnClickSpeed;
            buttonSpeed.OnDeSelectAction = (go) => { Utility.CustomSetActive(m_View.GetUINode("m_winSpeedSetting"), false); };        

            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBack"), OnClickBack, SoundTags.None, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_StoryLine"), OnClickStoryLine, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_noteBtn"), OnClickNote, SoundTags.UI_back, 0f, SoundTags.None);

            timePlayed = m_View.GetUINodeCmp<Text>("m_textCurTime");
            videoSlider = m_View.GetUINodeCmp<Slider>("m_sliderProgress");
            InitGesture();

            m_View.GetUINode("m_replayBtn").SetActive(false);
            m_View.GetUINode("m_textDebug1").SetActive(false);
            m_View.GetUINode("m_StoryLineTips").SetActive(false);

            RegisterEventHandler((uint)EventID.SM_CHANGE_PLAY_STATE, OnChangePlayStateEvent);

            RegisterEventHandler((uint)EventID.SM_BACK, OnOptionBackEvent);

            // The corner nodes are projected through the UI camera into pixels; for example,
            // corners at x=100 and x=1100 give CaptureRectWidth 1000 and CaptureOffsetX 100.
            if (ApolloWrapper.Login.CurPlatform != Apollo.ApolloPlatform.Guest)
            {
                Debug.LogError("==="+m_View.GetUINode("m_PosLeftBottom") + ",camere=" + GameFramework.Instance.UICamera);
                Vector3 posLeftBtn = GameFramework.Instance.UICamera.WorldToScreenPoint(m_View.GetUINode("m_PosLeftBottom").transform.position);
                Vector3 posRightBtn = GameFramework.Instance.UICamera.WorldToScreenPoint(m_View.GetUINode("m_PosRightBottom").transform.position);
                Vector3 posRightTop = GameFramework.Instance.UICamera.WorldToScreenPoint(m_View.GetUINode("m_PosRightTop").transform.position);
                var posLeftTop = GameFramework.Instance.UICamera.WorldToScreenPoint(m_View.GetUINode("m_PosLeftTop").transform.position);

                CaptureRectWidth = posRightBtn.x - posLeftBtn.x;
                CaptureRectHeight = posRightTop.y - posRightBtn.y;
                CaptureOffsetX = posLeftBtn.x;
                CaptureOffsetY = posLeftBtn.y;
            }
        }

        /// <summary>
        /// Each show runs TryShowDeathReson, so a death reason set while the window was hidden is
        /// still shown once, and the bars start visible with no tween.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            
            Debug.LogError("----------------" + Input.multiTouchEnabled);
            TryShowDeathReson();


            SetTopButtomVisble(true, false, 0f);
        }

        /// <summary>
        /// Registers the tips and playback handlers plus share-finish, death-reason and guide
        /// events; UnRegisterDelegates below removes the matching set.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            
            RegisterDelegatesTips();

            RegisterPlayDelegates();

            RegisterEventHandler((uint)EventID.SM_SHARE_FINISH, OnShareFinishEvent);

            RegisterEventHandler((uint)EventID.SM_DEATH_RESON, TryShowDeathReson);
            RegisterEventHandler((uint)EventID.SM_START_GUIDE, ShowStoryLineBtnEffect);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            UnRegisterDelegatesTips();
            UnRegisterDelegatesPlay();

            UnRegisterEventHandler((uint)EventID.SM_CHANGE_PLAY_STATE, OnChangePlayStateEvent);
            UnRegisterEventHandler((uint)EventID.SM_CHANGE_PLAY_STATE, OnOptionBackEvent);
            UnRegisterEventHandler((uint)EventID.SM_DEATH_RESON, TryShowDeathReson);
            UnRegisterEventHandler((uint)EventID.SM_SHARE_FINISH, OnShareFinishEvent);
            UnRegisterEventHandler((uint)EventID.SM_START_GUIDE, ShowStoryLineBtnEffect);
        }

        /// <summary>
        /// Shows the revive banner when PlayerDataStore.LastDeadReson is 1 or 2 and hides it again
        /// after 2 seconds; the reason is cleared to 0 in every case, so a second call does nothing
        /// until a new death is recorded.
        /// </summary>
        private void TryShowDeathReson(BaseEventMsg msg = null)
        {
            var isShow = false;
            var store = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            var text = m_View.GetUINodeText("m_ReviveText");
            if (store.LastDeadReson == 1)
            {
                isShow = true;
                m_View.GetUINode("m_Revive").SetActive(true);
                text.text = "已回到出错选项，请重新选择";

            }
            else if (store.LastDeadReson == 2)
            {
                isShow = true;
                m_View.GetUINode("m_Revive").SetActive(true);
                text.text = "已回到出错选项，请重新选择";
            }

            if (isShow)
            {
                // The delayed callback checks m_View and the node again because the window may be
                // shut down during the 2 second wait.
                LeanTween.delayedCall(2, () => { if (m_View != null) { var node = m_View.GetUINode("m_Revive"); if (node != null) { node.SetActive(false); } } });
            }
            store.LastDeadReson = 0;
            store.ChangeValue = false;
        }

        /// <summary>
        /// 点击了剧情线
        /// </summary>
        /// <param name="go"></param>
        void OnClickStoryLine(GameObject go)
        {
            // Ignored while the seek bar is locked or the player is stopping, because stopping
            // again during either state would overlap with a shutdown that is already running.
            if (SeekBarControl.IsLock || this.MediaPlayerCtrl.scrMedia.IsVideoStopping()) { return; }
            // When the guide store reports the feature as open, the game is saved as in story
            // mode, the video is paused and stopped, and Event_VideoShutDown then opens
            // StoryLineUIController through the ToStoryLine path; otherwise a locked tip is shown.
            if (ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().IsFirstChoiceOption())
            {
                GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsStory);
                SetTopButtomVisble(false, true, 0f);
                PlayStateChange(false);
                HideLoadingVideoTips();
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToStoryLine);
            }
            else
            {
                MessageTipsInfo info = new MessageTipsInfo(false, "故事线 未解锁");
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(info);
            }
        }

        /// <summary>
        /// Moves the back button under another parent so it stays usable when that container covers
        /// the screen, as the 4G prompt does; the deactivate and reactivate around SetParent make
        /// the button refresh under its new parent.
        /// </summary>
        public void SetTopBackParent(GameObject parent)
        {
            var back = m_View.GetUINode("m_btnBack");
            back.SetActive(false);
            back.transform.SetParent(parent.transform, false);
            back.SetActive(true);
        }

        /// <summary>
        /// Switches to menu music, saves the game as at home and requests a stop with ToMain; the
        /// main UI appears only after the player reports shutdown.
        /// </summary>
        void OnClickBack(GameObject go)
        {
            SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM,true);
            SoundMgr.Instance.PlayEffect(SoundTags.UI_back);
            
            GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsHome);

            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToMain);
        }

        /// <summary>
        /// Opens the speed panel with the current speed pre-selected; the listener is removed first
        /// so setting IsOn in the loop cannot invoke OnSpeedChange, and it is added again at the
        /// end.
        /// </summary>
        void OnClickSpeed(GameObject go)
        {
            m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winSpeedSetting").onToggleGroupChanged.RemoveAllListeners();
            int speedIndex = this.videoData.CurSpeedIndex;
            List<CmptInfo> listSpeedOption = m_View.GetUINodesList("m_beisu");

            // The last speed option in the list is always hidden, so only the earlier entries can
            // be chosen.
            Utility.CustomSetActive(listSpeedOption.Last().obj, false);

            for (int i = 0; i < listSpeedOption.Count; i++)
            {
                listSpeedOption[i].obj.GetComponent<ExtensionsToggle>().IsOn = i == speedIndex;
            }

            m_View.GetUINode("m_winSpeedSetting").SetActive(true);

            m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winSpeedSetting").onToggleGroupChanged.AddListener(OnSpeedChange);
        }


        /// <summary>
        /// Maps the selected toggle back to its index in the m_beisu list, stores the new speed
        /// index and applies the rate that VideoDataStore returns for it.
        /// </summary>
        void OnSpeedChange(bool bSelect)
        {
            List<CmptInfo> listSpeedOption = m_View.GetUINodesList("m_beisu");

            ExtensionsToggle toggleSelect = m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winSpeedSetting").SelectedToggle;

            int index = UIUtil.GetGameObjectIndexInCmpList(toggleSelect.gameObject, listSpeedOption);

            // Re-selecting the current speed returns without changing anything, so the tip and the
            // panel closing happen only on a real change.
            if (videoData.CurSpeedIndex == index)
            {
                return;
            }

            float val = videoData.SetSpeedIndex(index);

            this.MediaPlayerCtrl.scrMedia.SetPlaybackRate(val);
            ShowCenterTips(string.Format("已为您切换倍数<color=#ff7000>{0}X</color>", val));

            m_View.GetUINode("m_winSpeedSetting").SetActive(false);
            // The bars are hidden 0.1 seconds later, after the panel has closed, and forced so
            // that a paused video still hides them.
            LeanTween.delayedCall(0.1f, () => { SetTopButtomVisble(false, true, 0.2f); });
        }

        /// <summary>
        /// Labels indexed by the integer value of CommonProto.Defn in SetClarity and ResetUi, so
        /// the array order must follow that enum's order.
        /// </summary>
        string[] clarityText = new string[]
            {"超清","蓝光","超清","高清","普通"};

        /// <summary>
        /// Opens the clarity panel with the toggle on whose node name sits at the current clarity
        /// index in btnClarityNames; listeners are removed while IsOn is set and added again
        /// afterwards.
        /// </summary>
        void OnClickClarity(GameObject go)
        {
            m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winClaritySetting").onToggleGroupChanged.RemoveAllListeners();
            int claritytype = this.videoData.GetClarityIndex();
            List<CmptInfo> views = m_View.GetUINodesList("m_qingxidu");
            for (int i = 0; i < views.Count; i++)
            {
                views[i].obj.GetComponent<ExtensionsToggle>().IsOn = btnClarityNames.IndexOf(views[i].obj.name) ==
                                                                     claritytype;
            }

            Utility.CustomSetActive(m_View.GetUINode("m_ClaritySettingWiFi"), true);
            m_View.GetUINode("m_winClaritySetting").SetActive(true);

            m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winClaritySetting").onToggleGroupChanged.AddListener(OnClarityChange);
        }

        /// <summary>
        /// Node names whose list position is the clarity index used by GetClarityIndex and
        /// GetClarityByIndex, so reordering this list changes which clarity each toggle selects.
        /// </summary>
        public List<string> btnClarityNames = new List<string>
        {
            "m_qingxidu_x100",
            "m_qingxidu_x125",
            "m_qingxidu_x150",
            "m_qingxidu_x200"
        };

        /// <summary>
        /// Turns the chosen toggle's node name into a clarity index and switches only when it
        /// differs from the current one.
        /// </summary>
        void OnClarityChange(bool bSelect)
        {
            ExtensionsToggle toggleSelect = m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winClaritySetting").SelectedToggle;

            int clarityindex = btnClarityNames.IndexOf(toggleSelect.gameObject.name);
            if (clarityindex == this.videoData.GetClarityIndex())
            {
                return;
            }

            CommonProto.Defn val = this.videoData.GetClarityByIndex(clarityindex);

            SetClarity(val);
        }

        /// <summary>
        /// Changing clarity restarts the stream: the choice is stored, a progress tip appears,
        /// IsChangeClarity is set, the game is saved as paused, and a ToChangeClarity stop makes
        /// Event_VideoShutDown request a new video at the new clarity.
        /// </summary>
        void SetClarity(CommonProto.Defn fn)
        {
            this.videoData.SetClarity(fn);

            string strClaritylabel = clarityText[(int)fn];
            ShowClarityTips(string.Format("正在为您切换为<color=#ff7000>{0}</color>清晰度，请稍候...",
                strClaritylabel), false);
            // While IsChangeClarity is set, PlayVideo starts the loading tip from zero,
            // UpdatePlayerUi shows a success tip once the player is prepared and ready, and the
            // cache bar is not redrawn.
            this.videoData.SetGamePlayFlag(GamePlayFlag.IsChangeClarity, true);
            GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsPause);
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToChangeClarity);
            HideClarity();

            LeanTween.delayedCall(0.1f, () => { SetTopButtomVisble(false, true, 0.2f); });
        }

        /// <summary>
        /// Hides the clarity panel and removes its listeners together, so a hidden panel never
        /// keeps a live OnClarityChange handler.
        /// </summary>
        void HideClarity()
        {
            Utility.CustomSetActive(m_View.GetUINode("m_winClaritySetting"), false);
            m_View.GetUINodeCmp<ExtensionsToggleGroup>("m_winClaritySetting").onToggleGroupChanged.RemoveAllListeners();
        }

        void OnClickChange720P(GameObject go)
        {
            ChangeDefnBy4GTips(CommonProto.Defn._720P);
        }

        void OnClickChange480P(GameObject go)
        {
            ChangeDefnBy4GTips(CommonProto.Defn._480P);
        }

        /// <summary>
        /// Called from the 4G prompt buttons; the stream restarts only when the chosen definition
        /// differs from the one sent to the server or playback has not started yet, and any open
        /// option popup is closed because the restart would leave it stale.
        /// </summary>
        void ChangeDefnBy4GTips(CommonProto.Defn fn)
        {
            if ((int) fn != this.videoData.GetClarityToServer() ||
                !this.videoData.GetGamePlayFlag(GamePlayFlag.IsStartPlay))
            {
                SetClarity(fn);
                if (OptionController != null)
                {
                    HidePopupWindow(OptionController);
                    OptionController = null;
                }
            }
            // Whatever was chosen, the user has accepted mobile data, so IsUse4G stops
            // StartPlayGame from showing the prompt again and the prompt is hidden, which also
            // resumes playback unless the user paused.
            this.videoData.IsUse4G = true;
            ShowUseWifiTips(false);
            SetTopButtomVisble(false, true, 0.2f);
        }

        void OnChangePlayStateEvent(BaseEventMsg msg)
        {
        }

        void OnOptionBackEvent(BaseEventMsg msg)
        {
            OnClickBack(null);
        }

        /// <summary>
        /// For the new-player guide, both button highlights are turned on and the bars are forced
        /// visible, then the highlights are switched off after 5 seconds if the view still exists.
        /// </summary>
        void ShowStoryLineBtnEffect(BaseEventMsg msg)
        {
            NewGuideDataStore guideStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();
            if (guideStore.CheckGuideValue(NewGuideTextTipsType.NewPlayer))
            {
                GameObject storyLine = m_View.GetUINode("m_StoryLineEffect");
                GameObject note = m_View.GetUINode("m_NoteEffect");
                storyLine.SetActive(true);
                note.SetActive(true);
                SetTopButtomVisble(true, true);
                LeanTween.delayedCall(5, () => { if (m_View != null) { storyLine.SetActive(false); note.SetActive(false); } });
            }
        }

        public void HideUICamera(bool isHide)
        {
            Utility.CustomSetActive(GameFramework.Instance.UICamera.gameObject, !isHide);
        }

        /// <summary>
        /// Hides the whole UI camera and pauses before the capture coroutine runs, so the
        /// screenshot contains only the video frame.
        /// </summary>
        void OnCameraBtn(GameObject go)
        {
            HideUICamera(true);

            PlayStateChange(false);
            HideLoadingVideoTips();
            GameFramework.Instance.StartCoroutine(this.CaptureByRect(this.CaptureOffsetX, this.CaptureOffsetY,
                this.CaptureRectWidth, this.CaptureRectHeight));
        }

        /// <summary>
        /// Waits for the end of the frame so ReadPixels reads a finished frame, crops the centre to
        /// a 16:9 area, resamples it to 1280x720 and hands it to the share store.
        /// </summary>
        IEnumerator CaptureByRect(float OffsetX, float OffsetY, float RectWidth, float RectHeight)
        {
            yield return new WaitForEndOfFrame();
            float maxResWidth = 1280, maxResHeight = 720;// 截图目标分辨率最大，分辨率只用720P即可满足需求
            float width = Screen.width, height = Screen.height;//屏幕占据全图
            float startW = 0, startH = 0;// 从左下角开始绘制(像素位置)
            // Wider than 16:9 crops the sides: on 2340x1080 the width becomes 1280*1080/720=1920
            // and startW=(2340-1920)/2=210; narrower screens crop top and bottom in the same way.
            if (width / height > maxResWidth / maxResHeight)//宽屏
            {
                width = maxResWidth * height / maxResHeight;
                startW = (Screen.width - width) / 2;
            }
            else//窄屏
            {
                height = maxResHeight * width / maxResWidth;
                startH = (Screen.height - height) / 2;
            }

            //设置Texture缓存
            Texture2D mTexture = new Texture2D((int)width, (int)height, TextureFormat.RGB24, false);
            mTexture.ReadPixels(new Rect(startW, startH, width, height), 0, 0);
            mTexture.Apply();
            // A second texture at the fixed 1280x720 size gives the share flow the same resolution
            // on every device.
            Texture2D mResTexture = new Texture2D((int)maxResWidth, (int)maxResHeight, TextureFormat.RGB24, false);//再缩放图片到目标分辨率
            for (int i = 0; i < maxResHeight; i++)
            {
                for (int j = 0; j < maxResWidth; j++)
                {
                    // Each target pixel samples the cropped texture bilinearly at normalized
                    // coordinates; (j+1)/1280 runs from 1/1280 up to exactly 1.0 at the last
                    // column.
                    mResTexture.SetPixel(j, i, mTexture.GetPixelBilinear((j + 1) / maxResWidth, (i + 1) / maxResHeight));
                }
            }
            mResTexture.Apply();

            var dataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>();
            dataStore.SetScreenShotTexture(mResTexture);
            // When the share UI cannot be shown, the finish handler is called directly so playback
            // resumes and the stored screenshot is released.
            if (!dataStore.ShareShowUI(ShareType.Play, ShareFrom.Game))
            {
                OnShareFinishEvent(new BaseEventMsg(0, EEventType.UIEvent, new object[] { ShareType.Play }));
            }

            // The UI camera is turned back on only after the share step, whether the share UI
            // opened or not.
            HideUICamera(false);
        }

        /// <summary>
        /// Handles only Play shares: playback resumes unless the user had paused it, and the stored
        /// screenshot is cleared; messages without parameters are ignored.
        /// </summary>
        void OnShareFinishEvent(BaseEventMsg msg)
        {
            if (msg.Params == null || msg.Params.Length <= 0)
            {
                return;
            }

            ShareType shareType = (ShareType) msg.Params[0];

            if (shareType == ShareType.Play)
            {
                if (!videoData.IsPlayerPause)
                {
                    PlayStateChange(true);
                }

                ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().SetScreenShotTexture(null);
            }
        }

        private void InitGesture()
        {
            fingerslide = m_View.GetUINodeCmp<FingerSlider>("m_FingerSlide");
            fingerslide.controller = this;
        }


        /// <summary>
        /// Reads GestureData/&lt;filename&gt; as bytes and loads it into gestureRec through a
        /// memory stream.
        /// </summary>
        void LoadGesture(string filename)
        {
            var path = "GestureData/" + filename;
            var loader = new FileLoadUti();
            byte[] fileData = loader.LoadBytes(path);
            var memStream = new System.IO.MemoryStream(fileData);
            gestureRec.LoadGesture(memStream);
        }

        public void StartGesture()
        {
            fingerslide.StartCheckMoveOut();
        }

        /// <summary>
        /// Clears the horizontal-slide state when the finger layer turns off, so a later drag
        /// starts without a stale target time.
        /// </summary>
        public void FingerDisabled()
        {
            slideMoveToTime = 0;
            sliderAbsTime = -1;
            fingerSliderMouseDown = false;
        }

        /// <summary>
        /// Vertical slides read their starting value here: the left half reads brightness and the
        /// right half reads volume, and a touch exactly on the midpoint starts neither; nothing
        /// happens while a QTE popup is open.
        /// </summary>
        public void ScreenSlideStartV(Vector2 downPos)
        {
            if (IsQteUiExists)
            {
                return;
            }

            int winMidWidth = Screen.width / 2;
            if (downPos.x < winMidWidth)
            {
                if (this.MediaPlayerCtrl.scrMedia != null)
                {
                    slideBrightness = this.MediaPlayerCtrl.scrMedia.GetBrightness();
                }
                FreshBrightnessUi(slideBrightness);
            }
            else if (downPos.x > winMidWidth)
            {
                if (this.MediaPlayerCtrl.scrMedia != null)
                {
                    slideVolumeBase = this.MediaPlayerCtrl.scrMedia.GetVolume();
                }
                FreshVolumUi(slideVolumeBase);
            }
        }

        /// <summary>
        /// Records the seek-bar value when a horizontal slide starts and shows the bars, so
        /// ScreenSlideH can work out the new position from this fixed start.
        /// </summary>
        public void ScreenSlideStartH(Vector2 downPos)
        {
            slideMoveToTime = 0;
            if (videoSlider != null)
            {
                sliderBegin = videoSlider.value;
            }
            fingerSliderMouseDown = true;
            SetTopButtomVisble(true, false);
        }

        /// <summary>
        /// Adds the vertical drag to the starting value, one unit per 500 pixels, and clamps to
        /// 0..1; from brightness 0.3, a 250 pixel drag gives 0.3+250/500=0.8.
        /// </summary>
        public void ScreenSlideV(Vector2 downPos, Vector2 deltaPos)
        {
            if (IsQteUiExists)
            {
                return;
            }

            float offset = 500.0f;
            int winMidWidth = Screen.width / 2;
            if (downPos.x < winMidWidth)
            {
                float finiVal = slideBrightness + deltaPos.y / offset;
                finiVal = Mathf.Clamp(finiVal, 0, 1.0f);
                if (this.MediaPlayerCtrl.scrMedia != null)
                {
                    this.MediaPlayerCtrl.scrMedia.SetBrightness(finiVal);
                }
                FreshBrightnessUi(finiVal);
            }
            else if (downPos.x > winMidWidth)
            {
                float finiVal = slideVolumeBase + deltaPos.y / offset;
                finiVal = Mathf.Clamp(finiVal, 0, 1.0f);
                if (this.MediaPlayerCtrl.scrMedia != null)
                {
                    this.MediaPlayerCtrl.scrMedia.SetVolume(finiVal);
                }
                FreshVolumUi(finiVal);
            }
        }

        /// <summary>
        /// Turns a horizontal drag into a seek-bar preview: a full-screen swipe covers a window
        /// that grows with the video length, so short videos get fine control.
        /// </summary>
        public void ScreenSlideH(Vector2 downPos, Vector2 deltaPos)
        {
            if (IsQteUiExists)
            {
                return;
            }
            // offsetPer is the share of the screen width dragged; a quarter-screen swipe gives
            // 0.25.
            var offsetPer = deltaPos.x / Screen.width;
            var total = videoData.ProgressTotalDuration;

            var timeValue = sliderBegin * total;

            // With total=90 the 60..120 band applies: a start of 0.5 gives 45 seconds, adding
            // 0.25*120=30 gives 75, and 75/90≈0.83 is sent to the seek bar.
            if (total > 0 && total < 60)
            {
                timeValue += offsetPer * 60;
            }
            else if (total > 60 && total < 120)
            {
                timeValue += offsetPer * 120;
            }
            else if (total > 120 && total < 240)
            {
                timeValue += offsetPer * 240;
            }
            else if (total > 240 && total < 480)
            {
                timeValue += offsetPer * 480;
            }
            else if (total > 480 && total < 960)
            {
                timeValue += offsetPer * 960;
            }
            else if (total > 960 && total < 1920)
            {
                timeValue += offsetPer * 1920;
            }
            else
            {
                // Lengths of 1920 seconds or more, and exact band edges such as 60 or 120, land
                // here, where a full swipe covers about a quarter of the total times 1.01.
                timeValue += offsetPer * (total / 4) * 1.01f;
            }
            // The value is only shown on the seek bar while the video is not in an option, QTE or
            // chapter-end stage; the seek itself happens when the seek bar releases.
            var val = timeValue / total;
            if (!IsVideoEnd)
            {
                SeekBarControl.SetSliderVlalueDown(val);
            }
        }

        /// <summary>
        /// A double tap toggles pause, except while a QTE popup is open.
        /// </summary>
        public void DoubleClick()
        {
            if (IsQteUiExists)
            {
                return;
            }

            if (videoSlider != null)
            {
                TogglePlayState();
            }
        }

        /// <summary>
        /// Shows the brightness overlay and moves its slider; EndGesture hides it when the gesture
        /// finishes.
        /// </summary>
        void FreshBrightnessUi(float val)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), true);
            m_View.GetUINodeCmp<Slider>("m_sliderBrightness").value = val;
        }


        void FreshVolumUi(float val)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_Volume"), true);
            m_View.GetUINodeCmp<Slider>("m_sliderVolume").value = val;
        }

        public void EndGesture()
        {
            Utility.CustomSetActive(m_View.GetUINode("m_Volume"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);
        }

        /// <summary>
        /// VideoDataStore is looked up on each access, so every read returns whatever store the
        /// manager holds at that moment.
        /// </summary>
        VideoDataStore videoData
        {
            get { return ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>(); }
        }

        public GamePlayHandler GamePlayerHandler { get; private set; }
        GameCacheDrawer _cacheDrawer; // 缓存条

        /// <summary>
        /// The cache-bar component is looked up on first use and then reused.
        /// </summary>
        GameCacheDrawer cacheDrawer
        {
            get
            {
                if (this._cacheDrawer == null)
                {
                    this._cacheDrawer = m_View.GetUINode("m_CacheContainer").GetComponent<GameCacheDrawer>();
                }
                return this._cacheDrawer;
            }
        }

        /// <summary>
        /// True while a settings, note, share or story-line popup, the 4G prompt or the chapter-end
        /// panel is showing; Update pauses playback while this holds.
        /// </summary>
        bool IsExitsPopupUi
        {
            get
            {
                return PopupWindowExists<SettingUIController>() ||
                        PopupWindowExists<NoteUIController>() ||
                        PopupWindowExists<ShareUIController>() ||
                        PopupWindowExists<StoryLineUIController>() ||
                    m_View.GetUINode("m_change4GTips").activeSelf ||
                    m_View.GetUINode("m_ChapterEnd").activeSelf;
            }
        }

        /// <summary>
        /// Seeking is blocked while this is true, either during a player decision stage or after
        /// GamePlayHandler reports that every segment is done.
        /// </summary>
        bool IsVideoEnd
        {
            get { return IsPlayerOpreaStage || GamePlayerHandler.IsAllCompleted; }
        }

        /// <summary>
        /// True while an active QTE or option popup, or the chapter-end panel, is waiting for the
        /// player.
        /// </summary>
        bool IsPlayerOpreaStage
        {
            get
            {
                return (QteController != null && QteController.IsActive) ||
                       (OptionController != null && OptionController.IsActive) ||
                       m_View.GetUINode("m_ChapterEnd").activeSelf;
            }
        }

        /// <summary>
        /// Creates a fresh GamePlayHandler, so state from an earlier session is not kept across
        /// registrations, then wires the playback buttons, player and network events and the seek
        /// bar.
        /// </summary>
        protected void RegisterPlayDelegates()
        {
            GamePlayerHandler = new GamePlayHandler();

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnPlayState"), OnClickPlay, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnBigPlay"), OnClickBigPlay, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnSkip"), OnClickSkip, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnSetting"), OnClickSetting, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnSoundmuteOFF"), OnClickSountMute, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnChange4g480P"), OnClickChange480P, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnChange4g720P"), OnClickChange720P, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ChapterEndButton"), OnClickChapterEnd, SoundTags.NormalButton_Press, 0f, SoundTags.None);

            RegisterEventHandler((uint)EventID.SM_PAUSE, OnOnApplicationPause);
            RegisterEventHandler((uint)EventID.SM_APP_FOCUS, OnApplicationFocus);
            RegisterEventHandler((uint)EventID.SM_VIDEO_ERROR, Event_VideoEvent_VideoError);
            RegisterEventHandler((uint)EventID.SM_PLAY_STATE_CHANGED, Event_PlaybackStateDidChanged);
            RegisterEventHandler((uint)EventID.SM_SEEK_COMPLETE, Event_SeekComplete);
            RegisterEventHandler((uint)EventID.SM_VIDEO_SHUTDOWN, Event_VideoShutDown);
            RegisterEventHandler((uint)EventID.SM_STOP_VIDEO_BACK, Event_StopVideoAndGoBack);
            RegisterEventHandler((uint)EventID.SM_SHOW_CHAPTER_END_UI, ShowChapterEndUI);
            RegisterEventHandler((uint)EventID.SM_NET_DISCONNECT, OnConnectionLost);

            RegisterEventHandler((uint)EventID.SM_NET_CONNECT_FAILED, OnConnectFailed);

            RegisterEventHandler((uint)EventID.SM_POP_WIN_BACK_DOWN, OnPopWindowBackBack);
            RegisterEventHandler((uint)EventID.Note_BACK2, OnPopWindowBackBack);

            RegisterEventHandler((uint)EventID.SM_STORY_LINE_BACK, OnStoryLineBack);
            RegisterEventHandler((uint)EventID.SM_AUDIO_INTTERRUPED, OnAudioIntterruped);

            RegisterEventHandler((uint)EventID.SM_VOLUME_REMOTE, OnValueForKeyPath);

            RegisterEventHandler((uint)EventID.SM_LOGOUT_KICK, OnLogoutKicked);

            RegisterEventHandler((uint)EventID.SM_LOBBY_ONLINE_COUNT, OnTotalOnlineCountUpdate);

            // The seek bar sends releases to SeekVideoRate, so every user seek goes through its
            // end and distance checks.
            SeekBarControl = m_View.GetUINodeCmp<SeekBarCtrl>("m_sliderProgress");
            SeekBarControl.SeekAction = SeekVideoRate;

            videoBriefTime =  m_View.GetUINodeCmp<Text>("m_videoBriefTime");

            RegisterEventHandler((uint) EventID.TIP_CLICK_RETRY, OnGiveUpReconnect);

            RegisterEventHandler((uint)EventID.SM_QTE_MASK_CLICKED, OnQteMaskClicked);

            RegisterEventHandler((uint)EventID.SM_PLAY_CHANGE_BLOCK, OnPlayChangeBlock);
        }

        /// <summary>
        /// Removes the playback handlers and hides any open option popup, so no option stays on
        /// screen after this controller stops listening.
        /// </summary>
        private void UnRegisterDelegatesPlay()
        {
            
            UnRegisterEventHandler((uint)EventID.SM_PAUSE, OnOnApplicationPause);
            UnRegisterEventHandler((uint)EventID.SM_APP_FOCUS, OnApplicationFocus);
            UnRegisterEventHandler((uint)EventID.SM_PLAY_STATE_CHANGED, Event_PlaybackStateDidChanged);
            UnRegisterEventHandler((uint)EventID.SM_SEEK_COMPLETE, Event_SeekComplete);
            UnRegisterEventHandler((uint)EventID.SM_VIDEO_SHUTDOWN, Event_VideoShutDown);
            UnRegisterEventHandler((uint)EventID.SM_STOP_VIDEO_BACK, Event_StopVideoAndGoBack);
            UnRegisterEventHandler((uint)EventID.SM_SHOW_CHAPTER_END_UI, ShowChapterEndUI);
            UnRegisterEventHandler((uint)EventID.SM_NET_DISCONNECT, OnConnectionLost);
            UnRegisterEventHandler((uint)EventID.SM_NET_CONNECT_FAILED, OnConnectFailed);
            UnRegisterEventHandler((uint)EventID.SM_LOGOUT_KICK, OnLogoutKicked);

            UnRegisterEventHandler((uint)EventID.SM_POP_WIN_BACK_DOWN, OnPopWindowBackBack);
            UnRegisterEventHandler((uint)EventID.Note_BACK2, OnPopWindowBackBack);

            UnRegisterEventHandler((uint)EventID.SM_STORY_LINE_BACK, OnStoryLineBack);
            UnRegisterEventHandler((uint)EventID.SM_AUDIO_INTTERRUPED, OnAudioIntterruped);

            UnRegisterEventHandler((uint)EventID.TIP_CLICK_RETRY, OnGiveUpReconnect);

            UnRegisterEventHandler((uint)EventID.SM_VOLUME_REMOTE, OnValueForKeyPath);

            UnRegisterEventHandler((uint)EventID.SM_PLAY_CHANGE_BLOCK, OnPlayChangeBlock);

            UnRegisterEventHandler((uint)EventID.SM_LOBBY_ONLINE_COUNT, OnTotalOnlineCountUpdate);

            UnRegisterEventHandler((uint)EventID.SM_VIDEO_ERROR, Event_VideoEvent_VideoError);

            if (OptionController != null)
            {
                HidePopupWindow(OptionController);
            }

            UnRegisterEventHandler((uint) EventID.SM_QTE_MASK_CLICKED, OnQteMaskClicked);
        }


        /// <summary>
        /// Asks the server for the current story choice again at the current clarity and drops any
        /// pending follow-up choice; the reply reaches StartPlayGame from outside this class.
        /// </summary>
        void RequsestNewVideo()
        {
            GameNetHandler.Instance.NetWorkChannel.StoryChooseReq(-1, this.videoData.GetClarityToServer(), true);
            playerDataStore.AfterQTEChoiceData = null;
        }


        /// <summary>
        /// After a popup closes, playback resumes if the player is paused but the user did not
        /// pause it, and the remote-control focus returns to the note button while the enter bar is
        /// showing.
        /// </summary>
        void OnPopWindowBackBack(BaseEventMsg msg)
        {
            if (this.MediaPlayerCtrl.scrMedia.IsVideoPaused() && !videoData.IsPlayerPause)
            {
                PlayStateChange(true);
            }

            if (SoundMgr.Instance.IsMusicPlaying())//返回事件响应之前切换了BGM，且Note没有在backdown中恢复，所以这里把BGM关掉，不然就变回原来的ES音乐了
            {
                SoundMgr.Instance.StopMusic();
            }
            if (IsShowEnterBar)
            {
                RemoteControlManager.Instance.SelectButton(this.m_View.GetUINodeBtn("m_noteBtn"));
            }
        }

        void OnStoryLineBack(BaseEventMsg msg)
        {
            RequsestNewVideo();
        }

        /// <summary>
        /// An audio interruption saves the game as paused and restarts playback through a
        /// ToStartPlayGame stop; while the share popup is open, the restart waits for
        /// SM_SHARE_FINISH.
        /// </summary>
        void OnAudioIntterruped(BaseEventMsg msg)
        {
            debugWarnningStr = "AudioIntterruped (" + Time.realtimeSinceStartup + ")";

            GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsPause);

            if (GUIManager.Instance.UISceneObject.PopupWindowExists<ShareUIController>())
            {
                RegisterEventHandler((uint) EventID.SM_SHARE_FINISH, ShareFinishCallBack);
            }
            else
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToStartPlayGame);
            }
        }

        /// <summary>
        /// One-shot handler that unregisters itself first so a later share finish does not restart
        /// playback again.
        /// </summary>
        private void ShareFinishCallBack(BaseEventMsg msg)
        {
            UnRegisterEventHandler((uint) EventID.SM_SHARE_FINISH, ShareFinishCallBack);
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToStartPlayGame);
        }

        void OnValueForKeyPath(BaseEventMsg msg)
        {
            UpdateVolumeTips();
        }

        /// <summary>
        /// Turns the sound back on at volume 0.3 from the mute button, hides the mute tip and
        /// flashes the on icon for half a second.
        /// </summary>
        void OnClickSountMute(GameObject go)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_soundMuteTips"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_btnSoundmuteOFF"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_ImagesoundmuteON"), true);

            this.MediaPlayerCtrl.scrMedia.SetVolume(0.3f);
            LeanTween.delayedCall(0.5f, () =>
            {
                Utility.CustomSetActive(m_View.GetUINode("m_ImagesoundmuteON"),false);
            });
        }

        /// <summary>
        /// Passes the retry click to the network channel's time-out handler.
        /// </summary>
        void OnGiveUpReconnect(BaseEventMsg msg)
        {
            GameNetHandler.Instance.NetWorkChannel.OnMsgTimeOutEvent(msg);
        }

        /// <summary>
        /// Uses the same lock and stopping guard as the story line button, then hides the bars,
        /// pauses and opens settings; Update keeps the video paused while settings is open.
        /// </summary>
        void OnClickSetting(GameObject go)
        {
            if (SeekBarControl.IsLock || this.MediaPlayerCtrl.scrMedia.IsVideoStopping()) { return; }
            SetTopButtomVisble(false, true, 0f);
            PlayStateChange(false);
            HideLoadingVideoTips();
            ShowPopupWindow<SettingUIController>();
        }

        void OnClickDebug(GameObject go)
        {
            RetryVideo();
        }

        /// <summary>
        /// Skipping is ignored during a seek; the bars are hidden but not forced, so a paused video
        /// keeps them visible.
        /// </summary>
        void OnClickSkip(GameObject go)
        {
            if (!this.MediaPlayerCtrl.IsSeeking)
            {
                GamePlayerHandler.HandleSkip();

                //这个特殊处理
                SetTopButtomVisble(false,false);
            }

        }

        /// <summary>
        /// Returns every tip, panel and overlay to its hidden state, puts the back button back
        /// under the top bar, resets the player and clears any pending go-back path before a new
        /// playback.
        /// </summary>
        void ResetUi()
        {
            Utility.CustomSetActive(m_View.GetUINode("m_CommonTips"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_UseWifiTips"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);
            OnlyBackBtnVisible = false;
            Utility.CustomSetActive(m_View.GetUINode("m_btnSkip"), false);

            // Indexing clarityText with the server clarity value means a value outside the array's
            // range throws here.
            string clarityLabel = clarityText[videoData.GetClarityToServer()];

            Utility.CustomSetActive(m_View.GetUINode("m_winSpeedSetting"), false);

            HideClarity();
            Utility.CustomSetActive(m_View.GetUINode("m_change4GTips"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_clarityTips"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_Volume"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);

            Utility.CustomSetActive(m_View.GetUINode("m_ChapterEnd"), false);

            //其他挂点设置
            SetTopBackParent(m_View.GetUINode("m_Top"));

            this.MediaPlayerCtrl.Reset();
            StopVideoGoBackPath = GoBackPath.None;

            if (SeekBarControl != null)
            {
                SeekBarControl.ResetUi();
            }

            if (OptionController != null)
            {
                OptionController.SetActive(false);
            }
        }

        /// <summary>
        /// Choice data set aside while the player is being stopped; Event_VideoShutDown replays it
        /// through StartPlayGame on the ToStartPlayGame path and then clears it.
        /// </summary>
        Deploy.CSResStoryChoose waitChooseData = null;

        /// <summary>
        /// Entry point for playing a story choice. A player that is not ready and not stopped is
        /// first stopped and the choice replayed after shutdown. Otherwise the UI is reset, the QTE
        /// split is applied, and playback, tips and the seek bar are started.
        /// </summary>
        public void StartPlayGame(Deploy.CSResStoryChoose chooseData)
        {
            if (!videoData.GetGamePlayFlag(GamePlayFlag.IsPlayerOk) && !this.MediaPlayerCtrl.scrMedia.IsVideoStoped())
            {
                waitChooseData = chooseData;
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToStartPlayGame);
                return;
            }

            StartGameSetFlag();

            ResetUi();
            UpdateChapterName(playerDataStore.RoleData.CurPlayBlock);
            preNetworkState = Apollo.ApolloNetworkService.Instance.GetNetworkState();
            // The Wi-Fi prompt check runs once per session through IsUseWifiTips; on mobile data
            // it shows the 4G prompt and returns, and the prompt's buttons later restart playback
            // through ChangeDefnBy4GTips.
            if (!videoData.IsUse4G && !videoData.GetGamePlayFlag(GamePlayFlag.IsUseWifiTips))
            {
                videoData.SetGamePlayFlag(GamePlayFlag.IsUseWifiTips, true);
                if (preNetworkState == Apollo.NetworkState.ReachableViaWWAN)
                {
                    ShowUseWifiTips(true);
                    return;
                }
            }

            Deploy.CSResStoryChoose mchooseData = new Deploy.CSResStoryChoose(chooseData);
            // A leading empty cache node is removed before the QTE split, so index 0 refers to
            // real content.
            if(chooseData.ButtonControl.McacheNode.Count > 0 && VideoUtil.IsEmpty(chooseData.ButtonControl.McacheNode[0]))
                chooseData.ButtonControl.McacheNode.RemoveAt(0);
            // ProcessQteData may rewrite chooseData's nodes and buttons, so videoData.Init and
            // PlayVideo below use the rewritten control, while GamePlayHandler gets the copy made
            // before the split.
            ProcessQteData(chooseData, playerDataStore);            
            if (GamePlayerHandler.IsOnlyOptionButton(chooseData.ButtonControl))
            {
                SetTopButtomVisble(false, true, 0f);
            }

            // Starts the loading tip and keeps the seek bar locked until the player's m3u8 is
            // ready.
            m_View.StartCoroutine(GetM3U8Duration(chooseData.ButtonControl.McacheNode));

            videoData.Init(chooseData.ButtonControl);

            GamePlayerHandler.Init(this, mchooseData);

            PlayVideo(chooseData.ButtonControl);

            InitTips();

            SetFirstChapterLockSlider();
        }

        /// <summary>
        /// Marks rendering as not started, clears any user pause, and empties the network texture
        /// cache only when IsClearTextureCache is not yet set; the ToStoryLine shutdown clears that
        /// flag so the next start empties the cache again.
        /// </summary>
        void StartGameSetFlag()
        {
            videoData.SetGamePlayFlag(GamePlayFlag.IsStartRender, false);
            videoData.IsPlayerPause = false;
            if (!videoData.GetGamePlayFlag(GamePlayFlag.IsClearTextureCache))
            {
                NetworkTextureManager.Instance.Clear();
                videoData.SetGamePlayFlag(GamePlayFlag.IsClearTextureCache, true);
            }
        }

        /// <summary>
        /// bEnableSeekBar is true here, so the seek bar is shown and horizontal finger seeking
        /// stays unlocked.
        /// </summary>
        void SetFirstChapterLockSlider()
        {
            bool bEnableSeekBar = true;
            Utility.CustomSetActive(m_View.GetUINode("m_sliderProgress"), bEnableSeekBar);
            fingerslide.LockH = !bEnableSeekBar;
        }

        /// <summary>
        /// The player is stopped before the base shutdown removes the view.
        /// </summary>
        public override void ShutDown()
        {
            if (this.MediaPlayerCtrl != null)
            {
                this.MediaPlayerCtrl.StopVideo(true);
            }
            base.ShutDown();
        }
        

        /// <summary>
        /// Registers the current choice's branch videos with the native player: one button per
        /// branch that has a URL, keyed by its index, then, once the player is ready, every cache
        /// node URL after the first, and finally the end marker.
        /// </summary>
        public void StartCacheM3U8()
        {
            var buttonControl = playerDataStore.ChoiceData.ButtonControl;

            // Both setup calls report failure with -1; the reason is written to debugWarnningStr
            // and the method returns without adding any URLs or saving.
            var ret = MedaiPlayerCtrl.inst.Button_BeginGroup();
            if (ret == -1)
            {
                debugWarnningStr = "[gameplay]Video Data Error: Button_BeginGroup Failed. ref: " + ret + " (" + Time.realtimeSinceStartup + ")";
                return;
            }

            var groupId = MedaiPlayerCtrl.inst.Button_CreateButtonGroup();
            if (groupId == -1)
            {
                debugWarnningStr = "[gameplay]Video Data Error: Create Button Group Failed. groupID: " + groupId + " (" + Time.realtimeSinceStartup + ")";
                return;
            }

            var buttons = buttonControl.ButtonInfo.Buttons;

            for (int i = 0; i < buttons.Count; i++)
            {
                var button = buttons[i];
                if (button.VedioInfo != null && button.VedioInfo.Url != null && button.VedioInfo.Url.Count > 0 && button.VedioInfo.Url[0].Length > 0)
                {
                    MedaiPlayerCtrl.inst.Button_CreateButton(i, groupId, button.VedioInfo.Url[0]);
                }
            }
            MedaiPlayerCtrl.inst.Button_EndGroup();

            if (videoData.GetGamePlayFlag(GamePlayFlag.IsPlayerOk))
            {
                var mcacheNodes = buttonControl.McacheNode;

                bool first = true;
                List<string> allUrls = new List<string>();
                for (int i = 0; i < mcacheNodes.Count; i++)
                {
                    var mcacheNode = mcacheNodes[i];
                    string url = string.Empty;
                    if (mcacheNode.VedioInfo != null
                        && mcacheNode.VedioInfo.Url != null && mcacheNode.VedioInfo.Url.Count > 0
                            && mcacheNode.VedioInfo.Url[0].Length > 0)
                    {
                        url = mcacheNode.VedioInfo.Url[0];
                    }

                    // The first cache node is skipped because it is the segment already playing; a
                    // node without a URL still adds an empty string, so later positions stay in
                    // order.
                    if (!first)
                    {
                        allUrls.Add(url);
                    }
                    first = false;
                }

                for (int i = 0; i < allUrls.Count; i++)
                {
                    MedaiPlayerCtrl.inst.Button_M3u8Add(allUrls[i]);
                }
            }
            MedaiPlayerCtrl.inst.Button_M3u8Add("end");
            GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsStart);
        }

        /// <summary>
        /// Any change of visibility hides the loading and network-error tips and resets the lag
        /// timer; becoming visible also clears the game-end stage flag.
        /// </summary>
        public override void SetActive(bool isActive)
        {
            base.SetActive(isActive);
            HideLoadingVideoTips();
            ShowNetWorkErrorRetryTips(false);
            laggingJugment.Reset();
            if (isActive)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().IsInGameEndStage = false;
            }
        }

        #region tips info

        /// <summary>
        /// Keeps the seek bar locked and the loading tip up until the player reports the m3u8 as
        /// ready, polling once per frame.
        /// </summary>
        IEnumerator GetM3U8Duration(RepeatedField<MultiCacheNode> nodes)
        {
            ShowLoadingVideoTips(0);
            SeekBarControl.IsLock = true;
            while (!this.MediaPlayerCtrl.scrMedia.IsM3u8Ready)
            {
                yield return null;
            }
            Utility.CustomSetActive(m_View.GetUINode("m_bottomMsgTips"), false);
            SeekBarControl.IsLock = false;
        }

        /// <summary>
        /// Defers the start until the view is active and no story-line popup is open, then plays
        /// from the saved time and marks playback started, which lets Update begin its per-frame
        /// work.
        /// </summary>
        public void PlayVideo(ButtonControl buttonControl)
        {
            this.MediaPlayerCtrl.StartCoroutine(
                WaitM3U8InfoLoadFinish(() =>
                {
                    //界面控件未初始化完成
                    if (m_View == null || !m_View.gameObject.activeInHierarchy || OtherUiExists) return;

                    var url = videoData.GetUrl();
                    float startTime = videoData.GetPlayStartTime(videoData.IsEnd());
                    // The resume time shown in the tip is zero when clarity is changing or the
                    // user paused; with a real time above one second, ShowLoadingVideoTips shows
                    // the resume message instead of the plain loading tip.
                    var ctiuneTime = videoData.GetGamePlayFlag(GamePlayFlag.IsChangeClarity) || videoData.IsPlayerPause ? 0 : startTime;
                    ShowLoadingVideoTips(videoData.GetGamePlayFlag(GamePlayFlag.IsReconnecting) ? 0 : ctiuneTime);

                    bool isPlayerReady = videoData.GetGamePlayFlag(GamePlayFlag.IsPlayerOk);

                    // The URL is opened again only when the game is not ready or the native player
                    // does not report PLAYER_OK, so an already prepared player is reused.
                    if (!isPlayerReady || MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.PLAYER_OK) != 1)
                    {
                        this.MediaPlayerCtrl.PlayVideoWithTime(url, startTime);
                    }
                    // When the game is not ready, Update later unpauses the player once because of
                    // targetPlayAnyway.
                    if (!isPlayerReady)
                    {
                        targetPlayAnyway = true;
                    }

                    StartGesture();

                    // IsNeedCacheM3U8 makes Update call StartCacheM3U8 once the player's button
                    // status allows it; CacheDataAvailable also shows the retry prompt when no
                    // branch has a URL.
                    videoData.SetGamePlayFlag(GamePlayFlag.IsNeedCacheM3U8, CacheDataAvailable(buttonControl));

                    SeekBarControl.StartLoadThumb();//加载预览图

                    GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsStart);

                    videoData.SetGamePlayFlag(GamePlayFlag.IsStartPlay, true);
                }));
        }

        /// <summary>
        /// Runs action once the view exists, is active in the hierarchy and no story-line popup is
        /// open, checking once per frame until then.
        /// </summary>
        public IEnumerator WaitM3U8InfoLoadFinish(System.Action action)
        {
            while (m_View == null || !m_View.gameObject.activeInHierarchy || OtherUiExists)
            {
                yield return null;
            }
            action();
        }

        /// <summary>
        /// Turns a seek-bar rate into seconds and seeks, unless the video is in a decision or
        /// finished stage, a seek is already running while playing, or the target lies within 2
        /// seconds of the current time.
        /// </summary>
        public void SeekVideoRate(float rate)
        {
            if (IsVideoEnd)
            {
                return;
            }

            if (this.MediaPlayerCtrl != null)
            {
                if (this.MediaPlayerCtrl.scrMedia.IsSeeking && !MediaPlayerCtrl.scrMedia.IsVideoPaused())
                    return;

                rate = Mathf.Clamp01(rate);
                float val = videoData.ProgressTotalDuration * rate;
                // A rate at the very end is pulled back 0.01 seconds; with total 100 and rate 1,
                // the seek goes to 99.99 instead of 100.
                if (rate > 0.999f)
                {
                    val = val - 0.01f;
                }
                //拖动的时间与当前进度值小于2秒 ，不拖动
                if (Mathf.Abs(this.MediaPlayerCtrl.CurrentTime() - val) < 2.0f)
                {
                    return;
                }
                // A seek also clears a user pause, so the video plays from the new position.
                if (videoData.IsPlayerPause)
                {
                    videoData.IsPlayerPause = false;
                    PlayStateChange(true);
                }
                MediaPlayerCtrl.StartCoroutine(LoadingVideoTips());
                this.MediaPlayerCtrl.SetCurrentFrom(val);
            }
        }

        public GoBackPath StopVideoGoBackPath { get; set; }

        /// <summary>
        /// Reads the big play overlay; writing it plays the matching button animation and shows or
        /// hides the overlay, but writes are ignored while the user-pause flag is set.
        /// </summary>
        bool PauseUiVisible
        {
            get { return m_View.GetUINode("m_winBigPlay").gameObject.activeInHierarchy; }
            set
            {
                if (videoData.IsPlayerPause)
                {
                    return;
                }
                string animName = value ? "bofang" : "zanting";
                var cmpFirstBtn = m_View.GetUINodeCmp<Animator>("m_btnPlayStateAnim");
                cmpFirstBtn.Play(animName);

                m_View.GetUINode("m_winBigPlay").gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Write-only switch used while an option, QTE or network error is on screen: it hides all
        /// controls except the back button.
        /// </summary>
        bool OnlyBackBtnVisible
        {
            set
            {
                Utility.CustomSetActive(m_View.GetUINode("m_PanelCtrl"), !value);
                Utility.CustomSetActive(m_View.GetUINode("m_btnSkip"), !value);
                Utility.CustomSetActive(m_View.GetUINode("m_StoryLine"), !value);
                Utility.CustomSetActive(m_View.GetUINode("m_noteBtn"), !value);
                Utility.CustomSetActive(m_View.GetUINode("m_watchPerson"), !value);

                if (value)
                {
                    HideClarity();
                }

                // The skip button is set a second time and this value is the one kept: it needs
                // the back-only mode to be off, a skippable segment and a ready m3u8.
                Utility.CustomSetActive(m_View.GetUINode("m_btnSkip"), !value && GamePlayerHandler.IsCanSkip() && this.MediaPlayerCtrl.scrMedia.IsM3u8Ready);

                if (videoBriefTime != null)
                {                   
                    Utility.CustomSetActive(videoBriefTime.gameObject, !value && SeekBarControl.IsDraging);
                }
            }
        }

        bool OtherUiExists
        {
            get
            {
                return PopupWindowExists<StoryLineUIController>();
            }
        }

        /// <summary>
        /// Params[0] must be the new block id string; the chapter title follows it.
        /// </summary>
        void OnPlayChangeBlock(BaseEventMsg msg)
        {
            string blockId = (string)msg.Params[0];
            UpdateChapterName(blockId);
        }

        /// <summary>
        /// Takes the title from the chapter owning the block, falls back to chapter 0, and falls
        /// back to a fixed title when neither is found.
        /// </summary>
        void UpdateChapterName(string blockId)
        {
            var playerdataStore = playerDataStore;
            StoryLineDataStore store = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            StoryChapterInfo info = store.GetTree().GetChapterByBlockID(blockId);
            if (info == null)
            {
                info = store.GetTree().GetChapterInfo(0);
            }

            if (info == null)
            {
                m_View.GetUINodeText("m_textTitle").text = "序章·汉奸道";
            }
            else
            {
                m_View.GetUINodeText("m_textTitle").text = info.ChapterLabel;
            }
        }

        /// <summary>
        /// Per-frame driver that runs only after PlayVideo marks IsStartPlay. It handles pausing
        /// for popups, IO failure, render and decode state, then tips, the UI, network checks, QTEs
        /// and the cache registration.
        /// </summary>
        public override void Update()
        {
            if (!videoData.GetGamePlayFlag(GamePlayFlag.IsStartPlay))
            {
                return;
            }

            bool isCurPause = this.MediaPlayerCtrl.scrMedia.IsVideoPaused();

            // While a message box or another covering popup is open, the video is paused and the
            // rest of the frame is skipped; the story-line popup is the exception and does not
            // pause it.
            if (PopupWindowExists<MessageBoxUIController>() || IsExitsPopupUi)
            {
                if (!isCurPause && !PopupWindowExists<StoryLineUIController>())
                {
                    PlayStateChange(false);
                }
                return;
            }
            else
            {
                // Once no popup covers the screen, playback resumes unless the pause came from the
                // user.
                if (isCurPause && !videoData.IsPlayerPause)
                {
                    PlayStateChange(true);
                }
            }

            // When the player's IO status reads -2 while not stopping, no go-back is pending, no
            // full-screen tip shows and no reconnect is running, RetryVideo restarts playback
            // through a stop.
            if (!MediaPlayerCtrl.scrMedia.IsVideoStopping() 
                && MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.IO_STATUS) == -2
                && StopVideoGoBackPath == GoBackPath.None && !FullScreenTipsExist
                && !videoData.GetGamePlayFlag(GamePlayFlag.IsReconnecting))
            {
                RetryVideo();
                return;
            }

            // The first rendered frame sets IsStartRender and ends reconnecting; a decode status
            // other than 1 while rendering shows the retry prompt.
            bool isCurRend = this.MediaPlayerCtrl.scrMedia.IsRendering;
            if (isCurRend)
            {
                videoData.SetGamePlayFlag(GamePlayFlag.IsStartRender, true);
                videoData.SetGamePlayFlag(GamePlayFlag.IsReconnecting, false);
                if (MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.DECODE_STATUS) != 1)
                {
                    PromptRetryMessageTips("图像解析出错，请重试。");
                    return;
                }
            }

            // Paired with PlayVideo: a player that started paused is unpaused once.
            if (isCurPause && targetPlayAnyway)
            {
                targetPlayAnyway = false;
                PlayStateChange(true);
            }

            UpdateTips();
            float currentTime = this.MediaPlayerCtrl.CurrentTime();
            UpdatePlayerUi(isCurPause, currentTime, isCurRend);
            UpdateNoFrameDisplay(currentTime);
            if (videoData.GetGamePlayFlag(GamePlayFlag.IsStartRender))
            {
                CheckWifiNetWorkState();
            }
            CheckQteStatus();

            // A BUTTON_CLICKED_OK status of 0 allows the branch registration; it runs once because
            // IsNeedCacheM3U8 is cleared, and IsPlayerOk is set after it.
            if (videoData.GetGamePlayFlag(GamePlayFlag.IsNeedCacheM3U8) && MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.BUTTON_CLICKED_OK) == 0)
            {
                StartCacheM3U8();
                videoData.SetGamePlayFlag(GamePlayFlag.IsPlayerOk, true);
                videoData.SetGamePlayFlag(GamePlayFlag.IsNeedCacheM3U8, false);
            }


        }

        /// <summary>
        /// 更新播放器界面
        /// </summary>
        /// <param name="isPause"></param>
        private void UpdatePlayerUi(bool isPause, float currentTime, bool scrMediaIsRendering)
        {
            // The seek bar is locked whenever the m3u8 is not ready, and unlocked again as soon as
            // it is.
            SeekBarControl.IsLock = !this.MediaPlayerCtrl.scrMedia.IsM3u8Ready;

            var isPlayerReady = videoData.GetGamePlayFlag(GamePlayFlag.IsPlayerOk);

            var curPrepareState = MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.IS_PREPARED) == 1;

            // Once the player is prepared, the playback rate is applied again when it differs from
            // the chosen speed by more than 0.1, which brings a restarted stream back to the
            // user's speed.
            if (curPrepareState)
            {
                if (Math.Abs(this.MediaPlayerCtrl.scrMedia.GetPlaybackRate() - videoData.GetCurSpeedValue()) > 0.1f)
                {
                    this.MediaPlayerCtrl.scrMedia.SetPlaybackRate(videoData.GetCurSpeedValue());
                }                        

                // The clarity success tip appears only after the new stream is both prepared and
                // marked ready, and the flag is cleared at the same time.
                if (videoData.GetGamePlayFlag(GamePlayFlag.IsChangeClarity) && isPlayerReady)
                {
                    ShowClarityTips("清晰度切换成功", true);
                    videoData.SetGamePlayFlag(GamePlayFlag.IsChangeClarity, false);
                }

                // A prepared player that is playing while the user-pause flag is set is paused
                // again, so a restart keeps the user's pause.
                if (videoData.IsPlayerPause && !isPause)
                {
                    PlayStateChange(false);
                }
            }


            // The pause overlay follows the player's real state, but only once the game is ready,
            // so it does not flash during loading.
            if (isPlayerReady && PauseUiVisible != isPause)
            {
                PauseUiVisible = isPause;
            }


            OnlyBackBtnVisible = this.PopupWindowExists<OptionUIController>()
                                || IsQteUiExists
                                || m_View.GetUINode("m_NetWorkErrorRetryTips").activeSelf;

            // Progress against the full duration, used only for the cache bar; the seek bar uses
            // ProgressTotalDuration in UpdateVideoSlider.
            float percent = currentTime / videoData.TotalDuration;
            bool change4GTipsActive = m_View.GetUINode("m_change4GTips").activeSelf;
            if (!SeekBarControl.IsLock
                && !IsExitsPopupUi
                && !videoData.IsPlayerPause
                && !change4GTipsActive
                && !SeekBarControl.IsDraging)
            {
                // GamePlayHandler advances its logic only during normal play: no lock, popup, user
                // pause, 4G prompt or drag, frames rendering or the end reached, rendering
                // started, and a button status of 0.
                if (scrMediaIsRendering || this.MediaPlayerCtrl.scrMedia.IsReachVideoEnd)
                {
                    if (videoData.GetGamePlayFlag(GamePlayFlag.IsStartRender) && MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.BUTTON_CLICKED_OK) == 0)
                        GamePlayerHandler.Update(currentTime);
                }
            }

            UpdateVideoSlider(currentTime);

            // The cache bar is redrawn from the player's cache ranges except while the 4G prompt
            // shows or clarity is changing.
            if (!change4GTipsActive && !videoData.GetGamePlayFlag(GamePlayFlag.IsChangeClarity))
            {
                var renderInfo = this.MediaPlayerCtrl.scrMedia.GetCaches();
                cacheDrawer.Init(renderInfo.Caches, renderInfo.Availables, percent);
            }
        }

        /// <summary>
        /// 更新是否画面显示过高误报视频卡死
        /// </summary>
        /// <param name="currentTime"></param>
        void UpdateNoFrameDisplay(float currentTime)
        {
            // noFrameDisplay holds the time of a no-frame report, with -1 meaning none; it is
            // cleared once the current time moves more than 0.01 seconds past it.
            if (noFrameDisplay > -1 && currentTime - noFrameDisplay > 0.01f)
            {
                noFrameDisplay = -1;
            }

        }

        /// <summary>
        /// True only when a QTE controller is held and one of the four QTE popup types is open;
        /// gestures and double taps are ignored while it holds.
        /// </summary>
        bool IsQteUiExists
        {
            get
            {
                return QteController != null && (
                       PopupWindowExists<QTEPressUIController>()
                    || PopupWindowExists<QTELongPressUIController>()
                    || PopupWindowExists<QTESlideUIController>()
                    || PopupWindowExists<QTEOptionsUIController>());
            }
        }

        /// <summary>
        /// True when the choice has no buttons or at least one button has a non-empty first URL;
        /// when it is false the retry prompt is shown before returning.
        /// </summary>
        private bool CacheDataAvailable(ButtonControl data)
        {
            var buttons = data.ButtonInfo.Buttons;
            bool hasUrl = buttons.Count == 0;
            for (int i = 0; i < buttons.Count; i++)
            {
                var button = buttons[i];
                if (button.VedioInfo != null && button.VedioInfo.Url != null && button.VedioInfo.Url.Count > 0 && button.VedioInfo.Url[0].Length > 0)
                {
                    hasUrl = true;
                }
            }

            if (!hasUrl)
            {
                PromptRetryMessageTips(string.Empty);
            }

            return hasUrl;
        }


        /// <summary>
        /// Only compiled in when DEBUG_VIDEO is defined; it writes player, QTE and network state
        /// into the debug text node.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG_VIDEO")]
        void ShowDebugInfo()
        {
            if (MediaPlayerCtrl == null || MediaPlayerCtrl.scrMedia == null)
            {
                return;
            }

            if (this.MediaPlayerCtrl.scrMedia.IsVideoStopping() ||
                this.MediaPlayerCtrl.scrMedia.IsVideoStoped())
            {
                return;
            }

            int status = this.MediaPlayerCtrl.scrMedia.M3u8Status;

            String msg = string.Format("RENDER_STATUS:{16}; ReachEnd:{17}; BUFFERING_ON:{19}, GameTime:{0}, isReconnecting:{22}, IO_STATUS:{23}; \n FFVideoPlayState:{1}; Duration:{2}, {18}; IsSeeking:{3}; CurTime:{11}; ButtonTime:{21}; \n CurrentNodeId:{4}; \n Has QTE:{20}; Qte start:{5}; QteEnd:{6} \n Screen:{7}x{8}; Texture:{27}x{28}; duration:{9} \n M3u8 Status:{10} IsTriggerOption:{12} IsShowLoading:{14} IsDraging:{15}; DECODE_STATUS:{24}; IO_STUCK_TIME:{25}; \n {26}, {29}\n {13}",
                 Time.realtimeSinceStartup, this.MediaPlayerCtrl.scrMedia.GetFFVideoPlayState(), MediaPlayerCtrl.SumaryDuration, MediaPlayerCtrl.IsSeeking, MediaPlayerCtrl.GetCurrentNodeId(),
                MediaPlayerCtrl.GetBeforeQTETime(), MediaPlayerCtrl.GetAfterQTETime(), Screen.width, Screen.height, this.videoData.GetDurationArrayStr(),
                (status < 0 ? "<color=red>" + status + "</color>" : status.ToString()), this.MediaPlayerCtrl.CurrentTime(), GamePlayerHandler.IsTriggerOption, "<color=red>" + debugWarnningStr + "</color>", IsShowLoadingVideoTips, SeekBarControl.IsDraging, this.MediaPlayerCtrl.scrMedia.IsRendering, this.MediaPlayerCtrl.scrMedia.IsReachVideoEnd, this.MediaPlayerCtrl.scrMedia.GetDuration(), MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.BUFFERING_ON), this.MediaPlayerCtrl.IsHasQTEVideo, videoData.GetShowOptionTime(), videoData.GetGamePlayFlag(GamePlayFlag.IsReconnecting), MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.IO_STATUS), MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.DECODE_STATUS), MedaiPlayerCtrl.inst.scrMedia.m3u8StatusStuckTime, this.videoData.GetVideoIp(), this.MediaPlayerCtrl.scrMedia.TextureWidth, this.MediaPlayerCtrl.scrMedia.TextureHeight, MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.IO_ERROR_CODE));
            var view = m_View.GetUINodeText("m_textDebug1");
            if (view != null)
            {
                view.text = msg;
                view.enabled = true;
            }
        }

        /// <summary>
        /// Runs each frame after rendering starts. A lost connection during playback shows a
        /// full-screen retry after 2 seconds; switching between Wi-Fi and mobile data shows or
        /// hides the 4G prompt; the network icons follow the current state.
        /// </summary>
        private void CheckWifiNetWorkState()
        {
            var curState = Apollo.ApolloNetworkService.Instance.GetNetworkState();

            // Time without a connection builds up only while playing with a cache status of 1 and
            // no full-screen tip; after more than 2 seconds the retry tip is shown and the counter
            // restarts.
            if (curState == Apollo.NetworkState.NotReachable)
            {
                if (!this.MediaPlayerCtrl.scrMedia.IsVideoPaused()
                    && MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFMpegPlayerCtrlCS.FFStatusType.CACHE_STATUS) == 1
                    && !FullScreenTipsExist)
                {
                    timeNetNotConnected += Time.deltaTime;
                    if (timeNetNotConnected > 2f)
                    {
                        ShowNetWorkErrorRetryTips(true, "网络未连接，请检查网络后重试", NetworkDisconnectHandler);
                        timeNetNotConnected = 0;
                    }
                }

                return;
            }

            // Only a change of network type triggers a prompt, because preNetworkState is updated
            // right after; staying on mobile data does not prompt again.
            if (curState != preNetworkState)
            {
                if (curState == Apollo.NetworkState.ReachableViaWWAN)
                {
                    ShowUseWifiTips(true);
                }
                else if (curState == Apollo.NetworkState.ReachableViaWiFi)
                {
                    videoData.IsUse4G = false;
                    ShowUseWifiTips(false);
                    ShowCenterTips("当前为WIFI环境播放", 2f);
                }

                preNetworkState = curState;
            }
            var isWifi = curState == Apollo.NetworkState.ReachableViaWiFi;
            Utility.CustomSetActive(m_View.GetUINode("m_ImgWifi"), isWifi);
            Utility.CustomSetActive(m_View.GetUINode("m_Img4G"), !isWifi);

            // Any reachable frame clears the disconnect counter, so only an unbroken outage
            // reaches the 2 second limit.
            if (timeNetNotConnected > 0)
            {
                timeNetNotConnected = 0;
            }
        }

        /// <summary>
        /// Network state from the last check; StartPlayGame sets it before the first comparison.
        /// </summary>
        Apollo.NetworkState preNetworkState;

        float timeNetNotConnected = 0;

        //是否隐藏Top和Bottom的UI
        bool topButtomVisbleState;

        /// <summary>
        /// Used by taps and the QTE mask: it flips the bars with force, so it also hides them while
        /// paused, and restarts the auto-hide timer.
        /// </summary>
        public void ToggleTopButtomVisble()
        {
            fingerslide.StartCheckMoveOut();
            SetTopButtomVisble(!topButtomVisbleState, true);
        }

        /// <summary>
        /// Slides the top bar and control panel out or in with LeanTween; unless forced, a hide
        /// request is ignored while the video is paused so the controls stay reachable.
        /// </summary>
        public void SetTopButtomVisble(bool visibleState, bool isforce = false,float tweenTime = 0.2f)
        {
            //设置暂停时false不生效
            if (MediaPlayerCtrl.scrMedia.IsVideoPaused() && !isforce && !visibleState)
            {
                return;    
            }

            topButtomVisbleState = visibleState;
            RectTransform buttomRectTran = m_View.GetUINode("m_btnSkip").GetComponent<RectTransform>();

            // Running tweens are cancelled first so a new slide does not fight one still in
            // motion.
            if (LeanTween.isTweening(buttomRectTran))
            {
                LeanTween.cancel(m_View.GetUINode("m_Top"));
                LeanTween.cancel(m_View.GetUINode("m_PanelCtrl"));
                LeanTween.cancel(buttomRectTran);
            }

            // Hiding moves the top bar to the top marker's height minus half the bar's height,
            // slides the panel to the bottom marker and fades the mute icon; after the tween it
            // shows the progress bar and hides the enter bar.
            if (!topButtomVisbleState)
            {
                float topY = m_View.GetUINode("m_PosTopMove").GetComponent<RectTransform>().localPosition.y - m_View.GetUINode("m_Top").GetComponent<RectTransform>().sizeDelta.y / 2;

                LeanTween.moveLocalY(m_View.GetUINode("m_Top"), topY, tweenTime);
                LeanTween.moveLocalY(m_View.GetUINode("m_PanelCtrl"), m_View.GetUINode("m_PosBottomMove").GetComponent<RectTransform>().localPosition.y,
                    tweenTime);
                LeanTween.alpha(m_View.GetUINode("m_muteRoot"), 0, tweenTime);

                LeanTween.delayedCall(tweenTime, () => 
                {
                    Utility.CustomSetActive(m_View.GetUINode("m_progressbar"), true);
                    Utility.CustomSetActive(m_View.GetUINode("m_enterbar"), false);
                });

                Utility.CustomSetActive(m_View.GetUINode("m_winSpeedSetting"), false);
                HideClarity();
            }
            else
            {
                // Showing moves the bars to fixed local positions, with a different panel height
                // on iPhone X, and fades the skip button and mute icon in.
                LeanTween.moveLocalY(m_View.GetUINode("m_Top"), 156f, tweenTime);
                LeanTween.moveLocalY(m_View.GetUINode("m_PanelCtrl"),
                    UIUtil.IsIphoneX() ? -489 : -521, tweenTime);
                LeanTween.alpha(buttomRectTran, 1f, tweenTime);
                LeanTween.alpha(m_View.GetUINode("m_muteRoot"), 1f, tweenTime);
            }
        }

        /// <summary>
        /// Hides or shows the skip button, top bar and control panel directly, without tweens.
        /// </summary>
        public void HideScreenViewToScreenShot(bool isHide)
        {
            Debug.LogError("[gameplay]HideScreenViewToScreenShot===" + isHide+",skip=="+ m_View.GetUINode("m_btnSkip"));
            Utility.CustomSetActive(m_View.GetUINode("m_btnSkip"), !isHide);
            Utility.CustomSetActive(m_View.GetUINode("m_Top"), !isHide);
            Utility.CustomSetActive(m_View.GetUINode("m_PanelCtrl"), !isHide);
        }

        /// <summary>
        /// Clamps the player time to the progress duration; while dragging, it shows the dragged
        /// time in both the slider label and the preview text.
        /// </summary>
        void UpdateVideoSlider(float playerCurTime)
        {
            var time = (playerCurTime > videoData.ProgressTotalDuration) ? videoData.ProgressTotalDuration : playerCurTime;

            if (SeekBarControl.IsDraging)
            {
                time = SeekBarControl.m_srcSlider.value * videoData.ProgressTotalDuration;
                videoBriefTime.text = TimeUtil.GetTimeFormat((int)time);
            }

            // A progress duration under 0.1 seconds is replaced by 1 to avoid dividing by zero, so
            // an unknown length shows the raw seconds as the value.
            float val = time / (videoData.ProgressTotalDuration < 0.1 ? 1.0f : videoData.ProgressTotalDuration);
            m_View.GetUINodeCmp<Slider>("m_sliderProgress").value = val;
            m_View.GetUINodeCmp<Slider>("m_miniSlider").value = val;
            m_View.GetUINodeText("m_textCurTime").text = TimeUtil.GetTimeFormat((int)time);
            m_View.GetUINodeText("m_textEndTime").text = TimeUtil.GetTimeFormat((int)videoData.ProgressTotalDuration);
        }

        /// <summary>
        /// Pauses or resumes from the play button, double tap or remote OK; it does nothing while a
        /// QTE controller is held.
        /// </summary>
        public void TogglePlayState()
        {
            if (QteController != null)
            {
                return;
            }

            if (this.MediaPlayerCtrl.scrMedia.IsVideoPaused())
            {
                PlayStateChange(true);
                PauseUiVisible = false;
                videoData.IsPlayerPause = false;
                SetTopButtomVisble(false, false, 0.2f);
            }
            else
            {
                // PauseUiVisible is written before IsPlayerPause is set, because its setter
                // returns early once the user-pause flag is true.
                PlayStateChange(false);
                PauseUiVisible = true;
                videoData.IsPlayerPause = true;
            }
        }

        void OnClickPlay(GameObject go)
        {
            TogglePlayState();
        }

        /// <summary>
        /// The big play button always clears the user pause and resumes.
        /// </summary>
        void OnClickBigPlay(GameObject go)
        {
            videoData.IsPlayerPause = false;
            PlayStateChange(true);
        }

        /// <summary>
        /// Every pause and resume in this class goes through here: resuming resets the lag timer,
        /// an active seek-bar drag is cancelled, and then the player's pause state is set.
        /// </summary>
        void PlayStateChange(bool isPlay)
        {
            if (isPlay)
            {
                laggingJugment.Reset();
            }

            if (SeekBarControl != null && SeekBarControl.IsDraging)
            {
                SeekBarControl.CancelSliderValue();
            }

            if (this.MediaPlayerCtrl != null)
            {
                this.MediaPlayerCtrl.SetVideoPause(!isPlay);
            }
        }

        private PlayerDataStore playerDataStore
        {
            get { return ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>(); }
        }

        /// <summary>
        /// 播放器报错
        /// </summary>
        public void Event_VideoEvent_VideoError(BaseEventMsg eventMsg)
        {
            // Params must hold three strings: an error type, a network flag and a log description;
            // the log description decides the action.
            string errorType = (string)eventMsg.Params[0];
            string netNotReachable = (string)eventMsg.Params[1];
            string logDesc = (string)eventMsg.Params[2];

            // Error type 109 is ignored.
            if (errorType == "109")
            {
                return;
            }

            if (logDesc != preLogDesc)//不同的OnEventLogD上报只可能判断其中的第一个条件
            {
                preLogDesc = logDesc;
            }

            if (logDesc.Equals("read_frame_too_long"))
            {

            }
            else if (logDesc.Equals("durations_changed"))
            {
                // A duration change recalculates the progress durations and resets the player's
                // QTE timing.
                videoData.RecalculateDurations();
                this.MediaPlayerCtrl.ResetQTE();
            }
            else if (logDesc.Equals("no_frame_display"))
            {
                // A no-frame report during normal play stores the current time once and starts a
                // watch coroutine; later reports are ignored while one is pending.
                if(!this.MediaPlayerCtrl.scrMedia.IsVideoPaused() && !this.MediaPlayerCtrl.IsSeeking)
                {
                    if (noFrameDisplay < 0)
                    {
                        noFrameDisplay = this.MediaPlayerCtrl.CurrentTime();
                        this.MediaPlayerCtrl.StartCoroutine(CheckFrameDisplay());
                    }
                }
            }
            else if (logDesc.Equals("hls_m3u8_add"))
            {

            }
            else if (logDesc.Equals("one_video_end"))
            {

            }
            else if (logDesc.Equals("ask_io_reload"))
            {
                // The player asks for reloads: an IO reload only reloads the m3u8, while AV and
                // URL reloads restart playback through RetryVideo.
                MedaiPlayerCtrl.inst.scrMedia.ReloadM3u8();
            }
            else if (logDesc.Equals("ask_av_reload"))
            {
                RetryVideo();
            }
            else if (logDesc.Equals("ask_url_reload"))
            {
                RetryVideo();
            }
            else if (logDesc.Equals("ScreenShotBmp unityTexRender is NULL"))
            {

            }
            else if (logDesc.Length > 6)
            {
                string subLogDesc = logDesc.Substring(0, 6);
                if (subLogDesc.Equals("to_svr"))
                {
                }
            }
        }

        /// <summary>
        /// Reaching a ready m3u8 resets the player's failure retry count, which Event_VideoShutDown
        /// increments.
        /// </summary>
        private void Event_PlaybackStateDidChanged(BaseEventMsg msg)
        {
            if (MedaiPlayerCtrl.inst.scrMedia.IsM3u8Ready)
            {
                this.MediaPlayerCtrl.VioFailedAutoRetryCount = 0;
            }
        }

        private void Event_SeekComplete(BaseEventMsg msg)
        {
            debugWarnningStr = "[gameplay]Event_SeekComplete (" + Time.realtimeSinceStartup + ")";
        }

        /// <summary>
        /// Runs once the player has stopped, either from the player event or directly from
        /// Event_StopVideoAndGoBack. It clears any QTE and completed marker, then carries out the
        /// pending GoBackPath, but only while the scene is the main UI scene.
        /// </summary>
        void Event_VideoShutDown(BaseEventMsg msg)
        {
            this.MediaPlayerCtrl.VioFailedAutoRetryCount++;
            debugWarnningStr = debugWarnningStr + "\nVideo Is Now Shutdown. (" + Time.realtimeSinceStartup + ")";
            HideQte();
            CompletedQte = string.Empty;
            MainUIScene mainUiScene = GUIManager.Instance.UISceneObject as MainUIScene;
            if (mainUiScene != null)
            {
                switch (StopVideoGoBackPath)
                {
                    case GoBackPath.ToMain:
                        playerDataStore.AfterQTEChoiceData = null;
                        mainUiScene.ShowMainUi();
                        break;
                    case GoBackPath.ToStoryLine:
                        // Going to the story line clears IsClearTextureCache, so the next
                        // StartGameSetFlag empties the network texture cache again.
                        videoData.SetGamePlayFlag(GamePlayFlag.IsClearTextureCache, false);
                        ShowPopupWindow<StoryLineUIController>().ShowCurChapter();
                        playerDataStore.AfterQTEChoiceData = null;
                        break;
                    case GoBackPath.ToStartPlayGame:
                        // A choice held back by StartPlayGame is replayed here; without one, a new
                        // video is requested from the server, which is how RetryVideo restarts
                        // playback.
                        if (waitChooseData != null)
                        {
                            StartPlayGame(waitChooseData);
                            waitChooseData = null;
                        }
                        else
                        {
                            RequsestNewVideo();
                        }
                        break;
                    case GoBackPath.ToLogin:
                        playerDataStore.AfterQTEChoiceData = null;
                        break;
                    case GoBackPath.ToAfterQte:
                        promptRetryBox = null;
                        // Plays the follow-up choice that ProcessQteData stored for after the QTE,
                        // with promptRetryBox cleared first so a new retry prompt can be shown.
                        StartPlayGame(playerDataStore.AfterQTEChoiceData);
                        playerDataStore.AfterQTEChoiceData = null;
                        break;
                    case GoBackPath.ToMainAndShowGameEnd:
                        DoShowChapterEndUI();
                        playerDataStore.AfterQTEChoiceData = null;
                        break;
                    case GoBackPath.ToChangeClarity:
                        RequsestNewVideo();
                        break;
                }
            }

            // The path is used only once; after this the controller waits for the next stop
            // request.
            StopVideoGoBackPath = GoBackPath.None;
        }

        /// <summary>
        /// Stores the requested path and either runs the shutdown at once, when the player is
        /// already stopped, or stops the player and lets its shutdown event finish the work.
        /// </summary>
        void Event_StopVideoAndGoBack(BaseEventMsg msg)
        {
            StopVideoGoBackPath = (GoBackPath) msg.Params[0];
            if (this.MediaPlayerCtrl.scrMedia.IsVideoStoped())
            {
                Event_VideoShutDown(null);
            }
            else
            {
                StopVideo(StopVideoGoBackPath);
            }
        }


        /// <summary>
        /// The chapter-end UI is reached by stopping playback with ToMainAndShowGameEnd.
        /// </summary>
        void ShowChapterEndUI(BaseEventMsg msg)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToMainAndShowGameEnd);
        }

        /// <summary>
        /// Waits for the remaining video time, computed as duration minus current time when this is
        /// called, then returns to the main UI, opens the game-end popup and claims the chapter's
        /// first settle reward when its status is 1.
        /// </summary>
        void DoShowChapterEndUI()
        {
            MainUIScene scene = GUIManager.Instance.UISceneObject as MainUIScene;
            if (scene != null)
            {
                var time = this.MediaPlayerCtrl.scrMedia.GetDuration() - (float)this.MediaPlayerCtrl.scrMedia.CurrentTime();
                debugWarnningStr = "Delay " + time + " DoShowChapterEndUI. (" + Time.realtimeSinceStartup + ")";
                LeanTween.delayedCall(time, () =>
                {
                    scene.ShowMainUi();
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<GameEndUIController>(0, GamePlayerHandler.Choose.ButtonControl.EndType);
                    //chapter end prize
                    var dataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                    var playerdataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                    var chapterId = dataStore.GetTree().GetChapterIDByBlockID(playerdataStore.RoleData.CurPlayBlock);
                    CResGetSettleReward reward = dataStore.ExploreReward;
                    if (reward != null)
                    {
                        if (reward.SettleRewardInfoMap != null)
                        {
                            if (reward.SettleRewardInfoMap.ContainsKey(chapterId))//可能没有该章节全剧终奖励
                            {
                                SettleRewardInfo inf = reward.SettleRewardInfoMap[chapterId];
                                if (inf.RewardList.Count > 0)
                                {
                                    CItemGetSettleReward itemReward = inf.RewardList[0];
                                    if (itemReward.Status == 1)
                                    {
                                        GameNetHandler.Instance.NetWorkChannel.ReceiveSettleRewardReq(chapterId, itemReward.RewardId);
                                    }
                                }
                            }
                        }
                    }
                });
            }
        }


        /// <summary>
        /// Message box shown for retry or lost connection; PromptRetryMessageTips uses it to avoid
        /// opening a second one, and UpdateTips closes it under a full-screen tip.
        /// </summary>
        private MessageBoxUIController promptRetryBox;

        /// <summary>
        /// A lost connection shows a message box whose callback sends SM_BACK, which leads back to
        /// the main UI through OnClickBack.
        /// </summary>
        void OnConnectionLost(BaseEventMsg eventMsg)
        {
            MessageBoxData msgBoxData = new MessageBoxData()
            {
                callback = OnOnConnectionLostHandler,
                title = "提示",
                message = "网络异常，链接已断开",
                okButtonText = "确定",
                buttonsType = MessageBoxButtonsType.OKClose
            };
            promptRetryBox = ShowPopupWindow<MessageBoxUIController>();
            promptRetryBox.SetData(msgBoxData);

        }

        private void OnOnConnectionLostHandler(MessageBoxResult result, int usercontext, object callbackobj)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EventID.SM_BACK);
        }

        void OnLogoutKicked(BaseEventMsg msg)
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToLogin);
        }

        /// <summary>
        /// Only story-choice requests that fail while an option is triggered and no full-screen tip
        /// shows get a prompt; OK restarts playback, any other result goes back.
        /// </summary>
        void OnConnectFailed(BaseEventMsg eventMsg)
        {
            var msgObj = eventMsg.Params[0] as Msg;
            if (msgObj != null)
            {
                bool isUsedNotFullScreenTips = !FullScreenTipsExist;
                if (msgObj.Body.ReqCSStoryChoose != null
                    && isUsedNotFullScreenTips
                    && GamePlayerHandler.IsTriggerOption)
                {
                    MessageBoxData msgBoxData = new MessageBoxData()
                    {
                        callback = OnReqCSStoryChooseTimeOutHandler,
                        title = "网络异常",
                        message = "网络异常，无法加载视频，请重新尝试",
                        okButtonText = "确定",
                        buttonsType = MessageBoxButtonsType.OKClose
                    };

                    ShowPopupWindow<MessageBoxUIController>().SetData(msgBoxData);
                }
            }
        }

        void OnReqCSStoryChooseTimeOutHandler(MessageBoxResult result, int usercontext, object callBackObj)
        {
            if (result == MessageBoxResult.OK)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToStartPlayGame);
            }
            else
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_BACK);
            }
        }


        /// <summary>
        /// Shows the load-failed box with retry and back buttons, using a default message when
        /// content is empty; it returns early if this controller's box is already open.
        /// </summary>
        private void PromptRetryMessageTips(string content = "")
        {
            if (promptRetryBox != null && PopupWindowExists<MessageBoxUIController>())
            {
                return;
            }

            HideLoadingVideoTips();

            MessageBoxData msgBoxData = new MessageBoxData()
            {
                callback = AskM3U8Reload,
                title = "加载失败",
                message = (content == string.Empty) ? "网络异常，无法加载视频，请重新尝试" : content,
                okButtonText = "点击重试",
                cancelButtonText = "返回",
                buttonsType = MessageBoxButtonsType.OKCancelClose
            };
            promptRetryBox = ShowPopupWindow<MessageBoxUIController>();
            promptRetryBox.SetData(msgBoxData);
        }

        /// <summary>
        /// Retry restarts playback through RetryVideo; any other result sends SM_BACK.
        /// </summary>
        private void AskM3U8Reload(MessageBoxResult result, int userContext, object callBackObj)
        {
            if (result == MessageBoxResult.OK)
            {
                RetryVideo();
            }
            else
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_BACK);
            }
        }
#endregion

        #region Video Rendering

        /// <summary>
        /// Action for the full-screen retry button, set by each ShowNetWorkErrorRetryTips call;
        /// OnNetWorkErrorRetryClick uses RetryVideo when it is null.
        /// </summary>
        System.Action fullScreenRetryCallBack = null;

      

        void NetworkDisconnectHandler()
        {
            ShowNetWorkErrorRetryTips(false);
        }

        /// <summary>
        /// Clears the QTE and the ready, cache and started flags before stopping, so Update stops
        /// its per-frame work at once; the path is stored for Event_VideoShutDown, and a ToMain
        /// stop also empties the texture cache.
        /// </summary>
        void StopVideo(GoBackPath path)
        {
            HideQte();
            videoData.SetGamePlayFlag(GamePlayFlag.IsPlayerOk, false);
            videoData.SetGamePlayFlag(GamePlayFlag.IsNeedCacheM3U8, false);
            videoData.SetGamePlayFlag(GamePlayFlag.IsStartPlay, false);
            this.MediaPlayerCtrl.StopVideo(path != GoBackPath.ToStoryLine);
            StopVideoGoBackPath = path;
            if (StopVideoGoBackPath == GoBackPath.ToMain)
            {
                NetworkTextureManager.Instance.Clear();
            }
        }

        /// <summary>
        /// Marks reconnecting and saves the game as paused, then restarts through a ToStartPlayGame
        /// stop unless the player is already stopping; the reconnecting flag stops Update from
        /// starting a second retry.
        /// </summary>
        void RetryVideo()
        {
            videoData.SetGamePlayFlag(GamePlayFlag.IsReconnecting, true);
            GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsPause);
            if (MediaPlayerCtrl.scrMedia.IsVideoStopping() || MediaPlayerCtrl.scrMedia.CurrentState == FFMpegPlayerCtrlCS.MEDIAPLAYER_STATE.STOPPING)
            {
                return;    
            }
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) EventID.SM_STOP_VIDEO_BACK, GoBackPath.ToStartPlayGame);
        }

        /// <summary>
        /// Time of the last unresolved no-frame report, or -1 when none is pending.
        /// </summary>
        float noFrameDisplay = -1;

        /// <summary>
        /// Checks every 0.1 seconds for up to 10 seconds and clears noFrameDisplay as soon as the
        /// playback time moves away from the reported time.
        /// </summary>
        public IEnumerator CheckFrameDisplay()
        {
            float startTime = Time.realtimeSinceStartup;
            while (true)
            {
                yield return new WaitForSeconds(0.1f);
                float currTime = MediaPlayerCtrl.CurrentTime();
                if (Mathf.Abs(currTime - noFrameDisplay) > 0.000001f)
                {
                    noFrameDisplay = -1;
                }
                if (Time.realtimeSinceStartup - startTime >= 10f)
                {
                    break;
                }
            }
        }

        #endregion

        #region home pause

        /// <summary>
        /// Params[0] is the pause flag; pausing the app pauses the video and resuming it may
        /// resume, unless a covering popup already controls playback.
        /// </summary>
        void OnOnApplicationPause(BaseEventMsg msg)
        {
            if (IsExitsPopupUi)
            {
                return;
            }

            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);

            bool isPause = (bool) msg.Params[0];
            Debug.LogError("[gameplay]OnOnApplicationPause==========" + isPause);
            if (isPause)
            {
                HomeOut();
            }
            else
            {
                HomeIn();
            }
        }

        /// <summary>
        /// Same handling as app pause, driven by focus: losing focus acts like going to the
        /// background.
        /// </summary>
        void OnApplicationFocus(BaseEventMsg msg)
        {
            if (IsExitsPopupUi)
            {
                return;
            }

            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);

            bool isFocus = (bool) msg.Params[0];
            Debug.LogError("[gameplay]OnApplicationFocus==========" + isFocus);
            if (!isFocus)
            {
                HomeOut();
            }
            else
            {
                HomeIn();
            }
        }

        /// <summary>
        /// Saves the game as paused and pauses, but only when the video was playing.
        /// </summary>
        void HomeOut()
        {
            if (!this.MediaPlayerCtrl.scrMedia.IsVideoPaused())
            {
                GamePlayerHandler.HandleContiuneSaveGame(PlayState.PsPause);
                PlayStateChange(false);
            }
        }

        /// <summary>
        /// Coming back keeps the video paused while the share popup is open; otherwise it resumes
        /// unless the user paused it or the 4G prompt is showing.
        /// </summary>
        void HomeIn()
        {
            if (GUIManager.Instance.UISceneObject.PopupWindowExists<ShareUIController>())
            {
                if (!this.MediaPlayerCtrl.scrMedia.IsVideoPaused())
                {
                    PlayStateChange(false);
                }
            }
            else if (!videoData.IsPlayerPause && !m_View.GetUINode("m_change4GTips").activeSelf)
            {
                PlayStateChange(true);
            }
        }

        #endregion

        #region option

        /// <summary>
        /// Opens the option popup for a choice point and returns whether it opened; it refuses when
        /// the current node is empty or a QTE node, or when a message box is open.
        /// </summary>
        public bool StartOptionButton(ButtonInfo info)
        {
            string nodeId = this.MediaPlayerCtrl.GetCurrentNodeId();

            if (string.IsNullOrEmpty(nodeId) || this.MediaPlayerCtrl.CheckIsQTE(nodeId))
            {
                debugWarnningStr = "MediaPlayerCtrl.IsHasQTEOptionsVideo;";
                return false;
            }

            if (PopupWindowExists<MessageBoxUIController>())
            {
                debugWarnningStr = "StartOptionButton .MessageBoxUIController;";
                return false;
            }

            // The bars and mute tip are hidden and playback keeps running while the option popup
            // is up.
            SetTopButtomVisble(false, false, 0.2f);
            ShowSoundMuteTips(false);
            Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);
            PlayStateChange(true);
            OptionController = ShowPopupWindow<OptionUIController>();
            OptionController.StartChooseOption(info);
            return true;
        }

        #endregion

        #region chapterend

        /// <summary>
        /// Shows the chapter-end panel with the given message, or with a default that depends on
        /// whether the whole story ended, and gives the remote-control focus to its button.
        /// </summary>
        public void ShowChacpterEndComfirm(LogicTreeEndType type, string msg)
        {
            SetTopButtomVisble(false,true,0.2f);
            ShowSoundMuteTips(false);
            HideLoadingVideoTips();

            m_View.GetUINode("m_ChapterEnd").SetActive(true);
			if(!string.IsNullOrEmpty(msg))
				m_View.GetUINodeCmp<Text>("m_ChapterEndText").text = msg;
			else
				m_View.GetUINodeCmp<Text>("m_ChapterEndText").text = (type == LogicTreeEndType.EndEntire) ? "点击继续" : "继续潜伏";
				
			SetCurSelector(m_View.GetUINodeBtn("m_ChapterEndButton"));//遥控返回时mdiplayer ctrl从end到Prepare，GoBack并不运行，所以其中部分遥控器会出问题	 
        }

        /// <summary>
        /// Tapping the chapter-end button asks GamePlayHandler for the end reward.
        /// </summary>
        void OnClickChapterEnd(GameObject go)
        {
            string text = m_View.GetUINodeCmp<Text>("m_ChapterEndText").text;
            GamePlayerHandler.RequestEndPrize();
        }

        #endregion

        #region note

        /// <summary>
        /// Opens the note popup when the guide store reports it unlocked, pausing the video and
        /// starting menu music when none is playing; otherwise a locked tip is shown.
        /// </summary>
        void OnClickNote(GameObject go)
        {
            if (SeekBarControl.IsLock) { return; }
            if (ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>().IsFirstChoiceOption())
            {
                SetTopButtomVisble(false, true, 0f);
                PlayStateChange(false);
                HideLoadingVideoTips();
                ShowPopupWindow<NoteUIController>();

                if (!SoundMgr.Instance.IsMusicPlaying())
                {
                    SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM, true);
                }
            }
            else
            {
                MessageTipsInfo info = new MessageTipsInfo(false, "档案 未解锁");
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(info);
            }   
        }

        #endregion

        #region 总在线统计
        /// <summary>
        /// Params[0] must be a uint viewer count. Counts above 10000 are shown in units of ten
        /// thousand to one decimal: 12345 gives 1.2. Counts below 1 show as 1.
        /// </summary>
        void OnTotalOnlineCountUpdate(BaseEventMsg msg)
        {
            uint totalCount = (uint)msg.Params[0];
            string perStr = "{0}人正在观看";

            var watchStr = String.Empty;
            if (totalCount > 10000)
            {
                double wanRen = Math.Round(totalCount / 10000.0f, 1);//检查是否存在12000.0~12000.9显示过大问题
                watchStr = string.Format(perStr, wanRen + "万");
            }
            else
            {
                if (totalCount < 1)
                {
                    totalCount = 1;
                }
                watchStr = string.Format(perStr, totalCount);
            }

            m_View.GetUINodeText("m_watchPerson").text = watchStr;
        }
        #endregion

        #region SeekBarControl

        /// <summary>
        /// Seek-bar component set in RegisterPlayDelegates; most handlers read its lock and drag
        /// state before acting.
        /// </summary>
        public SeekBarCtrl SeekBarControl;

        #endregion

        #region QTE
        //已经完成的QTE，防止Qte未执行时返回执行导致无限出现的情况
        string CompletedQte
        {
            get;
            set;
        }

        /// <summary>
        /// QTE popup currently shown; CheckQteStatus sets it and HideQte clears it, and while it is
        /// set play toggling is ignored.
        /// </summary>
        QTEUIControllerBase QteController
        {
            get;
            set;
        }

        public OptionUIController OptionController;
        Text videoBriefTime;

        /// <summary>
        /// Stores the choice and, when the player reports a QTE segment that is not an option,
        /// splits it at the first QTE node. With nodes [A, Q, B, C] where Q is the QTE, the
        /// follow-up copy gets [B, C], the choice keeps [A, Q] with B and C as its buttons, and
        /// IsEnd is cleared.
        /// </summary>
        void ProcessQteData(CSResStoryChoose chooseData, PlayerDataStore playerDataStore)
        {
            playerDataStore.ChoiceData = chooseData;
            if (this.MediaPlayerCtrl.IsHasQTENotOptionsVideo)
            {
                CSResStoryChoose mchooseData = new CSResStoryChoose(chooseData);
                mchooseData.ButtonControl.McacheNode.Clear();
                chooseData.ButtonControl.IsEnd = false;
                chooseData.ButtonControl.ButtonInfo.Buttons.Clear();
                int startQte = -1;
                // Nodes after the first QTE node are copied into the follow-up choice and also
                // turned into buttons, so a jump after the QTE can target them.
                for (int i = 0; i < chooseData.ButtonControl.McacheNode.Count; i++)
                {
                    var btnMCacheNode = chooseData.ButtonControl.McacheNode[i];
                    if (startQte >= 0)
                    {
                        mchooseData.ButtonControl.McacheNode.Add(btnMCacheNode);

                        Deploy.Button button = new Deploy.Button();
                        button.NodeId = btnMCacheNode.NodeId;
                        button.VedioInfo = btnMCacheNode.VedioInfo;
                        chooseData.ButtonControl.ButtonInfo.Buttons.Add(button);
                    }
                    string nodeId = btnMCacheNode.NodeId;
                    if (startQte < 0 && this.MediaPlayerCtrl.CheckIsQTE(nodeId))
                    {
                        startQte = i;
                    }
                }

                // Trimming runs from the end toward the QTE index so each RemoveAt leaves the
                // lower positions unchanged.
                if (startQte >= 0)
                {
                    for (int i = chooseData.ButtonControl.McacheNode.Count - 1; i > startQte; i--)
                    {
                        chooseData.ButtonControl.McacheNode.RemoveAt(i);
                    }
                }

                playerDataStore.AfterQTEChoiceData = mchooseData;
                playerDataStore.ChoiceData = chooseData;
            }
            else
            {
                playerDataStore.AfterQTEChoiceData = null;
            }
        }

        /// <summary>
        /// Opens the QTE popup for the current node once playback settles on it, then watches that
        /// popup until it completes or closes and carries out its result.
        /// </summary>
        void CheckQteStatus()
        {
            bool optionActive = PopupWindowExists<OptionUIController>() && OptionController != null && OptionController.IsActive && OptionController.m_View.gameObject.activeInHierarchy;
            var qteCanvasParentNode = m_View.transform;


            //CompletedQte防止选项时加载QTE
            if (CompletedQte != null 
                && this.MediaPlayerCtrl.scrMedia.IsRendering 
                && !this.MediaPlayerCtrl.scrMedia.IsSeeking
                && MedaiPlayerCtrl.inst.GetCurrentNodeId() != string.Empty
                && CompletedQte != MedaiPlayerCtrl.inst.GetCurrentNodeId()
                && MedaiPlayerCtrl.inst.scrMedia.TextureWidth > 0
                && MedaiPlayerCtrl.inst.scrMedia.TextureHeight > 0
                && this.MediaPlayerCtrl.scrMedia.CurrentTime() - this.MediaPlayerCtrl.GetBeforeQTETime() > 0.2f 
                && MedaiPlayerCtrl.inst.scrMedia.IsM3u8Ready 
                && videoData.CalculateM3U8Finish 
                && !optionActive
                && GamePlayerHandler.InLogicTime)
            {
                // CompletedQte is set to the current node after this check, so each node opens a
                // QTE popup at most once, even when the check runs again on later frames.
                if (MedaiPlayerCtrl.inst.GetCurrentNodeId() != string.Empty && QteController == null)
                {
                    var cachedStore = ClientDataStoreManger.Instance.FindOrBindDataStore<QTEDataStore>();
                    var info = cachedStore.GetQTEInfo(MedaiPlayerCtrl.inst.GetCurrentNodeId());
                    if (info.type != QTEDataStore.QTEType.QTE_NONE)
                    {
                        Utility.CustomSetActive(m_View.GetUINode("m_Brightness"), false);

                        switch (info.type)
                        {
                            case QTEDataStore.QTEType.QTE_PRESS:
                                QteController = ShowPopupWindow<QTEPressUIController>();
                                break;
                            case QTEDataStore.QTEType.QTE_LONGPRESS:
                                QteController = ShowPopupWindow<QTELongPressUIController>();
                                break;
                            case QTEDataStore.QTEType.QTE_SLIDE:
                                QteController = ShowPopupWindow<QTESlideUIController>();
                                break;
                            case QTEDataStore.QTEType.QTE_OPTIONS:
                                QteController = ShowPopupWindow<QTEOptionsUIController>();
                                break;
                            default:
                                break;
                        }

                        // A positive limit from the choice's button info also starts a time-out
                        // popup, which calls QteTimeOut when time runs out.
                        float limitTime = GamePlayerHandler.Choose.ButtonControl.ButtonInfo.LimitTime;
                        if (limitTime > 0)
                        {
                            optionTimeOut = ShowPopupWindow<OptionTimeOutUIController>();
                            optionTimeOut.SetParas(new OptionTimeOutParam((uint) limitTime, QteTimeOut, OptionTimeOutType.Qte));
                        }
                        QteController.InitView(MedaiPlayerCtrl.inst.GetCurrentNodeId());
                    }
                }
                CompletedQte = MedaiPlayerCtrl.inst.GetCurrentNodeId();
            }
            //如果当前显示的popupWindow有OptionUIController，需要把qteCanvas隐藏
            if (QteController != null)
            {
                // An option popup is hidden while a QTE is on screen so the two cannot overlap.
                if (optionActive)
                {
                    OptionController.m_View.gameObject.SetActive(false);
                }

                if (QteController != null)
                {
                    // A completed or closed QTE triggers vibration when the QTE asks for it, marks
                    // the QTE as run and moves on to the chosen branch.
                    if (QteController.IsQTEComplete() || !QteController.IsActive)
                    {
                        if (QteController.QTEInfo.Shake)
                        {
                            MedaiPlayerCtrl.inst.scrMedia.SetCtrlString("vibrate");
                        }
                        QteController.Hide();
                        this.MediaPlayerCtrl.QTERunned = true;
                        // Option QTEs jump to the clicked button; a failed jump clears IsPlayerOk.
                        if (QteController.QTEInfo.type == QTEDataStore.QTEType.QTE_OPTIONS)
                        {
                            int clickIndex = ((QTEOptionsUIController)QteController).ClickedIndex;
                            GameUIController gameUiController = GetUIScene().GetWindowController<GameUIController>(0);
                            if (gameUiController != null && !gameUiController.GamePlayerHandler.HandleButtonJump(clickIndex))
                            {
                                videoData.SetGamePlayFlag(GamePlayFlag.IsPlayerOk, false);
                            }
                            debugWarnningStr = "QTE select button:" + clickIndex;
                        }
                        else
                        {
                            // Other QTE types jump to button 0, or, when a follow-up choice was
                            // stored, tell the player to take button 0 with the saved jump type
                            // and start that choice.
                            var csStoryChoose = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().AfterQTEChoiceData;
                            if (csStoryChoose == null || csStoryChoose.ButtonControl.McacheNode.Count == 0)
                            {
                                GamePlayerHandler.HandleButtonJump(0);
                            }
                            else
                            {
                                var jumpTypeSave = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().ChoiceData.ButtonControl.ButtonInfo.JumpType;

                                this.MediaPlayerCtrl.Button_ClickButton(0, jumpTypeSave);
                                StartPlayGame(csStoryChoose);
                            }
                        }
                        HideQte();
                    }
                    else
                    {
                        // While the QTE is still waiting, playback is sent back to just after the
                        // QTE start when it has passed the QTE end, all segments are done, or
                        // rendering stopped more than 2 seconds past the start.
                        float beforeSeek = MedaiPlayerCtrl.inst.GetBeforeQTETime();
                        if (MedaiPlayerCtrl.inst.GetAfterQTETime() <= this.MediaPlayerCtrl.CurrentTime()
                            || GamePlayerHandler.IsAllCompleted
                            || (!this.MediaPlayerCtrl.scrMedia.IsRendering && (this.MediaPlayerCtrl.scrMedia.CurrentTime() - beforeSeek > 2)))
                        {                            
                            this.MediaPlayerCtrl.SetCurrentFrom(beforeSeek + 0.1f);
                        }
                    }
                }
            }
        }

        void OnQteMaskClicked(BaseEventMsg msg)
        {
            ToggleTopButtomVisble();
        }

        /// <summary>
        /// Time-out closes the QTE, shows a tip, marks the QTE as run and jumps to button 1.
        /// </summary>
        void QteTimeOut()
        {
            HideQte();
            MessageTipsInfo info = new MessageTipsInfo(false, "超出选择时间");
            ShowPopupWindow<MessageTipsUIController>().SetParas(info);
            this.MediaPlayerCtrl.QTERunned = true;
            GamePlayerHandler.HandleButtonJump(1);
        }

        /// <summary>
        /// Hides and drops both the QTE popup and its time-out popup, cancelling the timer first so
        /// it cannot fire after the popup is gone.
        /// </summary>
        void HideQte()
        {
            if (QteController != null)
            {
                QteController.Hide();
                QteController = null;
            }

            if (optionTimeOut != null)
            {
                optionTimeOut.CancelTimeOut();
                HidePopupWindow(optionTimeOut);
                optionTimeOut = null;
            }
        }
        #endregion

        #region RemoteControl
        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Buttom;
            }
        }

        /// <summary>
        /// Remote keys are handled by priority: the network error overlay, then the chapter-end
        /// panel, then the open enter bar, and only then normal playback keys.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (m_View.GetUINode("m_btnNetWorkErrorRetry").activeInHierarchy)
            {
                if (controlData.Event == RemoteKeyEvent.Back)
                {
                    OnClickBack(null);
                }
                else if (controlData.Event == RemoteKeyEvent.Ok)
                {
                    OnNetWorkErrorRetryClick(null);
                }
                return;
            }
            if (m_View.GetUINode("m_ChapterEnd").activeInHierarchy)
            {
                if (controlData.Event == RemoteKeyEvent.Back)
                {
                    OnClickBack(null);
                }
                else
                {
                    base.RemoteCommand(controlData);
                }
                return;
            }
            // With the enter bar open, Back closes the bars, OK goes to the selected button, and
            // any other key restarts the auto-hide timer.
            if (IsShowEnterBar)
            {
                if (controlData.Event == RemoteKeyEvent.Back)
                {
                    SetTopButtomVisble(false, true, 0.2f);
                }
                else if (controlData.Event == RemoteKeyEvent.Ok)
                {
                    base.RemoteCommand(controlData);
                }
                else
                {
                    fingerslide.StartCheckMoveOut();
                }
                return;
            }

            // During playback, Left and Right seek by a fixed step, long presses scrub, OK pauses
            // or resumes, and Down or Menu opens the enter bar.
            switch (controlData.Event)
            {
                case RemoteKeyEvent.Back:
                    OnClickBack(null);
                    break;
                case RemoteKeyEvent.Left:
                case RemoteKeyEvent.Right:
                    RemoteSeekTarget(controlData);
                    break;
                case RemoteKeyEvent.Ok:
                    SetTopAndButtomBar(false);
                    TogglePlayState();
                    break;
                case RemoteKeyEvent.LeftPress:
                case RemoteKeyEvent.RightPress:
                    PressProgressTarget(controlData);
                    break;
                case RemoteKeyEvent.Down:
                case RemoteKeyEvent.Menu:
                    SetTopAndButtomBar(true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// True only while the enter bar is active and the bars are marked visible.
        /// </summary>
        bool IsShowEnterBar
        {
            get
            {
                return m_View.GetUINode("m_enterbar").activeSelf && topButtomVisbleState;
            }
        }


        /// <summary>
        /// Scrubs with a long-pressed remote key. A new press starts from the current time, and
        /// each step moves the virtual time by PressBaseTime times the multiple of the press-time
        /// range it falls in; a base of 5 and a multiple of 2 move it 10 seconds.
        /// </summary>
        void PressProgressTarget(RemoteControlData controlData)
        {
            if (fingerslide.LockH || IsPlayerOpreaStage)
            {
                return;
            }

            // PressTime going down means a new press has started, so the virtual position starts
            // again from the playback time.
            if (controlData.PressTime < prePressTime)
            {
                pressProgressVirutlTime = this.MediaPlayerCtrl.CurrentTime();
            }
            prePressTime = controlData.PressTime;

            SetTopAndButtomBar(false);

            if (controlData.PressTime - prePressProgressTime > videoData.VideoPlayConfig.PressTriggerInterval)
            {
                int progressOffset = 0;
                // The loop keeps the last range whose start and end strictly contain the press
                // time; with no such range the offset stays 0 and nothing moves.
                foreach (VideoPlayPressRange range in videoData.VideoPlayConfig.PressRangeArray)
                {
                    if (range.StartTime < controlData.PressTime && range.EndTime > controlData.PressTime)
                    {
                        progressOffset = videoData.VideoPlayConfig.PressBaseTime * range.Multiple;
                    }
                }
                if (progressOffset > 0)
                {
                    // The target is clamped to 0..1 of the progress duration and only shown on the
                    // seek bar; RemoteSeekTarget commits it.
                    pressProgressVirutlTime += (controlData.Event == RemoteKeyEvent.LeftPress) ? -progressOffset : progressOffset;
                    float finalval = Mathf.Clamp01((pressProgressVirutlTime) / videoData.ProgressTotalDuration);
                    if (!IsVideoEnd)
                    {
                        SeekBarControl.SetSliderVlalueDown(finalval);
                    }

                    prePressProgressTime = controlData.PressTime;
                    pressProgressFlag = true;
                }
            }
        }

        /// <summary>
        /// A short press either commits a pending long-press scrub or, with the seek bar unlocked,
        /// jumps OneClickSeekTime seconds back or forward through SeekVideoRate.
        /// </summary>
        void RemoteSeekTarget(RemoteControlData controlData)
        {
            if (IsPlayerOpreaStage || fingerslide.LockH)
            {
                return;
            }

            SetTopAndButtomBar(false);

            if (pressProgressFlag)
            {
                SeekBarControl.SetSliderVlalueUp();
                pressProgressVirutlTime = 0;
                prePressProgressTime = 0;
                pressProgressFlag = false;
            }
            else if (!SeekBarControl.IsLock)
            {
                float currentTime = this.MediaPlayerCtrl.CurrentTime();

                currentTime += (controlData.Event == RemoteKeyEvent.Left) ? -videoData.VideoPlayConfig.OneClickSeekTime : videoData.VideoPlayConfig.OneClickSeekTime;
                SeekVideoRate(currentTime / videoData.ProgressTotalDuration);
            }
        }

        /// <summary>
        /// Switches between the progress bar and the enter bar: nothing happens when the wanted bar
        /// is already showing, and when the other one is visible the bars are hidden first and
        /// switched 0.1 seconds later.
        /// </summary>
        void SetTopAndButtomBar(bool isEnterBar = false)
        {
            if (topButtomVisbleState &&
               isEnterBar == IsShowEnterBar)
            {
                return;
            }

            if (topButtomVisbleState)
            {
                SetTopButtomVisble(false, false,0.1f);
                LeanTween.delayedCall(0.1f, 
                    () => { SetBarState(isEnterBar); });
            }
            else
            {
                SetBarState(isEnterBar);
            }
        }

        /// <summary>
        /// Shows the chosen bar, brings the bars in and restarts the auto-hide timer; opening the
        /// enter bar also selects the story-line button and enables its buttons.
        /// </summary>
        void SetBarState(bool isShowEnter)
        {
            m_View.GetUINode("m_progressbar").SetActive(!isShowEnter);
            m_View.GetUINode("m_enterbar").SetActive(isShowEnter);
            SetTopButtomVisble(true, false, 0.2f);
            fingerslide.StartCheckMoveOut();
            if (isShowEnter)
            {
                RemoteControlManager.Instance.SelectButton(m_View.GetUINodeBtn("m_StoryLine"));
                //有可能弹框未关闭时遥控器继续把enterbar打开，导致页面第一次点右方遥控器没反应
                UnityEngine.UI.Button[] btns = m_View.GetUINode("m_enterbar").GetComponentsInChildren<UnityEngine.UI.Button>();
                foreach (UnityEngine.UI.Button btn in btns)
                {
                    btn.enabled = true;
                }
            }
        }

        #endregion

        #region Tips

        public void InitTips()
        {
            UpdateVolumeTips();
        }

        /// <summary>
        /// Per-frame tip update: rendering hides the loading tip and resets the lag timer, a stall
        /// during play shows the loading tip, and a full-screen tip takes over the screen from
        /// retry boxes and QTEs.
        /// </summary>
        protected void UpdateTips()
        {
            if (this.MediaPlayerCtrl.scrMedia.IsRendering)
            {
                videoData.SetGamePlayFlag(GamePlayFlag.IsOutFirstLoadTips, true);

                HideLoadingVideoTips();
                laggingJugment.Reset();

                // A full-screen tip is hidden on a LAN-reachable connection only once frames are
                // rendering again.
                if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
                    && FullScreenTipsExist)
                {
                    ShowNetWorkErrorRetryTips(false);
                }
            }
            else if (!GamePlayerHandler.IsAllCompleted && !this.MediaPlayerCtrl.scrMedia.IsVideoPaused() && !IsPlayerOpreaStage)
            {
                // The loading tip appears only once the game is ready and nothing else is already
                // covering the screen.
                if (videoData.GetGamePlayFlag(GamePlayFlag.IsPlayerOk)
                    && !IsShowLoadingVideoTips
                    && !FullScreenTipsExist
                    && !PopupWindowExists<MessageBoxUIController>()
                    && !IsExitsPopupUi)
                {
                    ShowLoadingVideoTips();
                }
            }
            else
            {
                if (IsShowLoadingVideoTips)
                {
                    HideLoadingVideoTips();
                }
            }

            // While a full-screen tip shows, the retry box is closed, the bars are shown and the
            // lag timer is reset, so lag warnings do not pile up behind it.
            if (FullScreenTipsExist)
            {
                if (promptRetryBox != null)
                {
                    HidePopupWindow(promptRetryBox);
                    promptRetryBox = null;
                }
                SetTopButtomVisble(true, false, 0.2f);
                laggingJugment.Reset();
            }

            if (QteController != null)
            {
                QteController.m_View.gameObject.SetActive(!FullScreenTipsExist);
            }

            LaggingJugment();
        }

        protected void RegisterDelegatesTips()
        {
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnNetWorkErrorRetry"), OnNetWorkErrorRetryClick, SoundTags.NormalButton_Press, 0f, SoundTags.None);
        }

        protected void UnRegisterDelegatesTips()
        {
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnNetWorkErrorRetry"));
        }

        /// <summary>
        /// Escalates stall warnings by time since laggingJugment.lagging_time, each at most once
        /// between resets. Before the first render, a 60 second stall shows a full-screen retry.
        /// After it, tips appear at 10 and 20 seconds and a full-screen retry at 90.
        /// </summary>
        void LaggingJugment()
        {
            if (this.MediaPlayerCtrl.scrMedia.IsVideoPaused() || GamePlayerHandler.IsAllCompleted || IsExitsPopupUi)
            {
                return;
            }

            if (!videoData.GetGamePlayFlag(GamePlayFlag.IsOutFirstLoadTips))
            {
                // The later tips are in an else-if chain, so at most one fires per frame and they
                // come in order: 10, then 20, then 90 seconds.
                if (Time.realtimeSinceStartup - laggingJugment.lagging_time > 60 && !laggingJugment.sent_60_sec_message)
                {
                    laggingJugment.sent_60_sec_message = true;
                    ShowNetWorkErrorRetryTips(true, "网络连接失败，请稍后重试", RetryVideo);
                }
            }
            else
            {
                //3. 播放视频时（首次点击播放的缓冲期，章节预加载的视频不须调出提示）进度条超过10秒，出现：网络不太好，尝试降低清晰度或暂停一下加载后再看（5秒关闭）
                if (Time.realtimeSinceStartup - laggingJugment.lagging_time > 10 && !laggingJugment.sent_10_sec_message)
                {
                    laggingJugment.sent_10_sec_message = true;
                    if (videoData.GetClarityToServer() == (int)CommonProto.Defn._270P)
                    {
                        ShowCommonTips(true, "网络不太好，尝试暂停一下加载后再看", true, 5f);
                    }
                    else
                    {
                        ShowCommonTips(true, "网络不太好，尝试<color=#fd9000>降低清晰度</color>或暂停一下加载后再看", true, 5f);
                    }
                }
                else if (Time.realtimeSinceStartup - laggingJugment.lagging_time > 20 && !laggingJugment.sent_20_sec_message)
                {
                    laggingJugment.sent_20_sec_message = true;
                    ShowCommonTips(true, "当前网络不稳定，建议使用网络诊断", true, 3f);
                }
                else if (Time.realtimeSinceStartup - laggingJugment.lagging_time > 90 && !laggingJugment.sent_90_sec_message)
                {
                    laggingJugment.sent_90_sec_message = true;
                    ShowNetWorkErrorRetryTips(true, "视频加载失败，请稍后重试", RetryVideo);
                }
            }
        }

        /// <summary>
        /// 显示常见的通用提示
        /// </summary>
        /// <param name="isShow"></param>
        /// <param name="tipStr"></param>
        /// <param name="isAutoClose"></param>
        /// <param name="closeTime"></param>
        public void ShowCommonTips(bool isShow, string tipStr = "", bool isAutoClose = false, float closeTime = -1)
        {
            // Common tips are suppressed while the clarity tip is visible, so the clarity message
            // is not covered.
            if (m_View.GetUINode("m_clarityTips").activeSelf)
            {
                return;
            }

            GameObject node = SetGameObjectAndText("m_CommonTips", "m_textCommonTips", tipStr, isShow);

            if (isAutoClose)
            {
                SetTimerCloseTip(node, closeTime);
            }
        }

        /// <summary>
        /// 使用4G的提示
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowUseWifiTips(bool isShow)
        {
            // Showing the 4G prompt pauses the video, moves the back button into the prompt, and
            // hides any option popup, clearing its trigger flag; hiding puts the button back and
            // resumes unless the user paused.
            if (isShow)
            {
                if (!MediaPlayerCtrl.scrMedia.IsVideoPaused())
                {
                    PlayStateChange(false);
                }

                GameObject go = m_View.GetUINode("m_change4GTips");
                SetTopBackParent(go);

                if (OptionController != null)
                {
                    OptionController.SetActive(false);
                    GamePlayerHandler.IsTriggerOption = false;
                }

                Utility.CustomSetActive(go, true);
            }
            else
            {
                Utility.CustomSetActive(m_View.GetUINode("m_change4GTips"), false);
                SetTopBackParent(m_View.GetUINode("m_Top"));
                if (!videoData.IsPlayerPause)
                {
                    PlayStateChange(true);
                }
            }
        }

        /// <summary>
        /// OK resumes playback; Cancel leaves the page through SM_BACK.
        /// </summary>
        void OnWifiTipsHandler(MessageBoxResult result, int usercontext, object callBackObj)
        {
            if (result == MessageBoxResult.OK)
            {
                PlayStateChange(true);
            }
            else if(result == MessageBoxResult.Cancel)//在我们这边没找到，就不调系统设置去了，直接离开页面
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_BACK);
            }
        }

        /// <summary>
        /// 是否全屏提示处于显示状态（完全挡住其他UI的提示）
        /// </summary>
        public bool FullScreenTipsExist
        {
            get
            {
                // The network error overlay is the only full-screen tip; while it is active, other
                // tips and the automatic retry in Update stay out of its way.
                return m_View.GetUINode("m_NetWorkErrorRetryTips").activeInHierarchy;
            }
        }

        /// <summary>
        /// 网络连接失败, 吐出全屏提示需要点击“点击重试”才恢复
        /// </summary>
        /// <param name="isShow"></param>
        /// <param name="tipStr"></param>
        /// <param name="retryCallBack"></param>
        public void ShowNetWorkErrorRetryTips(bool isShow, string tipStr = "", System.Action retryCallBack = null)
        {
            // Showing hides the loading tip first; the callback is always replaced, so a hide call
            // also clears it, and an empty text keeps the previous message.
            if (isShow)
            {
                HideLoadingVideoTips();
            }
            fullScreenRetryCallBack = retryCallBack;
            Utility.CustomSetActive(m_View.GetUINode("m_NetWorkErrorRetryTips"), isShow);
            if (!string.IsNullOrEmpty(tipStr))
            {
                m_View.GetUINodeText("m_textNetWorkRetryTips").text = tipStr;
            }
        }
        /// <summary>
        /// 切换清晰度吐出的TIP需要点击屏幕恢复
        /// </summary>
        /// <param name="isShow"></param>
        /// <param name="tipStr"></param>
        /// <param name="isAutoClose"></param>
        /// <param name="closeTime"></param>
        public void ShowClarityTips(bool isShow, string tipStr = "", bool isAutoClose = false, float closeTime = -1)
        {
            // Shows or hides the clarity tip node and sets its text through SetGameObjectAndText,
            // closing it on a timer when asked.
            GameObject node = SetGameObjectAndText("m_clarityTips", "m_textClarityTips", tipStr, isShow);
            if (isAutoClose)
            {
                SetTimerCloseTip(node, closeTime);
            }
        }

        /// <summary>
        /// Sets the node's visibility and writes the text only when it is not empty, so hiding with
        /// no text keeps the old label.
        /// </summary>
        GameObject SetGameObjectAndText(string objName, string textName, string textStr, bool isShow)
        {
            GameObject node = m_View.GetUINode(objName);
            Utility.CustomSetActive(node, isShow);
            if (!String.IsNullOrEmpty(textStr))
            {
                m_View.GetUINodeText(textName).text = textStr;
            }
            return node;
        }

        /// <summary>
        /// Closes the node after closeTime through the framework timer; a null node sets no timer.
        /// </summary>
        void SetTimerCloseTip(GameObject go, float closeTime)
        {
            if (go != null)
            {
                GameFramework.Instance.SetTimer(closeTime, false, () => Utility.CustomSetActive(go, false), true);
            }
        }

        void OnUseSettingWifiClick(GameObject go)
        {
            Debug.LogError("OnUseSettingWifiClick");
            MedaiPlayerCtrl.inst.scrMedia.GoToWifiSettings();
        }

        /// <summary>
        /// Hides the overlay and then runs the stored callback, using RetryVideo when none was
        /// given.
        /// </summary>
        void OnNetWorkErrorRetryClick(GameObject go)
        {
            ShowNetWorkErrorRetryTips(false);
            if (fullScreenRetryCallBack == null)
            {
                fullScreenRetryCallBack = RetryVideo;
            }
            fullScreenRetryCallBack();
            Debug.LogError("OnNetWorkErrorRetryClick");
        }
        #endregion

        #region LoadingTips
        /// <summary>
        /// The loading tip counts as shown while this controller holds its popup; both loading
        /// coroutines stop once HideLoadingVideoTips clears it.
        /// </summary>
        bool IsShowLoadingVideoTips
        {
            get
            {
                return loadingVideoUi != null;
            }
        }

        Coroutine loadingVideoTipsCoroutine;
        /// <summary>
        /// Starts the loading tip unless a full-screen tip is up, stopping any earlier tip
        /// coroutine first; a time above 1 second shows the resume message and anything else shows
        /// the plain loading tip.
        /// </summary>
        void ShowLoadingVideoTips(float time = 0)
        {
            if (FullScreenTipsExist)
            {
                return;
            }
            if (loadingVideoTipsCoroutine != null)
            {
                MediaPlayerCtrl.StopCoroutine(loadingVideoTipsCoroutine);
            }

            loadingVideoTipsCoroutine = time > 1 ?
                MediaPlayerCtrl.StartCoroutine(ContiuneLoadingVideoTips(time))
                : MediaPlayerCtrl.StartCoroutine(LoadingVideoTips());
        }

        /// <summary>
        /// Shows the loading popup and, once it has been up for more than 5 seconds, switches its
        /// text to the loading message, ending when the popup is hidden.
        /// </summary>
        IEnumerator LoadingVideoTips()
        {
            ShowLoadingTips();

            float time = 0;

            while (IsShowLoadingVideoTips)
            {
                time += Time.deltaTime;
                if (time > 5f)
                {
                    float speed = MediaPlayerCtrl.GetDownloadSpeed();
                    string str = string.Format("正在为您加载中...");
                    UpdateLoadingTips(str);
                }
                yield return null;
            }
        }

        /// <summary>
        /// Replaces any loading popup with one that appears at once and shows the resume point each
        /// frame; 125 seconds gives 2 minutes and 5 seconds.
        /// </summary>
        IEnumerator ContiuneLoadingVideoTips(float time)
        {
            HideLoadingVideoTips();
            ShowLoadingTips(0);

            while (IsShowLoadingVideoTips)
            {
                float speed = MediaPlayerCtrl.GetDownloadSpeed();
                int sec = (int)time;
                string str = string.Format("上次观看至{0}分{1}秒，将为您续播", sec / 60, sec % 60);
                UpdateLoadingTips(str);
                yield return null;
            }
        }

        RequestMsgAlertUIController loadingVideoUi;

        /// <summary>
        /// Creates the loading popup only when none is held, hides its background and shows it with
        /// an empty message, the given wait time and a long limit of 10000.
        /// </summary>
        void ShowLoadingTips(float waitTime = 1.5f)
        {
            if (loadingVideoUi == null)
            {
                loadingVideoUi = ShowPopupWindow<RequestMsgAlertUIController>(2);
                Utility.CustomSetActive(loadingVideoUi.m_View.GetUINode("m_Bg"), false);
                loadingVideoUi.ShowAlert(string.Empty, 10000f, waitTime);
            }
        }

        void HideLoadingVideoTips()
        {
            if (loadingVideoUi != null)
            {
                HidePopupWindow(loadingVideoUi);
                loadingVideoUi = null;
            }
        }

        void UpdateLoadingTips(string tips)
        {
            if (loadingVideoUi != null)
            {
                loadingVideoUi.UpdateTipText(tips);
            }
        }

        #endregion

        #region 音量静音提示
        /// <summary>
        /// Treats a volume below 0.01 as muted and shows the mute controls for it.
        /// </summary>
        void UpdateVolumeTips()
        {
            float volume = this.MediaPlayerCtrl.scrMedia.GetVolume();
            bool isShow = (volume < 0.01f);
            ShowSoundMuteTips(isShow);
        }

        /// <summary>
        /// The unmute button follows the mute state, while the short mute tip shows for 1 second
        /// only while IsMuteTips is unset; the flag is set on the first call, so the tip can appear
        /// once at most.
        /// </summary>
        void ShowSoundMuteTips(bool isActive)
        {
            GameObject tips = m_View.GetUINode("m_soundMuteTips");
            if (isActive)
            {
                Utility.CustomSetActive(m_View.GetUINode("m_btnSoundmuteOFF"), true);
                if (!tips.activeSelf && !videoData.GetGamePlayFlag(GamePlayFlag.IsMuteTips))
                {
                    Utility.CustomSetActive(tips, true);
                    LeanTween.delayedCall(1.0f, () =>
                    {
                        Utility.CustomSetActive(tips, false);
                    });
                }
            }
            else
            {
                Utility.CustomSetActive(tips, false);
                Utility.CustomSetActive(m_View.GetUINode("m_btnSoundmuteOFF"), false);
            }

            if (!videoData.GetGamePlayFlag(GamePlayFlag.IsMuteTips))
            {
                videoData.SetGamePlayFlag(GamePlayFlag.IsMuteTips, true);
            }
        }
        #endregion

        #region 切换清晰度
        /// <summary>
        /// Shows the clarity tip over the common tip, closing it after 2 seconds when needDeactive
        /// is set; switching tips stay until the success tip replaces them.
        /// </summary>
        void ShowClarityTips(string tips, bool needDeactive = false)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_CommonTips"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_clarityTips"), true);
            m_View.GetUINode("m_clarityTips").GetComponentInChildren<Text>().text = tips;
            if (needDeactive)
            {
                LeanTween.delayedCall(2f, () => Utility.CustomSetActive(m_View.GetUINode("m_clarityTips"), false));
            }
        }

        /// <summary>
        /// Shows a centred message for deacitveTime seconds, 1 by default.
        /// </summary>
        void ShowCenterTips(string tips, float deacitveTime = 1f)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_centerTips"), true);
            m_View.GetUINode("m_centerTips").GetComponentInChildren<Text>().text = tips;
            LeanTween.delayedCall(deacitveTime, () => Utility.CustomSetActive(m_View.GetUINode("m_centerTips"), false));
        }

        #endregion


    }
}
