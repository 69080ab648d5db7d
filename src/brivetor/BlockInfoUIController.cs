/*
 * Popup that previews one story block. It shows the block's name and content, positions itself
 * near a world point, clamps its position horizontally inside the canvas, and later shows a
 * downloaded chapter image. Play, or the remote OK key, closes the popup and starts the game
 * either from this block or as a continue, then raises a UI event with the block. Background
 * clicks close it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace brivetor
{
    public class BlockInfoUIController : BasePopupWindowController
    {
        private StoryBlockInfo blockInfo;
        private bool _isContinuePlay;

        public BlockInfoUIController()
        {
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.BlockInfoUIView;
        }

        public override void Init()
        {
            base.Init();

            // The picture stays hidden until DownloadTextureCallback supplies a sprite.
            m_View.GetUINode("m_Pic").SetActive(false);

            // Zoom-on-close is turned off for this popup.
            isPlayZoomInByClose = false;
            _isContinuePlay = false;
        }

        protected override SoundTags MaskSoundTag => SoundTags.CloseButton_Press;
        public override ReciveRemoteCommandLayer ReciveRemoteLayer => ReciveRemoteCommandLayer.Buttom;

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_BGButton"), OnBGBtnClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_PlayButton"), OnPlayBtnClicked, SoundTags.PlayButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_BGButton"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_PlayButton"));
        }

        public void SetBlockInfo(StoryBlockInfo data, Vector3 worldPos, bool isContinuePlay)
        {
            // The flag is stored before the null check, so it is set even when the window closes
            // at once.
            _isContinuePlay = isContinuePlay;
            if (data == null)
            {
                Debug.LogError("blockInfo is null");
                CloseSelf();
                return;
            }

            this.blockInfo = data;
            // Entry 0 fills the name and entry 1 the content; with fewer than two entries both
            // texts keep their previous values.
            if (blockInfo.contentLst.Count >= 2)
            {
                m_View.GetUINodeText("m_NameText").text = blockInfo.contentLst[0].content;
                m_View.GetUINodeText("m_ContentText").text = blockInfo.contentLst[1].content;
            }

            SetWindowPos(worldPos);
            UploadBG(blockInfo.ChapterImage);
        }

        private void SetWindowPos(Vector3 worldPos)
        {
            GameObject window = m_View.GetUINode("m_Root");
            RectTransform windowRectTrans = window.GetComponent<RectTransform>();
            RectTransform canvasRectTrans = m_View.GetComponent<RectTransform>();
            // The window keeps its own z, so only x and y come from the world point.
            worldPos.z = window.transform.position.z;
            window.transform.position = worldPos;
            Vector3 pos = window.transform.localPosition;

            // The window is kept at least 80 units inside each canvas edge. For example, a canvas
            // 1920 wide gives maxX = 880; a window with rect xMin -200 and xMax 200 at x = 800 has
            // curMaxX = 1000, so x moves left by 120 to 680.
            float maxX = canvasRectTrans.rect.width / 2 - 80;
            float minX = -maxX;

            float curMinX = pos.x + windowRectTrans.rect.xMin;
            float curMaxX = pos.x + windowRectTrans.rect.xMax;
            if (curMinX < minX)
            {
                pos.x += (minX - curMinX);
            }
            if (curMaxX > maxX)
            {
                pos.x -= (curMaxX - maxX);
            }
            window.transform.localPosition = pos;
        }

        private void OnCloseBtnClicked(GameObject obj)
        {
            CloseSelf();
        }

        private void OnBGBtnClicked(GameObject obj)
        {
            CloseSelf();
        }

        private void OnPlayBtnClicked(GameObject obj)
        {
            // Nothing happens unless the current scene is a MainUIScene; the popup closes before
            // the game starts.
            MainUIScene mainUIScene = GetUIScene() as MainUIScene;
            if (mainUIScene != null)
            {
                CloseSelf();
                if (_isContinuePlay)
                {
                    // Continuing passes an empty id, while a new start passes this block's id.
                    mainUIScene.MainUIViewController.StartGame(string.Empty);
                }
                else
                {
                    mainUIScene.MainUIViewController.StartGame(blockInfo.id);
                }
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEvent.EventUserClickOnStoryBlacklItemPreview, blockInfo);
            }
        }

        public void UploadBG(string imageName)
        {
            if (imageName == null || imageName.Length == 0)
            {
                return;
            }

            imageName = imageName.Replace("jd", "tc");
            // The adjusted name is formatted into the BlockInfoURL template, and the result
            // arrives through DownloadTextureCallback.
            string url = string.Format(StoryLineDataStore.BlockInfoURL, imageName);
            bool isUseDefaultTexture = false;
            NetworkTextureManager.Instance.DownloadTexture(url, new NetworkTextureManager.DownloadTextureCallback(DownloadTextureCallback), ref isUseDefaultTexture, true);
        }

        private void DownloadTextureCallback(string url, bool isSuccess, Texture2D texture, Dictionary<string, string> call = null)
        {
            // Only a successful download with a non-null texture changes the UI; the view, node
            // and Image are each null-checked before the sprite is set and the picture is shown.
            if (isSuccess)
            {
                if (texture != null)
                {
                    texture.wrapMode = TextureWrapMode.Clamp;

                    // The sprite covers the whole texture with a centered pivot.
                    var m_Sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));

                    if (m_View != null)
                    {
                        var go = m_View.GetUINode("m_Pic");
                        if (go != null)
                        {
                            var image = go.GetComponent<Image>();
                            if (image != null)
                            {
                                Utility.SetImageSprite(image, m_Sprite, null);

                                image.gameObject.SetActive(true);
                            }
                        }
                    }
                }
            }
        }

        public override void RemoteCommand(RemoteControlData controlData)
        {
            // The remote OK key acts like the Play button, and every other key falls through to
            // the base handling.
            if(controlData.Event == RemoteKeyEvent.Ok)
            {
                OnPlayBtnClicked(null);
            }
            else
            {
                base.RemoteCommand(controlData);
            }
        }
    }
}
