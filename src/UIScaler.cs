/*
 * Sets the parent canvas's scale factor from the current screen resolution, measured against a
 * 1334 by 750 reference layout, and widens this RectTransform on screens wider than that ratio.
 */
using UnityEngine;

public class UIScaler : MonoBehaviour
{
    /// <summary>
    /// Written in Start; the local variable also named scale shadows this field, which is why the
    /// assignment is written as UIScaler.scale.
    /// </summary>
    static public Vector3 scale = Vector3.one;

    public GameObject canvas;



    void Start () 
	{
        if (canvas == null && gameObject.GetComponentInParent<Canvas>() != null)
        {
            canvas = gameObject.GetComponentInParent<Canvas>().gameObject;
        }

        if (canvas != null)
        {
            float scaleWidth = Screen.currentResolution.width;
            float scaleHeight = Screen.currentResolution.height;

            float scaleX = scaleWidth / 1334f;
            float scaleY = scaleHeight / 750f;

            float scaleXY = scaleHeight/scaleWidth;
            float standardXY = 750f / 1334f;

            // The smaller ratio makes the reference layout fit; at 2436 by 1125, scaleX is about
            // 1.83 and scaleY is 1.5, so scale is 1.5.
            float scale = 0;
            if (scaleY < scaleX)
                scale = scaleY;
            else
                scale = scaleX;
            
            //1920,1080屏幕划分比例和750/1334一致，所以画布需要调整
            if (scaleXY < standardXY)
            {
                // Reached only on wider screens: 1125/2436 ≈ 0.46 is below ≈ 0.56, so the width
                // becomes 2436 / 1.5 = 1624.
                RectTransform r = GetComponent<RectTransform>();
                r.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal ,scaleWidth / scale);
            }

            UIScaler.scale = new Vector3(scale, scale, scale);

            Canvas c = canvas.GetComponent<Canvas>();
            c.scaleFactor = scale;
        }
    }

    void InitLogButton()
    {
    }
}
