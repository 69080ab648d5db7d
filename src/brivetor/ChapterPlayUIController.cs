using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 未开放章节：Locking(已达成结局但未购买)可去购买，Waitting(未达成上一章对应结局)只显示提示
    /// </summary>
    public class ChapterPlayUIController : BasePopupWindowController
    {
        private string chapterID = string.Empty;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ChapterPlayUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Top; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_ChapterPlayUIView.m_PlayChapterBtn), OnPlayChapterClicked, SoundTags.PaymentButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode(UNN_ChapterPlayUIView.m_PlayChapterBtn));
        }

        public void SetData(string id, BaseChapterNode node)
        {
            chapterID = id;
            StoryChapterInfo info = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetChapterInfo(id);
            m_View.GetUINodeText(UNN_ChapterPlayUIView.m_ChapterName).text = info != null ? info.ChapterLabel : string.Empty;

            bool isLocking = node.State == ChapterNodeState.Locking;
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_DoneObj), isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_UndoneObj), !isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_WattingObj), !isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_LockIcon), !isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_Tips), false);
            if (!isLocking)
            {
                m_View.GetUINodeText(UNN_ChapterPlayUIView.m_WaitText).text = "达成上一章对应结局后开启";
            }
        }

        //已达成结局，购买后开启
        private void OnPlayChapterClicked(GameObject go)
        {
            Close();
            GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>().SetData(chapterID, BuyChapterButtonStyle.FirstStyle);
        }
    }
}
