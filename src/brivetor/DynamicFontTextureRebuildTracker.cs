using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// Marks every Text dirty so its glyphs are rebuilt after the dynamic font texture changed.
    /// </summary>
    public class DynamicFontTextureRebuildTracker
    {
        public static DynamicFontTextureRebuildTracker m_Instance = new DynamicFontTextureRebuildTracker();

        public void RebuildFont()
        {
            Text[] texts = Object.FindObjectsOfType<Text>();
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i].SetAllDirty();
            }
        }
    }
}
