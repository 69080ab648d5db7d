/*
 * Fades child quads at the horizontal edges of an enclosing ScrollRect by narrowing their meshes
 * and shifting their UVs every frame in play mode. Init copies the first child mesh's vertices and
 * UVs once, into working and backup arrays. StartMask runs from Start and Update. It finds a
 * canvas and the parent ScrollRect, then compares every child MeshFilter's position with the
 * scroll rect's horizontal bounds. Overhanging quads get edited copies of the backup data; quads
 * inside the bounds get the backup data back.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyMaskEffect : MonoBehaviour
{

    /// <summary>
    /// 场景画布
    /// </summary>
    [SerializeField]
    public Canvas canvas;
    /// <summary>
    /// 滑动窗口工具
    /// </summary>
    ScrollRect scrollRect;
    /// <summary>
    /// Set once mesh data has been copied, so the first child mesh is read only once.
    /// </summary>
    bool isRead;

    /// <summary>
    /// mesh顶点
    /// </summary>
    Vector3[] _vertices = new Vector3[4];
    /// <summary>
    /// Unchanged copy of the first child mesh's vertices; every edit starts from it, so changes
    /// never build up across frames.
    /// </summary>
    Vector3[] _vertices_bak = new Vector3[4];
    /// <summary>
    /// 纹理
    /// </summary>
    protected Vector2[] _uvs = new Vector2[4];
    protected Vector2[] _uvs_bak = new Vector2[4];

    /// <summary>
    /// 缘边线宽
    /// </summary>
    [SerializeField]
    public float effectWidth = 128;

    bool Init()
    {
        if (isRead)
        {
            return true;
        }
        //Mesh
        MeshFilter[] meshFilters = transform.GetComponentsInChildren<MeshFilter>();
        if (meshFilters == null || meshFilters.Length == 0)
        {
            return false;
        }
        isRead = true;
        // Only the first child mesh is read, into four-entry arrays, so it must have at most four
        // vertices and UVs. Every other child mesh is rebuilt from this data.
        Mesh mesh = meshFilters[0].mesh;
        for (int i = 0; i < mesh.vertices.Length; i++)
        {
            _vertices[i].x = mesh.vertices[i].x;
            _vertices[i].y = mesh.vertices[i].y;
            _vertices[i].z = mesh.vertices[i].z;
            _vertices_bak[i].x = mesh.vertices[i].x;
            _vertices_bak[i].y = mesh.vertices[i].y;
            _vertices_bak[i].z = mesh.vertices[i].z;
        }
        for (int i = 0; i < mesh.uv.Length; i++)
        {
            _uvs[i].x = mesh.uv[i].x;
            _uvs[i].y = mesh.uv[i].y;
            _uvs_bak[i].x = mesh.uv[i].x;
            _uvs_bak[i].y = mesh.uv[i].y;
        }
        return true;
    }

    /// <summary>
    /// 获取滑动窗口组建，计算缘边，用缘边作为mash
    /// </summary>
    private void StartMask()
    {
        if (!Application.isPlaying)
        {
            return;
        }
        if (!Init())
        {
            return;
        }
        // Falls back to the Canvas on an object named "UIRoot", or to any Canvas in the scene when
        // no such object exists.
        if (canvas == null)
        {
            GameObject go = GameObject.Find("UIRoot");
            if (go == null)
            {
                canvas = FindObjectOfType<Canvas>();
            }
            else
            {
                canvas = go.GetComponent<Canvas>();
            }
        }
        if (scrollRect == null)
        {
            scrollRect = transform.GetComponentInParent<ScrollRect>();
        }
        if (scrollRect == null)
        {
            return;
        }
        Vector2 wordRoot;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, scrollRect.transform.position, canvas.GetComponent<Camera>(), out wordRoot))
        {
            RectTransform rect = scrollRect.transform as RectTransform;
            float left, top, right, bottom;
            left = rect.rect.x + wordRoot.x;
            top = rect.rect.y + wordRoot.y;
            right = left + rect.rect.width;
            bottom = top + rect.rect.height * 2;

            MeshFilter[] meshFilters = transform.GetComponentsInChildren<MeshFilter>();
            // Horizontal bounds of the scroll rect in its own local space, taken as symmetric
            // around zero.
            float mLeft = -1 * rect.rect.width / 2;
            float mRight = (rect.rect.width / 2);
            foreach (var m in meshFilters)
            {
                Vector3 v3 = scrollRect.transform.InverseTransformPoint(m.transform.position);

                // Each child is treated as effectWidth wide, centred on its local x position.
                float itemLeft = v3.x - effectWidth / 2;
                float itemRight = v3.x + effectWidth / 2;

                float percent1 = 0, percent2 = 0;
                // With effectWidth 128 and a 400-wide rect, a child centred at x -230 spans -294
                // to -166 and overhangs -200 by 94. That makes percent1 about 0.73; it caps at 1
                // once the overhang reaches effectWidth.
                if (itemLeft < mLeft)
                {
                    percent1 = 1;
                    float inRect = mLeft - itemLeft;
                    if (inRect < effectWidth)
                    {
                        percent1 = inRect / effectWidth;
                    }

                    float value = -2;
                    float value2 = 1;



                    _vertices[0].x = _vertices_bak[0].x;
                    _vertices[1].x = _vertices_bak[1].x;
                    _vertices[2].x = _vertices_bak[2].x;
                    _vertices[3].x = _vertices_bak[3].x;

                    // Subtracting -2 moves vertices 1 and 3 right by up to 2 units, while their
                    // UVs move left by up to 1, so the vertex shift is always twice the UV shift.
                    _vertices[1].x -= value * percent1;
                    _vertices[3].x -= value * percent1;

                    m.mesh.vertices = _vertices;


                    _uvs[0].x = _uvs_bak[0].x;
                    _uvs[1].x = _uvs_bak[1].x;
                    _uvs[2].x = _uvs_bak[2].x;
                    _uvs[3].x = _uvs_bak[3].x;

                    _uvs[3].x -= value2 * percent1;
                    _uvs[1].x -= value2 * percent1;



                    m.mesh.uv = _uvs;

                }
                else if (itemRight > mRight)
                {
                    percent2 = 1;
                    float inRect = itemRight - mRight;
                    if (inRect < effectWidth)
                    {
                        percent2 = inRect / effectWidth;
                    }
                    float value = 2;
                    float value2 = 1;

                    _vertices[0].x = _vertices_bak[0].x;
                    _vertices[1].x = _vertices_bak[1].x;
                    _vertices[2].x = _vertices_bak[2].x;
                    _vertices[3].x = _vertices_bak[3].x;

                    // Mirror of the left case: vertices 0 and 2 move left by up to 2 units, and
                    // their UVs move right by up to 1.
                    _vertices[0].x -= value * percent2;
                    _vertices[2].x -= value * percent2;

                    m.mesh.vertices = _vertices;

                    _uvs[0].x = _uvs_bak[0].x;
                    _uvs[1].x = _uvs_bak[1].x;
                    _uvs[2].x = _uvs_bak[2].x;
                    _uvs[3].x = _uvs_bak[3].x;

                    _uvs[0].x += value2 * percent2;
                    _uvs[2].x += value2 * percent2;

                    m.mesh.uv = _uvs;
                }
                else
                {
                    // Children fully inside the bounds get the original vertices and UVs back.
                    m.mesh.vertices = _vertices_bak;
                    m.mesh.uv = _uvs_bak;

                }


            }
        }
    }



    private void Start()
    {
        StartMask();
    }

    private void Update()
    {
        // Runs every frame so the effect follows scrolling.
        StartMask();

    }
}
