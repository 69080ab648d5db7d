/*
 * Shows the hidden story entries for one person, one at a time, in a scroll view with previous and
 * next arrows and an "n/total" progress label. Init creates the selection context shared with the
 * scroll view and looks up the scroll view, so it must run before Refresh. Refresh loads the list
 * from the note data store, hands it with the context to the scroll view and resets to the first
 * entry. The arrow buttons ask the scroll view for a neighbouring index, and
 * HandleSelectedIndexChanged, which is also the context's change callback, redraws the label and
 * hides whichever arrow points past an end.
 */
using System.Collections.Generic;
using UnityEngine;
using brivetor;

public class HiddenStoryUIController : BasePopupWindowController
{
    private List<PkgRes.HiddenStoryConf> cellData;
    private HiddenStoryScrollViewContext context;
    private HiddenStoryScorllView scrollView;

    public HiddenStoryUIController()
    { }

    public override EAssetID GetViewAssetId()
    {
        return EAssetID.HiddenStoryUIView;
    }

    protected override SoundTags CloseSoundTag
    {
        get { return SoundTags.CloseButton_Press; }
    }

    protected override void RegisterDelegates()
    {
        base.RegisterDelegates();
       
        var btnPreview = m_View.GetUINodeBtn("m_btnLeft");
        UIUtil.RegisterButtonClick(btnPreview, HandlePrevButton, SoundTags.NormalButton_Press);
        
        var btnNext = m_View.GetUINodeBtn("m_btnRight");
        UIUtil.RegisterButtonClick(btnNext, HandleNextButton, SoundTags.NormalButton_Press);
    }

    public override void Init()
    {
        base.Init();

        context = new HiddenStoryScrollViewContext();
        context.OnSelectedIndexChanged = HandleSelectedIndexChanged;
        context.SelectedIndex = 0;
        
        scrollView = m_View.GetUINodeCmp<HiddenStoryScorllView>("m_ScrollView");
    }

    public void Refresh(int personId)
    {
        cellData = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>().GetHiddenStoryDataList(personId);
        
        context.SelectedIndex = 0;
        scrollView.UpdateData(cellData, context);
        scrollView.UpdateSelection(context.SelectedIndex);
        
        // Updates the label and arrows for the first entry directly after the reset.
        HandleSelectedIndexChanged(0);
    }

    private void HandlePrevButton(GameObject go)
    {
        SelectCell(context.SelectedIndex - 1);
    }

    private void HandleNextButton(GameObject go)
    {
        SelectCell(context.SelectedIndex + 1);
    }

    /// <summary>
    /// Requests outside the list are dropped. With 5 entries, Next at index 4 asks for 5 and is
    /// ignored. cellData must already be loaded by Refresh.
    /// </summary>
    private void SelectCell(int index)
    {
        if (index < 0 || index >= cellData.Count)
        {
            return;
        }

        scrollView.UpdateSelection(index);
    }

    private void HandleSelectedIndexChanged(int index)
    {
        if (cellData != null)
        {
            var txtProgress = m_View.GetUINodeText("m_progress");
            // Shows a one-based position, so index 0 of 5 entries reads "1/5".
            txtProgress.text = string.Format("{0}/{1}", index + 1, cellData.Count);
            
            var btnPrev = m_View.GetUINode("m_btnLeft");
            Utility.CustomSetActive(btnPrev, index != 0);
            
            var btnNext = m_View.GetUINode("m_btnRight");
            // The next arrow hides on the last entry. With a single entry, both arrows are hidden.
            Utility.CustomSetActive(btnNext, index != cellData.Count - 1);
        }
    }
}
