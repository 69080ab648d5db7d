/*
 * A single story choice button. Init fills it from a Deploy.Button and stores the click callback.
 * The click handler registered in Start passes that info and this GameObject to the callback, so
 * Init should run before the button can be pressed.
 */
using System;
using Deploy;
using brivetor;
using UnityEngine;
using UnityEngine.UI;

public class OptionButton : MonoBehaviour {

    public Text nameText;

    public Image ImgDian;

    public Image ImgKuang;

    public UnityEngine.UI.Button BtnCmp;

    public Action<Deploy.Button, GameObject> clickAction;

    public GameObject LockedState;

    public GameObject SelectState;//高亮状态

    public Deploy.Button BtnInfo { get; private set; }

    void Start()
    {
        UIUtil.RegisterButtonClick(BtnCmp, OnClick, SoundTags.StoryChoice_Press);
    }

    void OnClick(GameObject go)
    {
        if (clickAction != null)
        {
            clickAction(BtnInfo, gameObject);
        }
    }

    public void Init(bool isMultipleChoice, Deploy.Button info, Action<Deploy.Button, GameObject> action)
    {
        // Clears any highlight left from earlier use; SetHighlightState turns it back on.
        brivetor.Utility.CustomSetActive(SelectState, false);
        BtnInfo = info;
        clickAction = action;
        nameText.text = info.Name;
        // In a multiple-choice list, options whose IsLocked is false get alpha 0.3 on frame, dot
        // and label; every other case gets full alpha 1.
        var dimmed = isMultipleChoice && !info.IsLocked;
        var alpha = dimmed ? 0.3f : 1;
        ImgKuang.GetComponent<CanvasGroup>().alpha = alpha;
        ImgDian.GetComponent<CanvasGroup>().alpha = alpha;
        nameText.GetComponent<CanvasGroup>().alpha = alpha;
        // LockedState is shown exactly when IsLocked is false.
        LockedState.SetActive(!info.IsLocked);
    }

    public void SetHighlightState()
    {
        brivetor.Utility.CustomSetActive(SelectState, true);
    }
}
