/*
 * Plain data holder that pairs a font with a UI text component.
 */
using UnityEngine;
using UnityEngine.UI;

    public class RebuildFontData
    {
        public Font font;
        public Text text;
    }
