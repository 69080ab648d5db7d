/*
 * Renders selected UI canvases alone through the attached camera and hands back a cropped, resized
 * snapshot. Capture moves each canvas onto the "Capture" layer and makes it active. It limits the
 * camera to that layer, renders the whole screen into a temporary render texture, reads a
 * rectangle given in canvas reference units, and bilinearly scales it to the output size. The
 * camera target, active render texture, culling mask, and each canvas's layer and active flag are
 * restored before the callback receives the texture.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Camera))]
public class CaptureObjects : MonoBehaviour
{
    Camera RenderCamera;
    public CanvasScaler RootCanvasScaler;

    void Awake()
    {
        RenderCamera = GetComponent<Camera>();
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
        }
    }

    //哪个Canvas，捕获完之后的回调，捕获的区域，输出的宽度大小
    //返回一个Texture2D
    public void Capture(List<Canvas> canvasList, System.Action<Texture2D> cb, Rect capterRect, float outResWidth = 1138, float outResHeight = 640)
    {
        if (RootCanvasScaler == null)
        {
            Debug.LogError("RootCanvasScaler is null");
            return;
        }

        // Holds each canvas's original layer and active flag until the render is done; listing the
        // same canvas twice makes Dictionary.Add throw.
        Dictionary<Canvas, int> retDic = new Dictionary<Canvas, int>();
        Dictionary<Canvas, bool> retDic2 = new Dictionary<Canvas, bool>();

        foreach (var item in canvasList)
        {
            retDic2.Add(item, item.gameObject.activeSelf);
            retDic.Add(item, item.gameObject.layer);
            item.gameObject.layer = LayerMask.NameToLayer("Capture");
            item.gameObject.SetActive(true);
        }

        int previousLayermask = RenderCamera.cullingMask;
        // Only objects on the "Capture" layer are drawn, so the project must define a layer with
        // that name.
        RenderCamera.cullingMask = 1 << LayerMask.NameToLayer("Capture");

        float refrecenW = RootCanvasScaler.referenceResolution.x;
        float refrecenH = RootCanvasScaler.referenceResolution.y;
        float deviceW = Screen.width;
        float deviceH = Screen.height;

        float matchScale = 1;
        float pixelStartX = 0;
        float pixelStartY = 0;
        float capterW = 0;
        float capterH = 0;

        //计算缩放的比值
        if (RootCanvasScaler.matchWidthOrHeight == 0)
        {
            // Only a match value of exactly 0 scales by width; any other value, including a blend
            // such as 0.5, uses the height ratio.
            matchScale = deviceW / refrecenW;
        }
        else
        {
            matchScale = deviceH / refrecenH;
        }

        capterW = capterRect.width * matchScale;
        capterH = capterRect.height * matchScale;

        // Centres the reference area on screen, then offsets it by the rect's minimum corner. For
        // example, reference 1280x720 on a 1920x1080 screen gives scale 1.5, so a rect at (100,50)
        // sized 400x200 reads 600x300 pixels starting at (150,75). Negative starts clamp to 0.
        pixelStartX = Mathf.Max(((deviceW - refrecenW * matchScale) * 0.5f) + capterRect.xMin * matchScale, 0);
        pixelStartY = Mathf.Max(((deviceH - refrecenH * matchScale) * 0.5f) + capterRect.yMin * matchScale, 0);

        RenderTexture tempRT = RenderTexture.GetTemporary((int)deviceW, (int)deviceH, 0);

        RenderCamera.targetTexture = tempRT;
        RenderCamera.Render();

        RenderTexture cache = RenderTexture.active;
        RenderTexture.active = tempRT;

        Texture2D tex = new Texture2D((int)capterW, (int)capterH, TextureFormat.RGB24, false);
        // ReadPixels reads from RenderTexture.active, which is why tempRT was made active just
        // above.
        tex.ReadPixels(new Rect(pixelStartX, pixelStartY, capterW, capterH), 0, 0);
        tex.Apply();

        Texture2D outTex = new Texture2D((int)outResWidth, (int)outResHeight, TextureFormat.RGB24, false);

        for (int j = 0; j < outResHeight; ++j)
        {
            for (int i = 0; i < outResWidth; ++i)
            {
                // Normalized coordinates make any output size stretch over the whole crop.
                outTex.SetPixel(i, j, tex.GetPixelBilinear(i / outResWidth, j / outResHeight));
            }
        }
        outTex.Apply();

        Object.Destroy(tex);
        RenderCamera.targetTexture = null;
        RenderTexture.active = cache;
        RenderTexture.ReleaseTemporary(tempRT);
        RenderCamera.cullingMask = previousLayermask;

        foreach (var item in canvasList)
        {
            item.gameObject.layer = retDic[item];
            item.gameObject.SetActive(retDic2[item]);
        }

        if (cb != null)
        {
            // The callback receives outTex, and nothing here destroys it.
            cb(outTex);
        }
    }
}
