/*
 * A popup window for the end cover view that closes itself when the remote sends OK or Back. Mask
 * clicks and parameters passed through SetParas are ignored.
 */
using UnityEngine;

using brivetor;

public class GeEndCoverUIController : BasePopupWindowController
{
    public GeEndCoverUIController()
    { }

    public override EAssetID GetViewAssetId()
    {
        return EAssetID.GeEndCoverUIView;
    }

    protected override SoundTags CloseSoundTag
    {
        get { return SoundTags.UI_back; }
    }

    protected override void RegisterDelegates()
    {
        base.RegisterDelegates();
    }

    // 反注册监听回调
    protected override void UnRegisterDelegates()
    {
        base.UnRegisterDelegates();
    }

    public override void Init()
    {
        base.Init();

    }

    public override void OnShow()
    {
        base.OnShow();
    }

    /// <summary>
    /// Reports Top as the remote input layer. RemoteCommand closes the window only when this is not
    /// Base, so with Top both OK and Back close it.
    /// </summary>
    public override ReciveRemoteCommandLayer ReciveRemoteLayer
    {
        get { return ReciveRemoteCommandLayer.Top; }
    }

    public override void SetParas(object paras)
    {
        
    }
    /// <summary>
    /// Left empty, so clicking the background mask does nothing here.
    /// </summary>
    protected override void OnBtnMaskClick(GameObject obj = null)
    {

    }

    /// <summary>
    /// Remote events other than OK and Back fall through without effect.
    /// </summary>
    public override void RemoteCommand(RemoteControlData controlData)
    {
        if (controlData.Event == RemoteKeyEvent.Ok)
        {
            if (ReciveRemoteLayer != ReciveRemoteCommandLayer.Base)
            {
                CloseSelf();
            }
        }
        else if (controlData.Event == RemoteKeyEvent.Back)
        {
            if (ReciveRemoteLayer != ReciveRemoteCommandLayer.Base)
            {
                CloseSelf();
            }
        }
    }
}
