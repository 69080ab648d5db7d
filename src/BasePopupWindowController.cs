/*
 * Base class for popup windows that gives each one a background, mask and close-button handling,
 * and a common close path. Init may load and insert a background prefab as the first child of the
 * view, and that background's Button can become the mask button. RegisterDelegates routes clicks
 * on the mask and close buttons to Close. Close either shrinks and fades the view and then hides
 * it after DISAPPEAR_TIME, or hides it at once. Subclasses adjust this through the virtual hooks,
 * the sound tags and the click handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public abstract class BasePopupWindowController : brivetor.UIWindowController
{
    protected bool isPlayZoomInByClose = false;
    protected bool m_isClickMaskClose = true;
    protected float DISAPPEAR_TIME = 0.2f;
    /// <summary>
    /// Scale the view shrinks to during the zoom close; its x component also sets how long the
    /// scale tween runs.
    /// </summary>
    Vector3 targetScale = new Vector3(0.4f, 0.4f, 0.4f);
    protected BasePopupWindowController() : base()
    {
    }

    public override void Init()
    {
        base.Init();
        // A background is added only when the view has none and AddBGWhenOpen allows it, which is
        // the default.
        if (m_View.bgImage == null && AddBGWhenOpen())
        {
            GameObject bgImage = Resources.Load("UI/CommonUI/PopWindowBG") as GameObject;
            if (bgImage != null)
            {
                bgImage = GameObject.Instantiate(bgImage) as GameObject;
            }
            // Init returns here when the prefab can't be loaded or instantiated, so the
            // close-button lookup below is also skipped.
            if (bgImage == null)
            {
                return;
            }
            bgImage.transform.SetParent(m_View.transform, false);
            bgImage.transform.localPosition = Vector3.zero;
            bgImage.transform.localScale = Vector3.one;
            // Being the first sibling draws the background behind every other child of the view.
            bgImage.transform.SetSiblingIndex(0);

            RectTransform rectTransform = bgImage.GetComponent<RectTransform>();
            if (rectTransform != null)
            {
                // Zero offsets make the rect match its anchors exactly.
                rectTransform.offsetMax = Vector2.zero;
                rectTransform.offsetMin = Vector2.zero;
            }
            bgImage.layer = brivetor.Layers.LayerMask_UI;

            m_View.bgImage = bgImage.GetComponent<Image>();
            // A mask button already on the view is kept; otherwise clicks on the background reach
            // OnBtnMaskClick through RegisterDelegates.
            if (m_View.btnMask == null)
            {
                m_View.btnMask = bgImage.GetComponent<Button>();
            }
        }

        if (m_View.btnClose == null)
        {
            m_View.btnClose = m_View.GetUINodeBtn(brivetor.CommonDefine.UIViewCloseBtnName);
        }
    }

    public virtual void SetParas(object paras)
    {
    }

    public void SetPlayZoomInByClose(bool isZoomIn = true)
    {
        isPlayZoomInByClose = isZoomIn;
    }

    protected virtual void Close()
    {
        if (m_View != null)
        {
            if (m_View.btnMask != null)
            {
                m_View.btnMask.gameObject.SetActive(false);
                GetUIScene().ShowCurPopupWindowBgMask();
            }

            if (m_View.gameObject != null)
            {
                int curTaskCount = TaskQueue.Instance.Count();
                // The zoom animation runs only when the flag is set and TaskQueue reports at most
                // one task; otherwise the window is hidden immediately.
                if (isPlayZoomInByClose && curTaskCount <= 1)
                {
                    // The scale tween lasts DISAPPEAR_TIME * (1 - 0.4) = 0.2 * 0.6 = 0.12s, while
                    // the alpha fade and the delayed hide both use the full 0.2s.
                    LeanTween.scale(m_View.gameObject, targetScale, DISAPPEAR_TIME * (1 - targetScale.x));
                    int curDepth = 0;
                    brivetor.Utility.alphaRecrusive(m_View.GetComponent<RectTransform>(), 0, DISAPPEAR_TIME, ref curDepth);
                    LeanTween.delayedCall(DISAPPEAR_TIME, new System.Action(() =>
                    {
                        HidePopupWindow(this);
                    }));
                }
                else
                {
                    HidePopupWindow(this);
                }
            }
        }
    }

    protected override void CloseSelf()
    {
        Close();
    }

    protected override void RegisterDelegates()
    {
        base.RegisterDelegates();
        brivetor.UIUtil.RegisterButtonClick(m_View.btnMask, OnBtnMaskClick, MaskSoundTag);
        brivetor.UIUtil.RegisterButtonClick(m_View.btnClose, OnCloseButtonClick, CloseSoundTag);
    }

    protected virtual brivetor.SoundTags CloseSoundTag => brivetor.SoundTags.CloseButton_Press;
    protected virtual brivetor.SoundTags MaskSoundTag => brivetor.SoundTags.NormalButton_Press;

    protected override void UnRegisterDelegates()
    {
        base.UnRegisterDelegates();
        brivetor.UIUtil.RemoveButtonListener(m_View.btnMask);
        brivetor.UIUtil.RemoveButtonListener(m_View.btnClose);
    }

    /// <summary>
    /// Calls are ignored until UINode exists.
    /// </summary>
    public override void SetActive(bool IsActive)
    {
        if (UINode == null)
        {
            return;
        }
        base.SetActive(IsActive);
    }

    void OnBlurFinish()
    {
        if (IsActive && UINode.gameObject != null)
        {
            UINode.gameObject.SetActive(true);
        }
    }

    protected virtual void OnCloseButtonClick(GameObject obj = null)
    {
        Close();
    }

    protected virtual void OnCancelButtonClick(GameObject obj = null)
    {
        Close();
    }

    protected virtual void OnOKButtonClick(GameObject obj = null)
    {
    }

    protected virtual void OnBtnMaskClick(GameObject obj = null)
    {
        Close();
    }

    public virtual bool IfShutdownWhenClose()
    {
        return true;
    }

    public virtual bool AddBGWhenOpen()
    {
        return true;
    }

    /// <summary>
    /// The view's depth is its sibling index, or 0 when there is no view.
    /// </summary>
    public virtual int GetViewDepth()
    {
        int viewDepth = 0;
        if (m_View != null)
        {
            viewDepth = m_View.transform.GetSiblingIndex();
        }
        return viewDepth;
    }

    public virtual void UpdateViewDepth(int viewDepth)
    {
        if (m_View != null)
        {
            m_View.UpdateViewDepth(viewDepth);
        }
    }

    public virtual void ShowViewOnTheFront()
    {
        if (m_View != null)
        {
            m_View.ShowViewOnTheFront();
        }
    }

    public void SetFadeOut(float time)
    {
        FadeWindow(time, 1, 0);
    }

    public void SetFadeIn(float time)
    {
        FadeWindow(time, 0, 1);
    }

    /// <summary>
    /// A CanvasGroup is added if the view lacks one, and the start alpha is applied at once before
    /// tweening. For example, SetFadeOut(0.5f) jumps to alpha 1 and then goes to 0 over 0.5s.
    /// </summary>
    void FadeWindow(float time, float formAlpha, float toAlpha)
    {
        var canvasGroup = m_View.GetComponent<CanvasGroup>();
        if (canvasGroup == null)
        {
            canvasGroup = m_View.gameObject.AddComponent<CanvasGroup>();
        }
        canvasGroup.alpha = formAlpha;
        LeanTween.alphaCanvas(canvasGroup, toAlpha, time);
    }
}
