/*
 * Shows a preview thumbnail for the point the user drags to on the video progress bar.
 * StartLoadSmallPic destroys previously cached textures, releases their network references and
 * requests every small thumbnail. OnDownloadPic files each successful download by URL. SeekPostion
 * turns the bar position into a play time, asks the video data store which big and small sheet
 * cells cover it, and shows the big one if cached. Otherwise it falls back to the small one and
 * starts the big download once. SetThunmTexture scales and shifts the image so the chosen cell
 * fills the fixed frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using brivetor;
/// <summary>
/// 搜寻视频拖动进度条看到的缩略图
/// </summary>
public class VideoThumbUI : MonoBehaviour {

	public RawImage Img_Pic;

	// 整个视频的图片缓存
	private Dictionary<string, Texture2D> thumbTextures = new Dictionary<string, Texture2D>();

	// 正在下载的图片
	private List<string> downloadingTextures = new List<string>();

	public void StartLoadSmallPic()
	{
		// Textures are destroyed and their references released before the dictionaries are
		// cleared, so nothing cached survives into the new load.
		foreach(var t in thumbTextures)
		{
			Destroy(t.Value);
			NetworkTextureManager.Instance.RemoveReference(t.Key);
		}
		downloadingTextures.Clear();
		thumbTextures.Clear();
		ResourcesMgr.Gc(false);
		List<string> allSmallPics = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().GetSmallThumbPics();
		foreach (string picUrl in allSmallPics)
		{
			bool is304 = false;
			NetworkTextureManager.Instance.DownloadTexture(picUrl, OnDownloadPic, ref is304, false, false);
		}
	}

	void OnDownloadPic(string url, bool issuccess, Texture2D texture, Dictionary<string, string> headers)
	{
        if (issuccess)
        {
            // A repeated URL replaces the stored texture instead of throwing on a duplicate key.
            if (!thumbTextures.ContainsKey(url))
            {
                thumbTextures.Add(url, texture);
            }
            else
            {
                thumbTextures[url] = texture;
            }
        }
    }

	/// <summary>
	/// 滑动时更新图片
	/// </summary>
	/// <param name="postion">Postion.</param>
	public void SeekPostion(float postion)
	{
		VideoDataStore datastore = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>();
		// Maps the 0..1 bar position to milliseconds, shifted back by 1%. For example, 0.5 on a
		// 60000 ms total gives 0.49 × 60000 = 29400. Positions under 0.01 clamp to 0.
		float millisecond = Mathf.Clamp01(postion - 0.01f) * datastore.ProgressTotalDuration;
		VideoDataStore.ThumbPicPositionGroupData picData = datastore.GetThumbPositionGroup(datastore.GetCurPlayNodeId(millisecond), datastore.GetCurNodeAbsoluteTime(millisecond));
		if (picData == null || picData.BigPosition == null || picData.SmallPosition == null)
		{
			return;
		}

		//优先从缓存里面读取
		Texture2D texture;
		string url = picData.BigPosition.Url;
		if (thumbTextures.TryGetValue(url, out texture))
		{
			SetThunmTexture(texture, picData.BigPosition);
		}
		else
		{
			if(thumbTextures.TryGetValue(picData.SmallPosition.Url, out texture))
			{
				SetThunmTexture(texture, picData.SmallPosition);
			}

			//没有正在下载，就进行下载
			if (!downloadingTextures.Contains(url))
			{
				bool is304 = false;
				NetworkTextureManager.Instance.DownloadTexture(url, OnDownloadPic, ref is304, false, false);
				// URLs are removed from this list only in StartLoadSmallPic, so each big URL is
				// requested at most once per load cycle.
				downloadingTextures.Add(url);
			}
		}
	}

	void SetThunmTexture(Texture2D texture, VideoDataStore.ThumbPicPositionData picDataBigPosition)
	{
		if (texture != null)
		{
			Img_Pic.texture = texture;
            const float textureWidth = 324;
            const float textureHeight = 184;

            //根据数据表提供的规格重新设置大小和 UV 信息
            float m = textureWidth / picDataBigPosition.Width;
			float n = textureHeight / picDataBigPosition.Height;
			Img_Pic.rectTransform.sizeDelta = new Vector2(texture.width * m, texture.height * n);//缩放

            // Shifts the sheet so the selected cell sits at the origin. With PosX 3, Width 162 and
            // m 2, posX is −972, moving three cells left.
            float posX = picDataBigPosition.PosX * -picDataBigPosition.Width * m;
            float posY = picDataBigPosition.PosY * picDataBigPosition.Height * n;
            Img_Pic.rectTransform.anchoredPosition = new Vector3(posX, posY); //偏移
		}
	}
}
