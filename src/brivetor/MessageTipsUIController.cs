/*
 * Shows a timed tip that fades in, stays and fades out, then closes itself. SetParas takes a
 * MessageTipsInfo, fills and shows or hides the left and right texts and the two icon groups, and
 * sets the display time. Init and Refresh reset the clock to zero and the alpha to 0. Update then
 * advances curTime through the appear (0.3 s), show (showTime) and disappear (0.3 s) states before
 * closing. SetColor applies one alpha to the background, every active text and every active icon.
 * In any text containing "@", it replaces that mark with the alpha as two hex digits, so rich-text
 * colour tags fade too.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// Carries the parameters for one tip: up to three texts, which icon groups to show, which
    /// image inside each group to show, and the display time in seconds.
    /// </summary>
    public class MessageTipsInfo
    {
        public bool isShowCoin;
        public string showLeftText;
        public string showRigthText;
        public string showRight2Text;
        public string iconName2;
        public bool isShowCoin2;

        public string iconName;

        public float showTime;

        /// <summary>
        /// iconName2 always gets "2" appended to match the second group's node names. Passing
        /// "m_iconImage" gives "m_iconImage2". The default "" gives "2", which matches no node, so
        /// every image in the second group is hidden.
        /// </summary>
        public MessageTipsInfo(bool isShow, string rightText, string leftText = null, float showTime = 1.7f, string iconName = "m_iconImage", bool isShow2 = false, string rightText2 = "", string iconName2 = "")
        {
            isShowCoin = isShow;
            showLeftText = leftText;
            showRigthText = rightText;
            this.showTime = showTime;
            this.iconName = iconName;

            isShowCoin2 = isShow2;
            showRight2Text = rightText2;
            this.iconName2 = iconName2 + "2";

        }

    }
    public class MessageTipsUIController : BasePopupWindowController
    {

        /// <summary>
        /// Update advances through these states in declaration order; tipsClose closes the window.
        /// </summary>
        public enum TipsState
        {
            tipsAppear,
            tipsShow,
            tipsDisappear,
            tipsClose
        }

        private Image tipBg;
        private Text tipLeftText;
        private Text tipRightText;
        private Text tipRight2Text;
        private RectTransform tipIcon;
        private RectTransform tipIcon2;
        private Image tipIconImage;
        private Image tipIcon2Image;
        /// <summary>
        /// Fade durations in seconds; each state boundary in Update is measured from the same
        /// running curTime.
        /// </summary>
        private const float appearTipsTime = 0.3f;
        private const float disAppearTipsTime = 0.3f;

        /// <summary>
        /// Overwritten by each SetParas call with the info's showTime.
        /// </summary>
        public float showTime = 1.7f;

        private float curTime;

        private TipsState showState;

        private string showRightText = string.Empty;
        private string showRight2Text = string.Empty;
        private string showLeftText = string.Empty;

        public List<int> hasDynamicSetColor = new List<int>();


        /// <summary>
        /// Makes the tipsShow state apply full alpha once, on its first frame, rather than on every
        /// frame.
        /// </summary>
        private bool isShow = false;
        private const string colorChangeChar = "@";
        /// <summary>
        /// This flag is shared by both right-hand texts. SetParas sets it from the second right
        /// text and then overwrites it from the first right text when that one is non-empty.
        /// </summary>
        private bool isRightTextHasColorChange;
        private bool isLeftTextHasColorChange;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.MessageTipsUIView;
        }

        /// <summary>
        /// Caches the tip components, so all of these nodes must exist in the view. It starts fully
        /// transparent so nothing is visible before the first Update.
        /// </summary>
        public override void Init()
        {
            base.Init();
            curTime = 0;
            tipBg = m_View.GetUINodeCmp<Image>("m_Tips");
            tipLeftText = m_View.GetUINodeCmp<Text>("m_LeftText");
            tipRightText = m_View.GetUINodeCmp<Text>("m_RightText");
            tipRight2Text = m_View.GetUINodeCmp<Text>("m_Right2Text");
            tipIcon = m_View.GetUINodeCmp<RectTransform>("m_icon");
            tipIconImage = m_View.GetUINodeCmp<Image>("m_iconImage");

            tipIcon2 = m_View.GetUINodeCmp<RectTransform>("m_icon2");
            tipIcon2Image = m_View.GetUINodeCmp<Image>("m_iconImage2");

            showState = TipsState.tipsAppear;
            SetColor(0f);

            isShow = false;
        }

        /// <summary>
        /// Restarts the fade cycle from zero with the current texts and icons.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            curTime = 0;
            showState = TipsState.tipsAppear;
            isShow = false;
            SetColor(0f);
        }


        /// <summary>
        /// Changes only the alpha channel and skips inactive texts and icons. The CanvasGroup on
        /// m_icon is set in every case. Texts with a colour mark are rebuilt from the stored
        /// originals rather than the current text, so "@" is still present on every call. With
        /// alphaV 0.5, (int)127.5 gives 127, which becomes "7F".
        /// </summary>
        private void SetColor(float alphaV)
        {
            tipBg.color = new Color(tipBg.color.r, tipBg.color.g, tipBg.color.b, alphaV);
            if (tipRightText.gameObject.activeSelf == true)
            {
                if (isRightTextHasColorChange)
                {
                    tipRightText.text = showRightText.Replace(colorChangeChar, TenToHex((int)(alphaV * 255f)));
                }
                tipRightText.color = new Color(tipRightText.color.r, tipRightText.color.g, tipRightText.color.b, alphaV);
            }

            if (tipRight2Text.gameObject.activeSelf == true)
            {
                if (isRightTextHasColorChange)
                {
                    tipRight2Text.text = showRight2Text.Replace(colorChangeChar, TenToHex((int)(alphaV * 255f)));
                }
                tipRight2Text.color = new Color(tipRight2Text.color.r, tipRight2Text.color.g, tipRight2Text.color.b, alphaV);
            }

            if (tipLeftText.gameObject.activeSelf == true)
            {
                if (isLeftTextHasColorChange)
                {
                    tipLeftText.text = showLeftText.Replace(colorChangeChar, TenToHex((int)(alphaV * 255f)));
                }
                tipLeftText.color = new Color(tipLeftText.color.r, tipLeftText.color.g, tipLeftText.color.b, alphaV);
            }

            if (tipIcon.gameObject.activeSelf == true)
            {
                tipIconImage.color = new Color(tipIconImage.color.r, tipIconImage.color.g, tipIconImage.color.b, alphaV);
            }

            if (tipIcon2.gameObject.activeSelf == true)
            {
                tipIcon2Image.color = new Color(tipIcon2Image.color.r, tipIcon2Image.color.g, tipIcon2Image.color.b, alphaV);
            }
            
            m_View.GetUINodeCmp<CanvasGroup>("m_icon").alpha = alphaV;
        }

        /// <summary>
        /// Converts a non-negative integer to upper-case hex by repeated division by 16, prepending
        /// each remainder digit, then pads to at least two characters. For 127, the remainder 15
        /// gives "F" and the quotient 7 ends the loop, producing "7F". For 0, one pass gives "0",
        /// which pads to "00". Alpha from SetColor stays within 0 to 255, so the result is always
        /// two digits.
        /// </summary>
        public string TenToHex(int tenVal)
        {
            string gameObjectName = string.Empty;
            int mod = 0;
            int result = 0;
            do
            {
                result = tenVal / 16;
                mod = tenVal % 16;
                gameObjectName = TenToChar(mod) + gameObjectName;
                tenVal = result;
            } while (tenVal >= 16);

            if (tenVal != 0)
            {
                gameObjectName = TenToChar(tenVal) + gameObjectName;
            }

            if (gameObjectName.Length <= 1)
            {
                gameObjectName = "0" + gameObjectName;
            }
            return gameObjectName;
        }

        /// <summary>
        /// Maps 0 to 15 onto one hex digit; any other value gives an empty string.
        /// </summary>
        public string TenToChar(int ten)
        {
            switch (ten)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    return ten.ToString();
                case 10: return "A";
                case 11: return "B";
                case 12: return "C";
                case 13: return "D";
                case 14: return "E";
                case 15: return "F";
                default: return string.Empty;
            }
        }



        public override bool AddBGWhenOpen()
        {
            return false;
        }

        /// <summary>
        /// curTime counts seconds since Init or Refresh. With showTime 1.7, the tip fades in until
        /// 0.3 s, holds until 2.0 s and fades out until 2.3 s. On the first frame after that, the
        /// state becomes tipsClose, and Close is called on every frame the state remains tipsClose.
        /// </summary>
        public override void Update()
        {
            base.Update();

            curTime = Time.deltaTime + curTime;
            switch (showState)
            {
                case TipsState.tipsAppear:
                    float aaV = GetAlphaValue(curTime, appearTipsTime);
                    SetColor(aaV);
                    if (curTime > appearTipsTime)
                    {
                        Debug.LogError("TipsState to tipsShow" + aaV);
                        showState = TipsState.tipsShow;
                    }
                    break;
                case TipsState.tipsShow:
                    if (isShow == false)
                    {
                        isShow = true;
                        SetColor(1f);
                    }
                    if (curTime > appearTipsTime + showTime)
                    {
                        showState = TipsState.tipsDisappear;
                    }
                    break;
                case TipsState.tipsDisappear:
                    // Fade-out is measured from the start of the disappear state and inverted. At
                    // curTime 2.15 with showTime 1.7, (2.15 - 2.0) / 0.3 = 0.5, so alpha is 0.5.
                    float alpValue = 1f - GetAlphaValue(curTime - (appearTipsTime + showTime), disAppearTipsTime);
                    SetColor(alpValue);
                    if (curTime > appearTipsTime + showTime + disAppearTipsTime)
                    {
                        showState = TipsState.tipsClose;
                    }
                    break;
                case TipsState.tipsClose:
                    Close();
                    break;
                default:
                    break;
            }
        }

        public override void SetParas(object paras)
        {
            if (paras == null)
            {
                return;
            }

            MessageTipsInfo showInfo = paras as MessageTipsInfo;
            if (showInfo == null)
            {
                return;
            }
            // Values not given in this info keep what was set before, and an empty text hides its
            // field; a non-empty text shows it again.
            hasDynamicSetColor.Clear();
            showRight2Text = showInfo.showRight2Text;
            showRightText = showInfo.showRigthText;
            showLeftText = showInfo.showLeftText;
            showTime = showInfo.showTime;



            if (string.IsNullOrEmpty(showRight2Text))
            {
                Utility.CustomSetActive(tipRight2Text.gameObject, false);
            }
            else
            {
                Utility.CustomSetActive(tipRight2Text.gameObject, true);
                tipRight2Text.text = showRight2Text;
                isRightTextHasColorChange = showRight2Text.Contains(colorChangeChar);
            }


            if (string.IsNullOrEmpty(showRightText))
            {
                Utility.CustomSetActive(tipRightText.gameObject, false);
            }
            else
            {
                Utility.CustomSetActive(tipRightText.gameObject, true);
                tipRightText.text = showRightText;
                isRightTextHasColorChange = showRightText.Contains(colorChangeChar);
            }

            if (string.IsNullOrEmpty(showLeftText))
            {
                Utility.CustomSetActive(tipLeftText.gameObject, false);
            }
            else
            {
                Utility.CustomSetActive(tipLeftText.gameObject, true);
                tipLeftText.text = showLeftText;
                isLeftTextHasColorChange = showLeftText.Contains(colorChangeChar);
            }

            // Each icon group shows at most one image, the one whose node name equals the info's
            // icon name exactly; all the others in that group are hidden.
            Utility.CustomSetActive(tipIcon.gameObject, showInfo.isShowCoin);
            Utility.CustomSetActive(tipIcon2.gameObject, showInfo.isShowCoin2);
            Utility.CustomSetActive(m_View.GetUINode("m_iconEggImage"), "m_iconEggImage" == showInfo.iconName);
            Utility.CustomSetActive(m_View.GetUINode("m_iconFloverImage"), "m_iconFloverImage" == showInfo.iconName);
            Utility.CustomSetActive(m_View.GetUINode("m_iconImage"), "m_iconImage" == showInfo.iconName);

            Utility.CustomSetActive(m_View.GetUINode("m_iconEggImage2"), "m_iconEggImage2" == showInfo.iconName2);
            Utility.CustomSetActive(m_View.GetUINode("m_iconFloverImage2"), "m_iconFloverImage2" == showInfo.iconName2);
            Utility.CustomSetActive(m_View.GetUINode("m_iconImage2"), "m_iconImage2" == showInfo.iconName2);
        }

        /// <summary>
        /// Returns elapsed time as a fraction of the duration, clamped to the range 0 to 1, so the
        /// frame that crosses a state boundary never overshoots.
        /// </summary>
        private float GetAlphaValue(float time1, float time2)
        {
            float alphaV = time1 / time2;

            if (alphaV > 1)
            {
                alphaV = 1;
            }
            else if (alphaV < 0)
            {
                alphaV = 0;
            }
            return alphaV;

        }
    }
}
