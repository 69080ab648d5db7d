// Stands in for the AVPro-style UGUI video display component (nothing is drawn).
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public class DisplayUGUI : MonoBehaviour
    {
    }
}
