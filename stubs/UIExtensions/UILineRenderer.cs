// Stands in for the UI Extensions line renderer: a Graphic holding a polyline and its thickness (nothing is drawn).
namespace UnityEngine.UI.Extensions
{
    public class UILineRenderer : MaskableGraphic
    {
        [SerializeField] Vector2[] m_points = new Vector2[0];
        public float LineThickness = 2f;

        public Vector2[] Points
        {
            get { return m_points; }
            set { m_points = value; SetVerticesDirty(); }
        }
    }
}
