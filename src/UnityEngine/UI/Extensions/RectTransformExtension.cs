/*
 * Adds switchToRectTransform, which takes the screen point of one RectTransform's world position
 * and returns an anchoredPosition for another RectTransform, with the other's pivot offset
 * removed.
 */
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
    public static class RectTransformExtension
    {
        public static Vector2 switchToRectTransform(this RectTransform from, RectTransform to)
        {
            Vector2 localPoint;
            Vector2 fromPivotDerivedOffset = new Vector2(from.rect.width * from.pivot.x + from.rect.xMin, from.rect.height * from.pivot.y + from.rect.yMin);
            // A null camera maps the world position straight to screen pixels, as for a Screen
            // Space Overlay canvas.
            Vector2 screenP = RectTransformUtility.WorldToScreenPoint(null, from.position);
            screenP += fromPivotDerivedOffset;
            // localPoint is relative to to's pivot; adding to.anchoredPosition moves it into
            // anchored space.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(to, screenP, null, out localPoint);
            Vector2 pivotDerivedOffset = new Vector2(to.rect.width * to.pivot.x + to.rect.xMin, to.rect.height * to.pivot.y + to.rect.yMin);
            return to.anchoredPosition + localPoint - pivotDerivedOffset;
        }
    }
}
