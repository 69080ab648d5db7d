// Stands in for the video plugin's seek bar: a slider that reports the released position through SeekAction.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SeekBarCtrl : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Slider m_srcSlider;
    public System.Action<float> SeekAction;

    public bool IsLock { get; set; }
    public bool IsDraging { get; private set; }

    public void ResetUi()
    {
        IsDraging = false;
        m_srcSlider.value = 0f;
    }

    /// <summary>
    /// Moves the bar as a preview; the seek waits for SetSliderVlalueUp.
    /// </summary>
    public void SetSliderVlalueDown(float val)
    {
        if (IsLock) return;
        IsDraging = true;
        m_srcSlider.value = val;
    }

    public void SetSliderVlalueUp()
    {
        if (!IsDraging) return;
        IsDraging = false;
        if (SeekAction != null) SeekAction(m_srcSlider.value);
    }

    public void CancelSliderValue()
    {
        IsDraging = false;
    }

    public void StartLoadThumb()
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!IsLock) IsDraging = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        SetSliderVlalueUp();
    }
}
