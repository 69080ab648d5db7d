/*
 * Contract for a media player that is driven by three parameterless void calls.
 */
#pragma warning disable 1591

using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaPlayer
    {
        void OnEnable();
        void Update();
        void Render();
    }
}
#pragma warning restore 1591
