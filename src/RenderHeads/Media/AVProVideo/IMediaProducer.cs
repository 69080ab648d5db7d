/*
 * Contract for getting a producer's textures by index, along with the frame count, timestamp,
 * whether a vertical flip is needed and the YpCbCr colour matrix.
 */
#pragma warning disable 1591

using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
	public interface IMediaProducer
	{
		int GetTextureCount();
		Texture GetTexture(int index = 0);
		int GetTextureFrameCount();
		bool SupportsTextureFrameCount();
		long GetTextureTimeStamp();
		bool RequiresVerticalFlip();
        Matrix4x4 GetYpCbCrTransform();
    }
}
#pragma warning restore 1591
