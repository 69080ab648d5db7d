/*
 * Swaps the RawImage's texture to the entry of m_textureArray at an index, ignoring indexes past
 * the end and null slots.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(RawImage))]
public class RawImageToggle : MonoBehaviour
{
    public Texture[] m_textureArray;
    RawImage m_rawImage;
    void Awake()
    {
        m_rawImage = GetComponent<RawImage>();
    }

    public void SetRawImageToggle(int index)
    {
        if (m_textureArray.Length <= index)
        {
            return;
        }
        if (m_textureArray[index] == null)
        {
            return;
        }
        m_rawImage.texture = m_textureArray[index];
    }
}
