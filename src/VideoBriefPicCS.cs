/*
 * Downloads thumbnail textures by URL, caches them under keys chosen by the caller, and shows a
 * cached one on a RawImage together with two mask objects. RequestPicture starts the LoadHttp
 * coroutine, which polls the request, keeps the texture on success and passes the context to
 * OnWwwOk, which files it in briefCtxDic. ShowBrief later reads that dictionary by key to size and
 * show the image, or hides it. FreeTexture and ClearArray release cached textures, and the static
 * inst is set in Awake and set to null in OnDestroy.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

///-----------------------------------------
/// 微视，点击视频的缩略图
///-----------------------------------------

/// <summary>
/// 缩略图缓存
/// </summary>
public class BriefPictureContext
{
    /// <summary>
    /// Stays null until a download succeeds, and FreeTexture sets it back to null.
    /// </summary>
    public Texture tex;
    public string url = string.Empty;
    public string key = string.Empty;
}

/// <summary>
/// 缩略图信息
/// </summary>
public class BriefUrlInfo
{
    /// <summary>
    /// The three strings travel together because StartCoroutine called with a method name passes
    /// only a single argument.
    /// </summary>
    public string openid = string.Empty;
    public string token = string.Empty;
    public string url = string.Empty;

}

public class VideoBriefPicCS : MonoBehaviour
{

    public static VideoBriefPicCS inst = null;

    [NoToJsAttr]
    public RawImage img = null;     // 缩略图

    [NoToJsAttr]
    public GameObject mask = null;      // 蒙版

    [NoToJsAttr]
    public GameObject cuteMask = null;      // 镂空遮罩

    
    /// <summary>
    /// Holds an entry for every finished download, failed ones included, keyed by the key passed to
    /// RequestPicture.
    /// </summary>
    private Dictionary<string, BriefPictureContext> briefCtxDic = new Dictionary<string, BriefPictureContext>();

    [NoToJsAttr]
	void Start()
    {
        if (img == null)
        {
            img = GetComponent<RawImage>();
        }
	}

    void Awake() { inst = this; }
    void OnDestroy() { inst = null; }

    /// <summary>
    /// 图片
    /// </summary>
    /// <param name="ctx"></param>
    /// <returns></returns>
    [NoToJsAttr]
    IEnumerator LoadHttp(BriefPictureContext ctx)
    {
        string url = ctx.url;

        WWW www = new WWW(url);

        // Polled every 0.05 seconds rather than yielding the request itself.
        while (!www.isDone)
        {
            yield return new WaitForSeconds(0.05f);
        }

        // A null or empty error counts as success, and only then is the texture taken.
        if (www.error == null || www.error.Length < 1)
        {
            Texture tex = www.texture;
            ctx.tex = tex;
        }

        // Also called on failure, so the key is still cached, with a null texture.
        OnWwwOk(ctx, www.error);
        www.Dispose();
    }

    /// <summary>
    /// 请求缩略图
    /// </summary>
    /// <param name="url"></param>
    /// <param name="key"></param>
    public void RequestPicture(string url, string key)
    {
        // Only finished downloads are in the dictionary, so two calls with one key before the
        // first finishes start two downloads, and the later one to finish logs the duplicate-key
        // error and is dropped.
        if (!briefCtxDic.ContainsKey(key))
        {
            BriefPictureContext ctx = new BriefPictureContext();
            ctx.url = url;
            ctx.key = key;
            // Started by method name, so renaming LoadHttp stops this call from finding the
            // coroutine.
            StartCoroutine("LoadHttp", ctx);
        }
    }
    [NoToJsAttr]
    private void OnWwwOk(BriefPictureContext ctx, string error)
    {
        if (error == null) { error = string.Empty; }

        if (briefCtxDic.ContainsKey(ctx.key) == false)
        {
            briefCtxDic.Add(ctx.key, ctx);
        }
        else
        {
            Debug.LogError("缩略图，存在相同的key");
        }

    }
    /// <summary>
    /// 显示缩略图
    /// </summary>
    /// <param name="key"></param>
    /// <param name="u"></param>
    /// <param name="v"></param>
    /// <param name="w"></param>
    /// <param name="h"></param>
    /// <param name="pw"></param>
    /// <param name="ph"></param>
    public void ShowBrief(string key, float u, float v, float w, float h, float pw, float ph)
    {
        if (briefCtxDic.ContainsKey(key))
        {
            BriefPictureContext bpc = briefCtxDic[key];

            Texture ctx_tex = bpc.tex;

            if (ctx_tex != this.img.texture)
            {
                this.img.texture = ctx_tex;
            }

            if (this.img.gameObject.activeSelf == false)
            {
                this.cuteMask.SetActive(true);

                this.img.gameObject.SetActive(true);

                this.mask.SetActive(true);
            }
         
            // The box is always 324 wide and keeps the pw:ph ratio; with pw 1280 and ph 720 the
            // height is 324 × 0.5625 = 182.25. A zero pw makes the float division give infinity or
            // NaN.
            float allowSize = 324f;
            float rate = ph / pw;
            float resultSize = allowSize * rate;
            
            RectTransform maskRectTrans = this.cuteMask.GetComponent<RectTransform>();
            maskRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, allowSize);
            maskRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, resultSize);

            RectTransform imageRectTrans = this.img.GetComponent<RectTransform>();
            imageRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, allowSize);
            imageRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, resultSize);

            // u, v, w and h choose the shown part of the texture in normalized coordinates, so 0,
            // 0, 1, 1 shows all of it.
            Rect r = new Rect(u,v,w,h);
            img.uvRect = r;
        }
        else
        {
            // A key that was never requested, or was removed by ClearArray, hides the image and
            // both masks.
            this.cuteMask.SetActive(false);

            this.img.gameObject.SetActive(false);

            this.mask.SetActive(false);
        }
    }


    /// <summary>
    /// 获取缩略图信息
    /// </summary>
    /// <param name="url"></param>
    /// <param name="openid"></param>
    /// <param name="token"></param>
    public void RequestBriefInfo(string url, string openid, string token)
    {
        BriefUrlInfo info = new BriefUrlInfo();
        info.url = url;
        info.openid = openid;
        info.token = token;

        // Started by name with a single argument, which is why the three values are packed into a
        // BriefUrlInfo.
        StartCoroutine("RequestBriefInfoCor",info);
    }

    

    IEnumerator RequestBriefInfoCor(BriefUrlInfo info)
    {
        string url = info.url;
        string openID = info.openid;
        string token = info.token;

        Dictionary<string, string> headers = new Dictionary<string, string>();

        // With openid A and token B, the header value is openid=A;access_token=B;.
        string cookieString = "openid=" + openID + ";access_token=" + token + ";";
        headers.Add("Cookie", cookieString);

        WWW www = new WWW(url, null, headers);

        while (!www.isDone)
        {
            yield return new WaitForSeconds(0.05f);
        }

        www.Dispose();
    }

    #region WithToJS
    [NoToJsAttr]
    public void SetImgActive(bool val)
    {
        cuteMask.SetActive(val);
        img.gameObject.SetActive(val);
        mask.SetActive(val);
    }
    /// <summary>
    /// 释放图片
    /// </summary>
    /// <param name="key"></param>
    public void FreeTexture(string key)
    {
        // The entry stays after its texture is destroyed, so RequestPicture will not download this
        // key again, and ShowBrief shows the image with no texture.
        if (briefCtxDic.ContainsKey(key))
        {
            BriefPictureContext brf = briefCtxDic[key];
            Destroy(brf.tex);
            brf.tex = null;
        }
    }

    /// <summary>
    /// 释放纹理
    /// </summary>
    public void ClearArray()
    {
        foreach (KeyValuePair<string, BriefPictureContext> kv in briefCtxDic)
        {
            if (kv.Value.tex != null)
            {
                Destroy(kv.Value.tex);
            }
        }
        // Emptying the dictionary lets later RequestPicture calls fetch the same keys again.
        briefCtxDic.Clear();
    }
    #endregion
}
