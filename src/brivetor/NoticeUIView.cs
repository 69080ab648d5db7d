/*
 * Notice popup view holding references to its close button, plain and rich text, image content,
 * scroll view and don't-show-today buttons.
 */
using UnityEngine.UI;
using UnityEngine;

namespace brivetor
{
    public class NoticeUIView : BasePopupWindow
	{
		public Button CloseBtn;
		public Text MsgContent;
		public GameObject TextNoticeBg;
		public Text MsgContentRich;
		public GameObject ImageMask;
		public GameObject ImageContent;
		public ScrollRect scrollRect;

		public Button NotShowTodayBtn1;
		public Button NotShowTodayBtn2;
        public Button ImageUrlButton;
        public GameObject DontShowNoticeTodayPanel;
	}
}
