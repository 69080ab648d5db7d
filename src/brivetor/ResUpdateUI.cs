using System;
using UnityEngine;
using UnityEngine.UI;
using IIPSMobile;
using Apollo;
using VERSIONSTAGE = IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE;
                                         
namespace brivetor
{
    public class ResUpdateUI : MonoBehaviour
    {
        //进度条
        public Slider slider;
        //进度条百分比
        public Text progressPercent;
        //进度条提示
        public Text progressTip;
        //进度条详细文字
        public Text progressLabel;
        //网速
        public Text LoadingSpeed;
        //版本号
        public Text versionLabel;

        //进度条区域
        public GameObject showProgressObj;
        public GameObject panelLogin;

        UpdateNoticeUI appNoticeUI = null;
        public Transform appNoticePoint = null;

        PrivacyPopUIView privacyUIView = null;


        private string progressText = "本次更新共{0:f2}M,已完成{1:f2}M,";
        private string loadSpeedM = "速度{0:f2}M/s";
        private string loadSpeedK = "速度{0}K/s";

        private string gameStartScene = "StartUpScene";

        private float preLoadTime = -1f;
        private ulong preNowSize = 0;
        private int preStage = 0;
        private VoidCallback updateFinishCB;

        private bool IsFinishApp = false;
        private bool IsFinishIfs = false;
        private bool IsFinishExractFirstPack = false;
        private VoidCallback timerCallBack;

        //重要弹框提示面板
        public Transform updateResMsgBoxPoint;
        ResUpdateTipView TipUpdateView = null;
        public void ShowMainTip(string text)
        {
            if (progressTip != null)
            {
                progressTip.text = text;
            }
        }

        public void ShowProgressContent(string text)
        {
        }

        public void SetProgressSpeedOpen(bool isShow)
        {
        }

        public void ShowProgressPercent(string text)
        {
        }

        public void ShowLoadBar(float val)
        {
            if (slider != null)
            {
                slider.value = val;
            }
            if (progressPercent != null)
            {
                progressPercent.text = string.Format("{0}%", (int)(val * 100));
            }
        }

        private void ShowVersion()
        {
            versionLabel.text = UpdateManager.Instance.GetGameVersionStr();
        }

        void Start()
        {

            ShowVersion();
        }

        public void Init()
        {
            IsFinishApp = false;
            IsFinishIfs = false;

            showProgressObj.SetActive(true);
            
            if (TipUpdateView != null)
            {
                TipUpdateView.gameObject.SetActive(false);
            }
        }

        void Update()
        {
            if (!IsFinishApp && !IsFinishIfs && GlobalVariables.IsLoadApkSuccess && !GlobalVariables.IsBreakUpdateIfs)
            {
                GlobalVariables.IsLoadApkSuccess = false;
                return;
            }
            if (IsFinishApp)
            {
                IsFinishApp = false;
                if (GlobalVariables.IsLoadApkSuccess && !GlobalVariables.IsInstallApkSuccess && !GlobalVariables.IsBreakUpdateIfs)
                {                    
                    StartCoroutine(UpdateManager.Instance.UpdateApp(OnUpdateAppCB));
                    return;
                }
                IsFinishIfs = true;
                return;
            }
            if (GlobalVariables.IsBreakUpdateIfs)
            {
                IsFinishIfs = true;
            }
            if (IsFinishIfs)
            {
                IsFinishIfs = false;
                GlobalVariables.progress = 100;
                CancelInvoke("UpdateResTimer");
                if (updateFinishCB != null)
                {
                    updateFinishCB();
                }
            }
        }
        
        //app更新和资源更新都需要的页面
      
        private void ShowReduceUpdateApp(bool isReduceUpdate)
        {
            
            Transform reduceBtnTransform = appNoticeUI.reduceSizeBtn.transform;
            Transform upadteBtnTransform = appNoticeUI.updateBtn.transform;
            if (isReduceUpdate)
            {
                Utility.CustomSetActive(appNoticeUI.reduceSizeBtn.gameObject,true);
                upadteBtnTransform.localPosition = new Vector3(-1.0f * appNoticeUI.twoBtnPosXOffset, upadteBtnTransform.localPosition.y, upadteBtnTransform.localPosition.z);
                reduceBtnTransform.localPosition = new Vector3(appNoticeUI.twoBtnPosXOffset, reduceBtnTransform.localPosition.y, reduceBtnTransform.localPosition.z);
            }
            else
            {
                Utility.CustomSetActive(appNoticeUI.reduceSizeBtn.gameObject, false);
                upadteBtnTransform.localPosition = new Vector3(0f, upadteBtnTransform.localPosition.y, upadteBtnTransform.localPosition.z);
            }
        }

        //大版本是否需要更新
        public void HaveUpdateAppOrRes(ulong downloadSize, string newVersion)
        {
            float size = (downloadSize / (1024.0f*1024.0f));
            bool isReduceUpdate = false;
#if UNITY_IPHONE
            isReduceUpdate = false;
#else
            isReduceUpdate = true;
#endif
            showProgressObj.SetActive(false);
            if ((int)(GlobalVariables.resVerType) == (int)(ResUpdateEnum.NoResUpdate))
            {
                if (appNoticeUI == null)
                {
                    GameObject uiInstance = Resources.Load(CommonDefine.UpdateResNoticeUIViewPath) as GameObject;
                    if (uiInstance != null)
                    {
                        GameObject ui_point = Utility.Instantiate(uiInstance);
                        if (ui_point != null)
                        {
                            ui_point.transform.SetParent(appNoticePoint);
                            Utility.SetRectTransformDefaultStretch(ui_point.transform as RectTransform);
                            appNoticeUI = ui_point.GetComponent<UpdateNoticeUI>();
                        }
                    }
                }
                if (appNoticeUI == null)
                {
                    Debug.LogError("Load UI/UpdataResNoticeUI fail!!!!!");
                    return;
                }
                this.appNoticeUI.gameObject.SetActive(true);
                appNoticeUI.Init(OnAppUpdateBtnCallBack);
                if (isReduceUpdate)
                {
                    if (UpdateManager.Instance.AndroidAppUpdateNoticeMap.ContainsKey(newVersion))
                    {
                        appNoticeUI.showUpdateNoticeTex.text = UpdateManager.Instance.AndroidAppUpdateNoticeMap[newVersion];
                    }
                    else
                    {
                        //没找到原因是之后版本，此事暗示显示以前的更新日志
                        Debug.LogError("not find notice content!!!!====newVersion=" + newVersion + "=eNoticeMapCount=" + UpdateManager.Instance.AndroidAppUpdateNoticeMap.Count);
                    }
                    ShowReduceUpdateApp(false);
                    if (GlobalVariables.ifsUpdateType == GameUpdateType.SelectUpdate)
                    {
                        appNoticeUI.exitBtn.gameObject.SetActive(true);
                    }
                    else
                    {
                        appNoticeUI.exitBtn.gameObject.SetActive(false);
                    }
                    int sizeInt = (int)(size);
                }
                else
                {
                    if (UpdateManager.Instance.IosAppUpdateNoticeMap.ContainsKey(newVersion))
                    {
                        appNoticeUI.showUpdateNoticeTex.text = UpdateManager.Instance.IosAppUpdateNoticeMap[newVersion];
                    }
                    else
                    {
                        //没找到原因是之后版本，此事暗示显示以前的更新日志
                        Debug.LogError("not find notice content!!!!====newVersion=" + newVersion + "=eNoticeMapCount=" + UpdateManager.Instance.IosAppUpdateNoticeMap.Count);
                    }
                    if (GlobalVariables.ifsUpdateType == GameUpdateType.SelectUpdate)
                    {
                        appNoticeUI.exitBtn.gameObject.SetActive(true);
                    }
                    else
                    {
                        appNoticeUI.exitBtn.gameObject.SetActive(false);
                    }
                }
                Utility.CustomSetActive(appNoticeUI.tipsIos, !isReduceUpdate);
                Utility.CustomSetActive(appNoticeUI.tipsAndroid, isReduceUpdate);
            }
            else
            {
                if (this.appNoticeUI != null)
                {
                    this.appNoticeUI.gameObject.SetActive(false);
                }
                if (GlobalVariables.ifsUpdateType == GameUpdateType.SelectUpdate)
                {
                    UpdateManager.Instance.ShowResMessageBox(string.Format(CommonText.GameSelectUpdateTip, size), OnSelectUpdateMessageBoxResultEvent, MessageBoxButtonsType.OKCancel, true, true, false, CommonText.NowGoUpdateStr, CommonText.NowNotGoUpdateStr, true);
                }
                else
                {
                    if (size < 1 || UpdateManager.Instance.GetNetWorkReachability == NetworkState.ReachableViaWiFi)
                    {
                        showProgressObj.SetActive(true);
                        GlobalVariables.bGetVersion = true;
                    }
                    else
                    {
                        UpdateManager.Instance.ShowResMessageBox(string.Format(CommonText.GameForceUpdateTip, size), OnForceUpdateMessageBoxResultEvent, MessageBoxButtonsType.OKCancel, true, true, false, CommonText.NowGoUpdateStr, CommonText.ExitGameUpdateStr, true);
                    }
                }
            }
        }

        private void OnAppUpdateBtnCallBack(GameObject go)
        {
            bool isReduceUpdate = false;           
#if UNITY_IPHONE
            isReduceUpdate = false;
#else
            isReduceUpdate = true;
#endif
            //退出
            if (go.Equals(appNoticeUI.exitBtn.gameObject))
            {
                this.appNoticeUI.gameObject.SetActive(false);
                showProgressObj.SetActive(true);
                StopUpdate();
            }
            else if (go.Equals(appNoticeUI.updateBtn.gameObject))
            {
                if (isReduceUpdate)
                {
                    this.appNoticeUI.gameObject.SetActive(false);
                    showProgressObj.SetActive(true);
                }
                GlobalVariables.bGetVersion = true;
            }
            else if (go.Equals(appNoticeUI.reduceSizeBtn.gameObject))
            {
                if (!isReduceUpdate)
                {
                    this.appNoticeUI.gameObject.SetActive(false);
                    showProgressObj.SetActive(true);
                    return;
                }
                Application.OpenURL(CommonReleaseTestEnironment.AppOfTreasureURL);
            }
        }

        public void OnSelectUpdateMessageBoxResultEvent(MessageBoxResult result)
        {
            showProgressObj.SetActive(true);
            if (result == MessageBoxResult.OK)
            {
                GlobalVariables.bGetVersion = true;
            }
            else
            {
                StopUpdate();
            }
        }
        private void StopUpdate()
        {
            GlobalVariables.IsBreakUpdateIfs = true;
            GlobalVariables.checkCurVersionUpdate = false;
            GlobalVariables.IsGetCurVersionUpdate = false;
        }

        public void OnForceUpdateMessageBoxResultEvent(MessageBoxResult result)
        {
            showProgressObj.SetActive(true);
            if (result == MessageBoxResult.OK)
            {
                GlobalVariables.bGetVersion = true;
            }
            else
            {
                UpdateManager.AppQuit();
            }
        }

        //更新
        public void StartUpdate(VoidCallback finishCB)
        {
            Init();
            updateFinishCB = finishCB;
            ShowVersion();
            StopCoroutine(UpdateManager.Instance.UpdateApp(OnUpdateAppCB));
            StartCoroutine(UpdateManager.Instance.UpdateApp(OnUpdateAppCB));
           
            UpdateManager.Instance.LoadProgressCB = OnLoadProgressCB;
        }
        //功课更新，设置超时时间
        public void StartUpdateResSetTimer()
        {
            ResetUpdateResTimer();
            Invoke("UpdateResTimer", 15f);
        }
        //更新超时，弹框提示
        void UpdateResTimer()
        {
            if (GlobalVariables.IsGetCurVersionUpdate == false)
            {
                Debug.LogError("NetlessUpdateManagerMaxTime=====IsBreakUpdateIfs = true==");
                UpdateManager.Instance.ShowResMessageBox(CommonText.UpdateError_type_net_timeout, OnTryMessageBoxResultEvent, MessageBoxButtonsType.OKCancel, false, true, false, "重试", "取消", true);
            }
        }
        //更新超时，用户选择
        void OnTryMessageBoxResultEvent(MessageBoxResult result)
        {
            if (result == MessageBoxResult.Cancel)
            {
                UpdateManager.AppQuit();
            }
            else
            {
                UpdateManager.Instance.AgainUpdateResStart();
            }
        }
        //取消更新-超时
        public void ResetUpdateResTimer()
        {            
            CancelInvoke("UpdateResTimer");
            GlobalVariables.IsGetCurVersionUpdate = false;
        }

        void OnUpdateAppCB()
        {
            IsFinishApp = true;
            IsFinishIfs = false;
        }

        void OnUpdateIfsCB()
        {
            IsFinishApp = false;
            IsFinishIfs = true;
        }

        void OnLoadProgressCB()
        {
            LoadSpeed();
            ShowCurProgress();
        }


        #region 下载进度
        void LoadSpeed()
        {
            if (GlobalVariables.checkCurVersionUpdate == false)
            {
                return;
            }
            if (GlobalVariables.loadTotalSize != 0 && GlobalVariables.curLoadSize >= GlobalVariables.loadTotalSize)
            {
                return;
            }
            if (preStage != (int)GlobalVariables.curStage)
            {
                preNowSize = 0;
            }
            if (preLoadTime < 0)
            {
                preLoadTime = (Time.realtimeSinceStartup - 1);
            }
            float deltaTime = 1;
            preStage = (int)GlobalVariables.curStage;
            deltaTime = Time.realtimeSinceStartup - preLoadTime;
            if (preNowSize < 0.001f)
            {
                GlobalVariables.uspeed = GlobalVariables.curLoadSize / 1024f;
            }
            else
            {
                GlobalVariables.uspeed = (GlobalVariables.curLoadSize - preNowSize) / (1024 * deltaTime);
            }
            preNowSize = GlobalVariables.curLoadSize;
            preLoadTime = Time.realtimeSinceStartup;
        }

        private void ShowCurProgress(bool isFinish = false)
        {

            if (GlobalVariables.curStage == VERSIONSTAGE.VS_Download_UpdataFilelist ||
              GlobalVariables.curStage == VERSIONSTAGE.VS_Download_SyncRC ||
              GlobalVariables.curStage == VERSIONSTAGE.VS_Download_Data ||
              GlobalVariables.curStage == VERSIONSTAGE.VS_Download_File ||
              GlobalVariables.curStage == VERSIONSTAGE.VS_Download_Video ||
              GlobalVariables.curStage == VERSIONSTAGE.VS_Download_Audio)
            {
                if (UpdateManager.Instance.curNetState == NetworkState.ReachableViaWiFi)
                {
                    ShowMainTip(CommonText.loadResWifiDownLoadTip);
                }
                else
                {
                    ShowMainTip(CommonText.loadResNoWifiDownLoadTip);
                }
                if (GlobalVariables.uspeed > 0)
                {
                    string str = string.Format(progressText, GlobalVariables.loadTotalSize / (1024.0f * 1024.0f), GlobalVariables.curLoadSize / (1024.0f * 1024.0f));
                    if (GlobalVariables.uspeed >= 1024)
                        str += string.Format(loadSpeedM, GlobalVariables.uspeed / 1024);
                    else
                        str += string.Format(loadSpeedK, (int)GlobalVariables.uspeed);
                    ShowProgressContent(str);
                }
            }
            else if (GlobalVariables.curStage == 0        
              || GlobalVariables.curStage == VERSIONSTAGE.VS_Downloading_UpdataFilelist
              || GlobalVariables.curStage == VERSIONSTAGE.VS_Downloading_SyncRC
              || GlobalVariables.curStage == VERSIONSTAGE.VS_Downloading_Data)
            {
                ShowMainTip(CommonText.loadResReadyProgressTip);
            }
            else if (GlobalVariables.curStage ==  VERSIONSTAGE.VS_GetVersionInfo)
            {
                ShowMainTip(CommonText.loadGetResVersionProgressTip);
            }
            else if (GlobalVariables.curStage == VERSIONSTAGE.VS_Apply)
            {
            
                ShowMainTip(CommonText.loadResProgressTip);
                if (GlobalVariables.progress > 98 && IsFinishExractFirstPack == false)
                {
                    IsFinishExractFirstPack = true;
                    StartUpdateResSetTimer();
                }
            }
            else
            {
                ShowMainTip(CommonText.loadResProgressTip);
            }
            ShowProgressPercent(string.Format(GlobalVariables.progress + "%"));

            ShowLoadBar(GlobalVariables.progress * 0.01f);

            if (isFinish)
            {               
                ShowMainTip(CommonText.loadResFinishTip);
            }
        }

        #endregion

        #region 定时与弹框

        public void SetTimer(float timeVal, VoidCallback cb)
        {
            this.timerCallBack = cb;
            CancelInvoke("SetTimerCallBack");
            Invoke("SetTimerCallBack", timeVal);
        }
        void SetTimerCallBack()
        {
            if(this.timerCallBack != null)
            {
                timerCallBack();
                timerCallBack = null;
            }
        }

        public  void ShowResMessageBox(string content, ResUpdateTipView.MessageBoxCallbackHandler callBack, MessageBoxButtonsType btnType, bool isTitle = false, bool isModal = true, bool isAboveAll = false, string okButtonText = null, string cancelButtonText = null, bool inShouldMessageBeUpdated=false,bool IsExitClose=true)
        {
            if (this.TipUpdateView == null)
            {
                GameObject uiInstance = Resources.Load(CommonDefine.UpdateResMessageBoxUIViewPath) as GameObject;
                if (uiInstance != null)
                {
                    GameObject ui_point = Utility.Instantiate(uiInstance);
                    if (ui_point != null)
                    {
                        ui_point.transform.SetParent(this.updateResMsgBoxPoint);
                        Utility.SetRectTransformDefaultStretch(ui_point.transform as RectTransform);
                        this.TipUpdateView = ui_point.GetComponent<ResUpdateTipView>();
                    }
                }
            }
            if (this.TipUpdateView != null)
            {
                this.TipUpdateView.ShowContent(content, callBack, isTitle, btnType, isModal, isAboveAll, okButtonText, cancelButtonText, inShouldMessageBeUpdated, IsExitClose);
            }
               
        }
      
        public void ShowPrivacyUIView(VoidCallback callback)
        {
            bool isShow = UpdateManager.Instance.GetPrivacyData();
            if (isShow)
            {
                if (callback != null)
                {
                    callback();
                }
                return;
            }
            showProgressObj.SetActive(false);
            if (this.privacyUIView == null)
            {
                GameObject uiInstance = Resources.Load(CommonDefine.PrivacyPopUIViewUIViewPath) as GameObject;
                if (uiInstance != null)
                {
                    GameObject ui_point = Utility.Instantiate(uiInstance);
                    if (ui_point != null)
                    {
                        ui_point.transform.SetParent(this.updateResMsgBoxPoint);
                        Utility.SetRectTransformDefaultStretch(ui_point.transform as RectTransform);
                        this.privacyUIView = ui_point.GetComponent<PrivacyPopUIView>();
                        this.privacyUIView.Init(callback);
                    }
                }
                else
                {
                    Debug.LogError("ShowPrivacyUIView is null");
                }
            }
        }
        #endregion
    }
}
