/*
 * Drives a loading panel. Process caps values above 1 and shows the slider value as a rounded
 * percentage. Update moves a tips index forward every two seconds of real time, counted from the
 * last change of IsStarted.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoginLoadingPanel : MonoBehaviour
{
    public Slider ProcessSlider;
    public Text ProcessSliderTipsLab;
    public GameObject ProcessTopTipsLab;
    public GameObject ProcessBottomTipsLab;

    private bool _IsStarted;
    public bool IsStarted
    {
        get
        {
            return _IsStarted;
        }
        set
        {
            if (_IsStarted != value)
            {
                // The clock restarts on any change of value, in either direction; setting the same
                // value again keeps the old start time.
                _loadingStartTime = Time.realtimeSinceStartup;
            }
            _IsStarted = value;
        }
    }

    private float _loadingStartTime;
    private int _currentTipsIndex;

    void Start()
    {
        Process = 0;
        _currentTipsIndex = 0;
        Tips = _currentTipsIndex;
    }

    void Update()
    {
        float time = Time.realtimeSinceStartup - _loadingStartTime;
        // Example: 5.3 seconds after the start gives index 2. Smaller indices are ignored, so the
        // index only moves forward.
        int index = (int)(time / 2);
        if (index > _currentTipsIndex)
        {
            Tips = index;
        }
    }

    public float Process
    {
        get
        {
            return ProcessSlider.value;
        }
        set
        {
            // Only the upper bound is capped: 1.5 shows 100%, and 0.456 shows 46%.
            value = value > 1 ? 1 : value;
            ProcessSlider.value = value;
            ProcessSliderTipsLab.text = Mathf.Round(value * 100).ToString() + "%";
        }
    }

    int Tips
    {
        set
        {
            _currentTipsIndex = value;
        }
    }
}
