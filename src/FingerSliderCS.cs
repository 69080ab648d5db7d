/*
 * Sorts a drag that begins on this UI element into a vertical swipe, a horizontal swipe, or a
 * failure when it moves too slowly. OnPointerDown clears the state and records the start time and
 * position. While the gesture is undecided, each OnDrag call adds to the path length, checks the
 * average speed, and, once the path passes 50 pixels, tests the direction from the start point
 * against the two axes. The outcome is kept in isDetermined, and the point where it was decided is
 * kept in determinePosition.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FingerSliderCS : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, IDragHandler
{
    Vector2 downPosition;
    float downTime;
    /// <summary>
    /// Total path length in screen pixels, summed from the per-event drag deltas, so a zigzag
    /// counts more than the straight-line distance.
    /// </summary>
    float distence = 0f;
    bool isTooSlow = false;
    //isDetermined 0=未决 1=垂直 2=水平 -1=失败
    int isDetermined = 0;
    /// <summary>
    /// Only meaningful while isDetermined is 1 or 2; ResetVars leaves it untouched.
    /// </summary>
    Vector2 determinePosition;
    void ResetVars()
    {
        downPosition = Vector2.zero;
        downTime = 0f;
        distence = 0f;
        isTooSlow = false;
        isDetermined = 0;
    }
    void Start()
    {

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
        // realtimeSinceStartup ignores Time.timeScale, so speed is measured in wall-clock time
        // even when the game is scaled or paused.
        downTime = Time.realtimeSinceStartup;
        downPosition = eventData.position;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
    }
    public void OnDisable()
    {
    }
    public void OnDrag(PointerEventData eventData)
    {
        if (isDetermined == 0)
        {
            distence += eventData.delta.magnitude;
            float pastTime = Time.realtimeSinceStartup - downTime;
            // Guards the division below when a drag event arrives at effectively the same instant
            // as the press.
            if (pastTime > 0.0000000001f)
            {
                // Average speed over the whole drag, e.g. 20 px after 0.6 s gives about 33 px/s,
                // which trips the 0.5 s slow check below.
                float speed = distence / pastTime;
                if (speed < 50f && !isTooSlow)
                {
                    // 速度太慢并且超过0.5秒就判定为失败
                    if (pastTime > 0.5f)
                    {
                        isTooSlow = true;
                    }
                }

                // isTooSlow latches, so once set this branch always falls to the failure case.
                // Example: 60 px in 0.3 s is 200 px/s, so the direction gets tested.
                if (!isTooSlow)
                {
                    // 开始测方向
                    if (distence > 50)
                    {
                        Vector2 direction = eventData.position - downPosition;
                        direction = direction.normalized;
                        float indotUp = Vector2.Dot(direction, Vector2.up);
                        float indotRight = Vector2.Dot(direction, Vector2.right);
                        // A dot product above 0.8 means within about 36.9 degrees of the axis.
                        // Both tests can't pass together, since 0.8² + 0.8² > 1. Drags near 45
                        // degrees pass neither and stay undecided, so a later drag event tests
                        // them again.
                        if (indotUp > 0.8f || indotUp < -0.8f)
                        {
                            isDetermined = 1;
                            determinePosition = eventData.position;
                        }
                        if (indotRight > 0.8f || indotRight < -0.8f)
                        {
                            isDetermined = 2;
                            determinePosition = eventData.position;
                        }
                    }
                }
                else
                {
                    // Failure is sticky until the next press, because only state 0 is evaluated
                    // again.
                    isDetermined = -1;
                }
            }
        }
        else if (isDetermined == 1)
        {
        }
        else if (isDetermined == 2)
        {
        }

    }
}
