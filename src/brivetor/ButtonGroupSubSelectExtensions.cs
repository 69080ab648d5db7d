using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// A button of a group: the buttons with this component under one parent. A click selects it
    /// and deselects the others; a click on the selected one deselects it.
    /// </summary>
    public class ButtonGroupSubSelectExtensions : MonoBehaviour
    {
        public Action<GameObject> OnSelectAction;
        public Action<GameObject> OnDeSelectAction;

        private bool m_IsSelected;

        void Start()
        {
            Button button = GetComponent<Button>();
            if (button != null)
            {
                button.onClick.AddListener(OnClick);
            }
        }

        private void OnClick()
        {
            if (m_IsSelected)
            {
                SetSelected(false);
                return;
            }

            if (transform.parent != null)
            {
                ButtonGroupSubSelectExtensions[] group = transform.parent.GetComponentsInChildren<ButtonGroupSubSelectExtensions>(true);
                for (int i = 0; i < group.Length; i++)
                {
                    if (group[i] != this && group[i].transform.parent == transform.parent && group[i].m_IsSelected)
                    {
                        group[i].SetSelected(false);
                    }
                }
            }
            SetSelected(true);
        }

        private void SetSelected(bool selected)
        {
            m_IsSelected = selected;
            Action<GameObject> action = selected ? OnSelectAction : OnDeSelectAction;
            if (action != null)
            {
                action(gameObject);
            }
        }
    }
}
