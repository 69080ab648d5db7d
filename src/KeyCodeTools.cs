/*
 * Shows the key code of the latest key press as a large green label near the top-left corner,
 * redrawn on every GUI pass.
 */
using UnityEngine;

public class KeyCodeTools : MonoBehaviour
{
    string msg = string.Empty;

    void OnGUI()
    {
        if (Input.anyKeyDown)
        {
            Event e = Event.current;
            if (e.isKey)
            {
                msg = "按下的键值：" + e.keyCode;
            }
        }
        GUI.Label(new Rect(25, 25, 1000, 50), string.Format("<color=#00ff00><size=30>{0}</size></color>", msg));
    }
}
