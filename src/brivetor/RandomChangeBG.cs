using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// Background image that shows one of its sprites, picked at random.
    /// </summary>
    public class RandomChangeBG : MonoBehaviour
    {
        public Sprite[] m_BgSprites;

        public void RandomChangeBg()
        {
            Image image = GetComponent<Image>();
            if (image == null || m_BgSprites == null || m_BgSprites.Length == 0)
            {
                return;
            }
            image.sprite = m_BgSprites[Random.Range(0, m_BgSprites.Length)];
        }
    }
}
