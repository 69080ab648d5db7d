/*
 * Fills the Text on this object with copies of m_contentChar until it is about as wide as the
 * first m_length characters of m_targetText. The size is computed once at Start, and any exception
 * is logged rather than thrown.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class UIUnderLine : MonoBehaviour
{
    public Text m_targetText;

    private Text m_text;
    public int m_length;
    public string m_contentChar = "_";

    void Awake()
    {
        m_text = GetComponent<Text>();
    }

    // Use this for initialization
    void Start()
    {
        try
        {
            this.ResizeUnderLineLength(m_targetText, m_text);
        }
        catch (System.Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
    }

    private void ResizeUnderLineLength(Text txt, Text underLine)
    {
        // 设置下划线文本的显示
        underLine.text = m_contentChar;
        // The width of a single underline character is measured first; it is the unit for the
        // count below.
        float underLineOneCharWidth = underLine.preferredWidth;
        string curtxt = string.Empty;
        // Clamping overwrites the m_length field itself, so the shorter length sticks.
        if (txt.text.Length < m_length)
            m_length = txt.text.Length;
        curtxt = txt.text.Substring(0, m_length);
        TextGenerationSettings generationSettingsWithPivot = txt.GetGenerationSettings(Vector2.zero); 
        // Dividing by pixelsPerUnit brings the generator's width into the same units as
        // preferredWidth. Example: a width of 123 and a character width of 10 round to 12
        // characters.
        float curtxtWidth = txt.cachedTextGeneratorForLayout.GetPreferredWidth(curtxt, generationSettingsWithPivot) / txt.pixelsPerUnit;
        int needDrawUnderLineCount = Mathf.RoundToInt(curtxtWidth / underLineOneCharWidth);
        // The loop starts at 1 because one character was already written above.
        for (int i = 1; i < needDrawUnderLineCount; ++i)
        {
            underLine.text += m_contentChar;
        }
    }
}
