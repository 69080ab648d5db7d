/*
 * Names the seven colour values a picker works with: R, G, B, A, hue, saturation and value.
 */
namespace UnityEngine.UI.Extensions.ColorPicker
{
	public enum ColorValues
	{
		R,
		G,
		B,
		A,
		Hue,
		Saturation,
		Value
	}
} // end namespace
