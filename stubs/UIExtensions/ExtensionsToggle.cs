// Stands in for the UI Extensions toggle and toggle group: one toggle of a group is on, and the group reports each change.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Turning a toggle on notifies its group: the Group field, or else the nearest ancestor group.
    /// The group then switches every other toggle below its own object off and raises
    /// onToggleGroupChanged with true. Turning a toggle off notifies nobody.
    /// </summary>
    public class ExtensionsToggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public ExtensionsToggleGroup Group;
        bool isOn;

        public bool IsOn
        {
            get { return isOn; }
            set
            {
                if (isOn == value) return;
                isOn = value;
                ExtensionsToggleGroup g = FindGroup();
                if (value && g != null) g.NotifyToggleOn(this);
            }
        }

        /// <summary>
        /// A toggle in a group stays on when clicked again.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && interactable) IsOn = FindGroup() != null || !IsOn;
        }

        public void OnSubmit(BaseEventData eventData)
        {
            OnPointerClick(null);
        }

        ExtensionsToggleGroup FindGroup()
        {
            if (Group != null) return Group;
            for (Transform p = transform.parent; p != null; p = p.parent)
            {
                ExtensionsToggleGroup g = p.GetComponent<ExtensionsToggleGroup>();
                if (g != null) return g;
            }
            return null;
        }
    }

    public class ExtensionsToggleGroup : UIBehaviour
    {
        [Serializable] public class ToggleGroupEvent : UnityEvent<bool> { }

        public ToggleGroupEvent onToggleGroupChanged = new ToggleGroupEvent();
        public ExtensionsToggle SelectedToggle { get; private set; }

        internal void NotifyToggleOn(ExtensionsToggle toggle)
        {
            SelectedToggle = toggle;
            foreach (ExtensionsToggle t in GetComponentsInChildren<ExtensionsToggle>(true))
                if (t != toggle) t.IsOn = false;
            onToggleGroupChanged.Invoke(true);
        }
    }
}
