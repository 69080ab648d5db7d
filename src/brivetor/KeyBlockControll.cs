/*
 * A key-event marker in the story UI. Clicking it shows a tips panel that hides itself after one
 * second. SetData fills the tip text and sizes the panel to fit, and SetIcon chooses which icon is
 * visible. The click listener is added in OnEnable and removed in OnDisable, so a disabled marker
 * doesn't react.
 */
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class KeyBlockControll : MonoBehaviour
    {
        [Header("关键事件图标ICON")]
        public GameObject[] keyIcon;
        [Header("关键事件描述")]
        public GameObject keyBlockTipsGo;
        [Header("关键事件描述文本")]
        public Text keyBlockTipsText;

        private Image curPlayIcon;
        void OnEnable()
        {
            UIUtil.RegisterButtonClick(gameObject, OnKeyBlockMaskClick, SoundTags.NormalButton_Press);
        }
        void OnDisable()
        {
            UIUtil.RemoveButtonListener(gameObject);
        }

        public void SetData(string tipText)
        {
            keyBlockTipsText.text = tipText;
            RectTransform rectTip = keyBlockTipsGo.transform as RectTransform;
            // Panel width is the text's preferred width plus 44 units of padding; the height is
            // left unchanged.
            rectTip.sizeDelta = new Vector2(keyBlockTipsText.preferredWidth + 44f, rectTip.sizeDelta.y);
        }

        /// <summary>
        /// 图标切换
        /// </summary>
        /// <param name="isCurPlay"></param>
        public void SetIcon(bool isCurPlay)
        {
            // Icon 0 marks the current node and icon 1 any other; every other array entry is
            // hidden.
            int index = isCurPlay ? 0 : 1;
            for (int i = 0; i < keyIcon.Length; i++)
            {
                keyIcon[i].SetActive(i == index);
            }
        }

        public void OnKeyBlockMaskClick(GameObject go)
        {
            // 事件描述的显示效果
            if (keyBlockTipsGo != null)
            {
                keyBlockTipsGo.SetActive(true);
                // Cancelling first lets repeated clicks restart the one-second timer, so an older
                // timer can't hide the panel early.
                LeanTween.cancel(keyBlockTipsGo);
                LeanTween.delayedCall(keyBlockTipsGo, 1f, () =>
                {
                    keyBlockTipsGo.SetActive(false);
                });
            }
        }

    }
}
