/*
 * Popup bar whose Content setter sizes the text and its background to fit the message before
 * showing it.
 */
using UnityEngine;
using UnityEngine.UI;


namespace brivetor
{
    public class MessageBarUIView : BasePopupWindow
    {
        public Text contentText;
        public GameObject bg;

        public override void OnViewShow()
        {
            base.OnViewShow();
        }

        public string Content
        {
            set
            {
                float textLenght = StringUtils.GetStringLengthConsiderChinese(value);
                // Width is font size times the measured length, and the height is kept. For
                // example, font size 30 and length 10 give a text 300 wide and a background 450
                // wide.
                float contentWidth = contentText.fontSize * textLenght;
                RectTransform textTransform = contentText.transform as RectTransform;
                Rect textRect = textTransform.rect;
                textTransform.sizeDelta = new Vector2(contentWidth, textRect.height);

                RectTransform bgTransform = bg.transform as RectTransform;
                bgTransform.sizeDelta = new Vector2(contentWidth + 150, bgTransform.rect.height);

                contentText.text = value;
            }
        }
    }
}
