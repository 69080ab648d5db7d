// Stands in for part of the Unity engine: UnityEngine.UI components as data holders with their events; nothing is drawn.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public Color color = Color.white;
        Material m_material;
        /// <summary>
        /// A null material gives a new Material, made once and kept, in this stub; Unity's Graphic
        /// gives its default material instead.
        /// </summary>
        public Material material { get { return m_material ?? (m_material = new Material()); } set { m_material = value; } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        /// <summary>
        /// Both dirty calls do nothing here; in Unity they queue the graphic for a layout or mesh
        /// rebuild.
        /// </summary>
        public virtual void SetAllDirty() { }
        public virtual void SetVerticesDirty() { }
        protected virtual void OnPopulateMesh(VertexHelper vh) { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        public TextAnchor alignment;
        // One line of text, sized as TextGenerator measures it.
        public float preferredWidth { get { return TextGenerator.Width(text, fontSize); } }
        /// <summary>
        /// The height is just the font size and pixels per unit is fixed at 1 in this stub; Unity
        /// measures the generated text and takes the scale from the canvas.
        /// </summary>
        public float preferredHeight { get { return fontSize; } }
        public float pixelsPerUnit { get { return 1f; } }
        /// <summary>
        /// A new generator on each call here, where Unity keeps one cached.
        /// </summary>
        public TextGenerator cachedTextGeneratorForLayout { get { return new TextGenerator(); } }
        public TextGenerationSettings GetGenerationSettings(Vector2 extents) { return new TextGenerationSettings { fontSize = fontSize }; }
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture;
        public Rect uvRect = new Rect(0, 0, 1, 1);
    }

    public struct SpriteState { public Sprite pressedSprite; }

    public struct Navigation
    {
        public enum Mode { None, Horizontal, Vertical, Automatic, Explicit }
        public Mode mode;
        public Selectable selectOnUp, selectOnDown, selectOnLeft, selectOnRight;
    }

    public class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        public Transition transition = Transition.ColorTint;
        public Navigation navigation = new Navigation { mode = Navigation.Mode.Automatic };
        public SpriteState spriteState;
        public bool interactable = true;

        public virtual bool IsInteractable() { return interactable; }
        public virtual void Select() { if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject); }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null) Select();
        }

        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable next = FindSelectableOn(eventData.moveDir);
            if (next != null && next.IsActive()) next.Select();
        }

        public Selectable FindSelectableOn(MoveDirection dir)
        {
            bool horizontal = dir == MoveDirection.Left || dir == MoveDirection.Right;
            switch (navigation.mode)
            {
                case Navigation.Mode.Explicit:
                    return dir == MoveDirection.Left ? navigation.selectOnLeft : dir == MoveDirection.Right ? navigation.selectOnRight
                        : dir == MoveDirection.Up ? navigation.selectOnUp : navigation.selectOnDown;
                case Navigation.Mode.Automatic: return FindSelectable(dir);
                case Navigation.Mode.Horizontal: return horizontal ? FindSelectable(dir) : null;
                case Navigation.Mode.Vertical: return horizontal ? null : FindSelectable(dir);
                default: return null;
            }
        }

        // As Unity: the navigable selectable best placed in that direction (nearest, most in line). The shipped views
        // carry no layout (or move only whole panels), so where none placed elsewhere lies that way, the order of the
        // view's nodes standing at this one's place stands for it: down and right go to the next, up and left to the one before.
        Selectable FindSelectable(MoveDirection dir)
        {
            Transform scope = transform;
            while (scope.parent != null && scope.GetComponent<Canvas>() == null) scope = scope.parent;
            List<Selectable> all = new List<Selectable>(scope.GetComponentsInChildren<Selectable>());
            all.RemoveAll(s => s != this && (!s.IsInteractable() || s.navigation.mode == Navigation.Mode.None));
            Vector2 d = dir == MoveDirection.Left ? new Vector2(-1, 0) : dir == MoveDirection.Right ? new Vector2(1, 0)
                : dir == MoveDirection.Up ? new Vector2(0, 1) : new Vector2(0, -1);
            Vector2 here = Place(transform);
            Selectable best = null;
            float bestScore = 0f;
            foreach (Selectable s in all)
            {
                Vector2 v = Place(s.transform) - here;
                float sqr = Vector2.Dot(v, v);
                if (s == this || sqr == 0f) continue;
                float dot = Vector2.Dot(d, v), score = dot / sqr;
                if (dot > 0f && score > bestScore) { bestScore = score; best = s; }
            }
            if (best != null) return best;
            all.RemoveAll(s => Place(s.transform) != here);
            int i = all.IndexOf(this) + (dir == MoveDirection.Down || dir == MoveDirection.Right ? 1 : -1);
            return i >= 0 && i < all.Count ? all[i] : null;
        }

        static Vector2 Place(Transform t)
        {
            Vector2 p = Vector2.zero;
            for (; t != null; t = t.parent)
            {
                p += new Vector2(t.localPosition.x, t.localPosition.y);
                if (t is RectTransform r) p += r.anchoredPosition;
            }
            return p;
        }
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        /// <summary>
        /// The event data is ignored, so any pointer button clicks here, while Unity's button
        /// answers only the left one.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && interactable) onClick.Invoke();
        }
        public virtual void OnSubmit(BaseEventData eventData) { OnPointerClick(null); }
    }

    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        public ToggleGroup group;
        [SerializeField] bool m_IsOn;
        // In a group, turning one on turns the others off, and one stays on unless the group allows none.
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                bool was = m_IsOn;
                m_IsOn = value;
                if (group != null && group.isActiveAndEnabled && IsActive() && (m_IsOn || !group.allowSwitchOff && !group.AnyOtherOn(this)))
                {
                    m_IsOn = true;
                    group.NotifyToggleOn(this);
                }
                if (was != m_IsOn) onValueChanged.Invoke(m_IsOn);
            }
        }
        /// <summary>
        /// As in Button, any pointer button toggles here; Unity's toggle answers only the left one.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && interactable) isOn = !isOn;
        }
        public virtual void OnSubmit(BaseEventData eventData) { OnPointerClick(null); }
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;
        Toggle[] Members() { return System.Array.FindAll(transform.root.GetComponentsInChildren<Toggle>(true), t => t.group == this); }
        internal bool AnyOtherOn(Toggle toggle) { return System.Array.Exists(Members(), t => t != toggle && t.isOn); }
        internal void NotifyToggleOn(Toggle toggle) { foreach (Toggle t in Members()) if (t != toggle) t.isOn = false; }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        public float minValue = 0f, maxValue = 1f;
        float m_value;
        public float value
        {
            get { return m_value; }
            set { float v = Mathf.Clamp(value, minValue, maxValue); if (v == m_value) return; m_value = v; onValueChanged.Invoke(v); }
        }
        // Left and right step the value by a tenth: as Unity's horizontal slider, automatic navigation keeps them for
        // the slider; other modes step only where no selectable lies that way.
        public override void OnMove(AxisEventData eventData)
        {
            bool left = eventData.moveDir == MoveDirection.Left;
            if ((left || eventData.moveDir == MoveDirection.Right) && IsActive() && IsInteractable()
                && (navigation.mode == Navigation.Mode.Automatic || FindSelectableOn(eventData.moveDir) == null))
                value += (left ? -0.1f : 0.1f) * (maxValue - minValue);
            else base.OnMove(eventData);
        }
    }

    public class InputField : Selectable
    {
        public string text = "";
    }

    public class Scrollbar : Selectable { }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content;
        public bool horizontal = true, vertical = true;
        public Scrollbar horizontalScrollbar, verticalScrollbar;
    }

    public abstract class LayoutGroup : UIBehaviour { }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { public float spacing; }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        // Active children side by side: a Text child by its preferred width, others by their set width.
        public float preferredWidth
        {
            get
            {
                float w = 0; int n = 0;
                foreach (Transform c in transform)
                {
                    if (!c.gameObject.activeSelf) continue;
                    Text t = c.GetComponent<Text>();
                    RectTransform r = c as RectTransform;
                    w += t != null ? t.preferredWidth : r != null ? r.sizeDelta.x : 0f;
                    n++;
                }
                return n > 0 ? w + spacing * (n - 1) : 0f;
            }
        }
    }

    public class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution = new Vector2(800, 600);
        public float matchWidthOrHeight;
    }

    public class GraphicRaycaster : UIBehaviour { }

    public class VertexHelper
    {
        readonly System.Collections.Generic.List<UIVertex> verts = new System.Collections.Generic.List<UIVertex>();
        public int currentVertCount { get { return verts.Count; } }
        public void Clear() { verts.Clear(); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = verts[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { verts[i] = vertex; }
        /// <summary>
        /// uv0 is dropped and AddTriangle keeps no indices in this stub; Unity's VertexHelper
        /// stores both for the mesh.
        /// </summary>
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { verts.Add(new UIVertex { position = position, color = color }); }
        public void AddTriangle(int idx0, int idx1, int idx2) { }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }
}
