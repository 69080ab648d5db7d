using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// Button that is moved and scaled while selected; SetDefaultPos puts it back.
    /// </summary>
    public class ButtonSelectScale : MonoBehaviour
    {
        private Vector3 m_DefaultPos;
        private Vector3 m_DefaultScale = Vector3.one;

        void Awake()
        {
            m_DefaultPos = transform.localPosition;
            m_DefaultScale = transform.localScale;
        }

        public void SetDefaultPos()
        {
            transform.localPosition = m_DefaultPos;
            transform.localScale = m_DefaultScale;
        }
    }
}
