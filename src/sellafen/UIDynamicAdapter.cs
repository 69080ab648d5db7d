/*
 * Nudges UI elements on wide screens by an amount that scales with how far the aspect ratio
 * exceeds a lower bound. Awake computes one interpolation factor for the current screen and
 * applies it to every entry in adapterList. Each entry names a target, the property to shift and
 * the full offset. Screens narrower than 1334 pixels, or below the minimum aspect, get no change.
 */
using UnityEngine;
using System.Collections.Generic;


namespace sellafen
{
    public class UIDynamicAdapter : MonoBehaviour
    {
        private const float screenWidth = 1334f;
        private const float screenHeight = 750f;
        //IPhone iphoneType
        private const float maxScreenRate = 2.165f;
        private const float minScreenRate = 1.778f;

        public List<IphonexAdapterInfo> adapterList = new List<IphonexAdapterInfo>();

        void Awake()
        {
            if (null == adapterList || 0 == adapterList.Count)
            {
                return;
            }

            float rate = GetCurDeviceScreenRate();
            if (rate < 0)
            {
                return;
            }
            // Entries are applied in list order, each with the same rate.
            foreach (IphonexAdapterInfo info in adapterList)
            {
                Adapter(info, rate);
            }
        }

        /// <summary>
        /// Maps the aspect linearly, so 1.778 gives 0, 2.165 gives 1 and 1.9715 gives 0.5. Wider
        /// screens give values above 1, since the result is not clamped.
        /// </summary>
        private float GetCurDeviceScreenRate()
        {
            // -1 means no adaptation, and Awake skips all entries on any negative result.
            if(Screen.width < screenWidth)
            {
                return -1;
            }
            float curRate = Screen.width * 1.0f / Screen.height;
            if(curRate < minScreenRate)
            {
                return -1;
            }
            //根据比例进行差值
            return (curRate - minScreenRate)/(maxScreenRate - minScreenRate);
        }

        private void Adapter(IphonexAdapterInfo info, float rate)
        {
            if (info.adapterObj == null)
            {
                return;
            }

            // A value with magnitude under 0.1 (square under 0.01), such as 0, is replaced by 40.
            if(info.adapterValue*info.adapterValue < 0.01f)
            {
                info.adapterValue = 40;
            }

            // Each case adds adapterValue * rate to one property; for example, 40 * 0.5 = 20
            // units.
            switch (info.adapterType)
            {
                case IphonexAdapterType.AdapterRectPosX:
                    // The RectTransform cases skip, without any message, a target that is not a
                    // RectTransform.
                    RectTransform trans = info.adapterObj as RectTransform;
                    if (trans == null)
                    {
                        return;
                    }
                    trans.anchoredPosition = new Vector2(trans.anchoredPosition.x + info.adapterValue * rate, trans.anchoredPosition.y);
                    break;
                case IphonexAdapterType.AdapterRectPosY:
                    RectTransform trans1 = info.adapterObj as RectTransform;
                    if (trans1 == null)
                    {
                        return;
                    }
                    trans1.anchoredPosition = new Vector2(trans1.anchoredPosition.x, trans1.anchoredPosition.y + info.adapterValue * rate);
                    break;
                case IphonexAdapterType.AdapterRectLeft:
                    RectTransform trans2 = info.adapterObj as RectTransform;
                    if (trans2 == null)
                    {
                        return;
                    }
                    trans2.offsetMin = new Vector2(trans2.offsetMin.x + info.adapterValue * rate, trans2.offsetMin.y);
                    break;
                case IphonexAdapterType.AdapterRectRight:
                    RectTransform trans3 = info.adapterObj as RectTransform;
                    if (trans3 == null)
                    {
                        return;
                    }
                    // Right subtracts from offsetMax.x and pulls the right edge inward, while Left
                    // adds to offsetMin.x and pushes the left edge inward.
                    trans3.offsetMax = new Vector2(trans3.offsetMax.x - info.adapterValue * rate, trans3.offsetMax.y);
                    break;
                case IphonexAdapterType.AdapterRectWidth:
                    RectTransform trans4 = info.adapterObj as RectTransform;
                    if (trans4 == null)
                    {
                        return;
                    }
                    trans4.sizeDelta = new Vector2(trans4.sizeDelta.x + info.adapterValue * rate, trans4.sizeDelta.y);
                    break;
                case IphonexAdapterType.AdapterRectHeight:
                    RectTransform trans5 = info.adapterObj as RectTransform;
                    if (trans5 == null)
                    {
                        return;
                    }

                    trans5.sizeDelta = new Vector2(trans5.sizeDelta.x, trans5.sizeDelta.y + info.adapterValue * rate);
                    break;
                case IphonexAdapterType.AdapterTransPosX:
                    // This case needs no RectTransform and shifts localPosition.x directly,
                    // keeping y and z.
                    info.adapterObj.localPosition = new Vector3(info.adapterObj.localPosition.x + info.adapterValue * rate, info.adapterObj.localPosition.y, info.adapterObj.localPosition.z);
                    break;
            }

        }
    }
}
