// Stands in for the UI Extensions VR input module: the cursor position and pointer events sent to what the cursor touches.
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    public static class VRInputModule
    {
        public static Vector3 cursorPosition;

        public static void PointerEnter(GameObject obj)
        {
            ExecuteEvents.Execute(obj, new PointerEventData(EventSystem.current), ExecuteEvents.pointerEnterHandler);
        }

        public static void PointerExit(GameObject obj)
        {
            ExecuteEvents.Execute(obj, new PointerEventData(EventSystem.current), ExecuteEvents.pointerExitHandler);
        }

        public static void PointerSubmit(GameObject obj)
        {
            ExecuteEvents.Execute(obj, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        }
    }
}
