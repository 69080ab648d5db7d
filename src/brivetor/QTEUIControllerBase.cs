/*
 * Base for QTE popups. InitView must run first: it loads the QTE config for the id, clears the
 * completion flag and measures the canvas that ViewPointPointToWorldPoint scales into. Subclasses
 * set IsComplate, IsQTEComplete reports it, and Hide closes the window only while it is active.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// QTE弹窗基类：读取当前节点的QTE配置，把配置里左下归一化坐标换成界面坐标，完成后由GameUIController关闭
    /// </summary>
    public abstract class QTEUIControllerBase : BasePopupWindowController
    {
        protected Animator _tabAnimator;
        protected float canvas_width;
        protected float canvas_height;
        protected bool IsComplate;

        public QTEDataStore.QTEInfo QTEInfo { get; private set; }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Top; }
        }

        public virtual void InitView(string qteId)
        {
            QTEInfo = ClientDataStoreManger.Instance.FindOrBindDataStore<QTEDataStore>().GetQTEInfo(qteId);
            IsComplate = false;
            // Cleared on each InitView, so an animator from a previous QTE is not carried over.
            _tabAnimator = null;
            RectTransform rectTransform = m_View.transform as RectTransform;
            // The size comes from the view's rect, or from the screen size when the view has no
            // RectTransform.
            canvas_width = rectTransform != null ? rectTransform.rect.width : Screen.width;
            canvas_height = rectTransform != null ? rectTransform.rect.height : Screen.height;
        }

        public virtual bool IsQTEComplete()
        {
            return IsComplate;
        }

        public void Hide()
        {
            // The IsActive check makes calling Hide on a window that is already closed do nothing.
            if (IsActive)
            {
                HidePopupWindow(this);
            }
        }

        //没有提示文字时隐藏提示
        protected void InitQTETipsAndLine(Text tips)
        {
            Utility.CustomSetActive(tips.gameObject, !string.IsNullOrEmpty(QTEInfo.content));
        }

        //左下归一化坐标 -> 界面坐标
        protected Vector2 ViewPointPointToWorldPoint(Vector2 viewPoint)
        {
            // Plain scaling by the canvas size, e.g. (0.5, 0.25) on a 1280x720 canvas gives (640,
            // 180).
            return new Vector2(viewPoint.x * canvas_width, viewPoint.y * canvas_height);
        }

        //返回键退出播放，不当作完成QTE
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIMessgaeID.WatchSelectViewClose);
                return;
            }
            base.RemoteCommand(controlData);
        }

        protected override void OnBtnMaskClick(GameObject obj = null)
        {
            // The mask click does not close the popup; it only sends an event.
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_QTE_MASK_CLICKED);
        }
    }
}
