/*
 * Records the pointer's drag path as PointR points in a list shared with a GestureShowCS on the
 * same GameObject, which draws it. The list is cleared on press and on release, and each drag
 * event appends a point with y negated and marks the drawing dirty.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using Recognizer.DTW;

public class GestureRecognizerCS : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, IDragHandler
{
    Vector2 downPosition;
    GestureShowCS gestureShow;
    float downTime;

    /// <summary>
    /// Shared by reference with GestureShowCS through SetList in Start, so clearing it here empties
    /// what is drawn. Replacing it with a new instance would detach the renderer.
    /// </summary>
    ArrayList arrList = new ArrayList();


    void ResetVars()
    {
        downPosition = Vector2.zero;
        downTime = 0f;
        arrList.Clear();
    }
    void Start()
    {
        // Requires a GestureShowCS on the same GameObject; otherwise the calls below and in OnDrag
        // fail.
        gestureShow = GetComponent<GestureShowCS>();
        gestureShow.SetList(arrList);
    }

    void Update()
    {

    }

    public void OnPointerEnter(PointerEventData eventData)
    {

    }
    public void OnPointerExit(PointerEventData eventData)
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        ResetVars();
        downTime = Time.realtimeSinceStartup;
        downPosition = eventData.position;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        arrList.Clear();
    }

    public void OnDrag(PointerEventData eventData)
    {
        var position = eventData.position;
        var point = new PointR(position.x, position.y * -1);
        // dtw规则 y坐标必须反向
        arrList.Add(point);
        // Forces OnPopulateMesh to rebuild the stroke with the new point included.
        gestureShow.SetDirty();
    }


}
