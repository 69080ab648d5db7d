/*
 * A reusable cell in a FancyScrollView list that shows one hidden story entry. UpdateContent fills
 * in the lock state, texts, video, red point and a downloaded picture for the given config.
 * UpdatePosition freezes the scroll animation at the cell's position. The shared context decides
 * which cell may play and receives press events. Each cell tracks at most one picture download in
 * downloadingPicUrl, and cancels it when the cell is refilled or destroyed.
 */
using System.Collections.Generic;
using FancyScrollView;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
  public class HiddenStoryScorllViewCell : FancyScrollViewCell<HiddenStoryConf, HiddenStoryScrollViewContext>
  {
    static readonly int scrollTriggerHash = Animator.StringToHash("scroll");

    HiddenStoryScrollViewContext context;

    public Animator animator;

    public GameObject ObjLock;
    public GameObject ObjUnLock;
    public Text TextUnlockCondition;
    public Text TextName;
    public Image ImgRedPoint;

    public MiniVideoPlayer VideoPlayer;

    HiddenStoryConf hiddenConf;
    string downloadingPicUrl;

    public RawImage ImgIcon;


    float currentPosition = 0;

    void Start()
    {
      UpdatePosition(0f);

    }

    public override void SetContext(HiddenStoryScrollViewContext context)
    {
      this.context = context;
    }

    public override void UpdateContent(HiddenStoryConf itemData)
    {

      hiddenConf = itemData;


      var hiddenData = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
      var isUnlock = hiddenData.IsHiddenStoryUnlock(itemData.Id);
      Utility.CustomSetActive(ObjLock, !isUnlock);
      Utility.CustomSetActive(ObjUnLock, isUnlock);
      TextUnlockCondition.text = itemData.UnlockTips;
      TextName.text = itemData.StoryName;

      VideoPlayer.LoadVideo(itemData.VedioName);


      // Cells are reused for different entries, so a download still running for the previous entry
      // is cancelled before its callback could overwrite the new picture.
      if (!string.IsNullOrEmpty(downloadingPicUrl))
      {
        NetworkTextureManager.Instance.CancelDownTexture(downloadingPicUrl, OnDownloadPic);
      }


      if (!string.IsNullOrEmpty(itemData.StoryPic))
      {

        bool isInCache = false;
        downloadingPicUrl = string.Format("https://media.example/images/note/{0}", itemData.StoryPic);
        // isInCache is passed by reference but not read afterwards.
        NetworkTextureManager.Instance.DownloadTexture(downloadingPicUrl, OnDownloadPic, ref isInCache,false,false);

      }


      bool isHiddenStoryRedPoint = ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().IsRedPoint(itemData.RedPointId);
      Utility.CustomSetActive(ImgRedPoint.gameObject, isHiddenStoryRedPoint);

      // Only the cell whose DataIndex equals the context's selected index gets a clickable play
      // button. Without a context, the button keeps its previous state.
      if (context != null)
      {
        VideoPlayer.Btn_Play.interactable = (context.SelectedIndex == DataIndex);
      }

      // Copies the id so the click handler keeps the id from this fill. isHiddenStoryRedPoint is
      // likewise captured as it was when the content was set.
      var tmpId = itemData.RedPointId;
      VideoPlayer.OnClickPlayAction = () =>
      {
        if (isHiddenStoryRedPoint)
        {

          GameNetHandler.Instance.NetWorkChannel.RedPointHiddenReq(tmpId);
          Utility.CustomSetActive(ImgRedPoint.gameObject, false);
        }
      };
    }

    void OnDownloadPic(string url, bool issuccess, Texture2D texture, Dictionary<string, string> headers)
    {
      if (issuccess && ImgIcon != null)
      {
        ImgIcon.texture = texture;
      }
      // Cleared on both success and failure, which marks that nothing is pending, so OnDestroy and
      // the next fill skip the cancel.
      downloadingPicUrl = string.Empty;
    }



    public override void UpdatePosition(float position)
    {
      currentPosition = position;
      // Plays the scroll state at normalized time position, then zero speed holds that frame. The
      // scroll position therefore picks the pose directly; for example, 0.5 shows the middle of
      // the clip.
      animator.Play(scrollTriggerHash, -1, position);

      //停止滚动动画播放
      animator.speed = 0;
    }

    /// <summary>
    /// Reapplies the last stored position when the cell becomes active again.
    /// </summary>
    void OnEnable() => UpdatePosition(currentPosition);

    void OnPressedCell()
    {
      if (context != null)
        context.OnPressedCell(this);
    }


    public override void UpdateSelect(int index)
    {
      base.UpdateSelect(index);

      // Every cell other than the newly selected one stops its video.
      if (DataIndex != index)
      {
        VideoPlayer.StopVideo();
      }

    }

    void OnDestroy()
    {
      if (!string.IsNullOrEmpty(downloadingPicUrl))
      {
        NetworkTextureManager.Instance.CancelDownTexture(downloadingPicUrl, OnDownloadPic);
      }
    }

  }
}
