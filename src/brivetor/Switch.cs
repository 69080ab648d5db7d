using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// On/off switch of the setting screen; it behaves as a Toggle.
    /// </summary>
    public class Switch : Toggle
    {
    }
}
