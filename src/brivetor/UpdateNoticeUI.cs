/*
 * Shows the app update notice and routes its button clicks to one caller-supplied handler. Init
 * stores the handler and, only the first time, binds the exit and update buttons through
 * UGUIEventListener. Each click method passes the clicked GameObject, so the handler tells the
 * buttons apart by that object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// APP更新公告
    /// </summary>
    public class UpdateNoticeUI : RemoteCtrlMono
    {
        public Button exitBtn;
        public Button updateBtn;
        public Button reduceSizeBtn;                //缩减包大小
        public RectTransform updateBtnStr;		//更新Rect位置
        public Text updatePackSize;
        public Text showUpdateNoticeTex;
        public GameObject tipsIos;
        public GameObject tipsAndroid;          //更新公告理由
        public float twoBtnPosXOffset;			//只显示一个按钮偏移量
	
        /// <summary>
        /// Guards the listener binding so repeated Init calls only replace the handler.
        /// </summary>
        private bool isRead  = false;

        public delegate void UpdateNoticeUIHandler(GameObject go);
        public UpdateNoticeUIHandler updateNoticeUIHandler;
        #region
        public override GameObject DefaultSelectGameObject
        {
            // Returns the update button as this view's default selection.
            get { return updateBtn.gameObject; }
        }
		#endregion
        public void Init(UpdateNoticeUIHandler cb)
        {
            // Replaced on every call, even when the listeners are already bound, so the latest
            // handler receives the clicks.
            updateNoticeUIHandler = cb;
            if (isRead)
                return;
            isRead = true;
            //exitBtn
            UGUIEventListener.Get(exitBtn.gameObject).onClick = OnExitButtonClick;
            //updateBtn
            UGUIEventListener.Get(updateBtn.gameObject).onClick = OnUpdateButtonClick;
        }
		private void UnInit()
		{
		}
        public void OnExitButtonClick(GameObject go)
        {
            // Does nothing until Init has supplied a handler.
            if (updateNoticeUIHandler != null)
            {
                updateNoticeUIHandler(go);
            }
        }
        public void OnUpdateButtonClick(GameObject go)
        {
            if (updateNoticeUIHandler != null)
            {
                updateNoticeUIHandler(go);
            }
        }
        public void OnReduceSizeButtonClick(GameObject go)
        {
            if (updateNoticeUIHandler != null)
            {
                updateNoticeUIHandler(go);
            }
        }
        void OnDestroy()
        {
            UnInit();
        }
    }
}
