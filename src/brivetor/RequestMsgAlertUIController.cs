/*
 * A waiting popup that blocks clicks as soon as it opens. ShowAlert records the start time and the
 * two durations, and Update compares the elapsed real time with them every frame: it shows the
 * content after prepareTime and closes the window after showTime.
 */
using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 请求等待提示：打开后立即挡住点击，prepareTime秒后才显示内容，showTime秒后自动关闭
    /// </summary>
    public class RequestMsgAlertUIController : BasePopupWindowController
    {
        private float startTime;
        private float showTime;
        private float prepareTime;

        public RequestMsgAlertUIController()
        {
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.RequestMsgAlertUIView;
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        /// <summary>
        /// Left empty, so clicking the mask does nothing while the alert is open.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj = null)
        {
        }

        public void ShowAlert(string showText, float showTime, float prepareTime)
        {
            // Real time since startup is used, so the timing ignores the game's time scale.
            this.startTime = Time.realtimeSinceStartup;
            this.showTime = showTime;
            this.prepareTime = prepareTime;
            UpdateTipText(showText);
            // A prepareTime of 0 or less shows the content at once.
            Utility.CustomSetActive(m_View.GetUINode(UNN_RequestMsgAlertUIView.m_content), prepareTime <= 0f);
        }

        public void UpdateTipText(string tips)
        {
            Utility.CustomSetActive(m_View.GetUINode(UNN_RequestMsgAlertUIView.m_TextPanel), !string.IsNullOrEmpty(tips));
            m_View.GetUINodeText(UNN_RequestMsgAlertUIView.m_TipText).text = tips;
        }

        public override void Update()
        {
            float passed = Time.realtimeSinceStartup - startTime;
            // The close check comes first, so when showTime is not above prepareTime the content
            // never appears; e.g. prepare 1 s and show 0.5 s closes the window at 0.5 s.
            if (passed >= showTime)
            {
                HidePopupWindow(this);
            }
            else if (passed >= prepareTime)
            {
                Utility.CustomSetActive(m_View.GetUINode(UNN_RequestMsgAlertUIView.m_content), true);
            }
        }
    }
}
