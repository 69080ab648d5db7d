/*
 * Hold-to-fill QTE. QTELongPressControllerButton tracks whether the pointer is held on the button
 * and calls its Tick action every frame. When InitView adds that component itself, it points Tick
 * at the controller's Update, and that Update drives the slider. While the button is held, or
 * after a remote OK press, the slider rises by deltaTime/duration. Otherwise it drains at the same
 * rate. IsQTEComplete reports done once the slider reaches 1 or IsComplate is set.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace brivetor
{
    public class QTELongPressControllerButton : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler,
    IPointerDownHandler, IPointerUpHandler
    {
        /// <summary>
        /// When set, this is invoked every frame from Update. InitView uses it to run the
        /// controller's Update.
        /// </summary>
        public Action Tick { get; set; }
        public bool IsPressed { get; set; }

        void Start()
        {
        }

        void Update()
        {
            if (Tick != null)
            {
                Tick();
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            // Leaving the button counts as a release, so dragging off the button stops the fill.
            IsPressed = false;
        }
    
        public void OnPointerDown(PointerEventData eventData)
        {
            IsPressed = true;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            IsPressed = false;
        }
    }

    public class QTELongPressUIController : QTEUIControllerBase
    {
        private Text sliderText;
        private QTELongPressControllerButton buttonController;
        /// <summary>
        /// Seconds of continuous holding needed to take the slider from 0 to 1, copied from
        /// QTEInfo.press_duration.
        /// </summary>
        private float duration;
        /// <summary>
        /// Slider increment waiting to be applied on the next Update. A hold or a remote OK press
        /// sets it, and Update resets it to 0 after applying it.
        /// </summary>
        private float delta;
        private bool _IsQTEClick;

        public Button pressBtn
        {
            get { return m_View.GetUINodeBtn("m_button"); }
        }

        public Text tipsLab
        {
            get { return m_View.GetUINodeText("m_Text"); }
        }

        public Slider slider
        {
            get { return m_View.GetUINode("m_Slider").GetComponent<Slider>(); }
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.QTELongPressUIView;
        }

        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.OkPress)
            {
                // One remote OK press adds one frame's share of the fill. For example, with
                // duration 2 and a 0.02 s frame, delta becomes 0.01.
                delta = Time.deltaTime / duration;
            }
            else if (controlData.Event == RemoteKeyEvent.Back)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent,(uint) UIMessgaeID.WatchSelectViewClose);
            }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
        }

	    protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
        }

	    /// <summary>
	    /// Runs every frame through the button's Tick. While the media time is 0 or less it returns
	    /// at once, so the slider neither fills nor drains.
	    /// </summary>
	    void Update()
        {
            //播放停了的时候长安动画都暂停了
            if (MedaiPlayerCtrl.inst.scrMedia.CurrentTime() <= 0)
            {
                return;
            }
            if (buttonController != null && buttonController.IsPressed)
            {
                delta = Time.deltaTime / duration;
            }
            // A pending delta fills the slider. The hold sound starts only on the change into
            // pressing, while IsQTEClick is still false. Clearing delta means a single OK press
            // fills only one frame's worth.
            if (delta > 0)
            {
                if (!IsQTEClick)
                {
                    SoundMgr.Instance.PlayEffect(SoundTags.LongPressButton_Hold);
                }
                SliderValue = delta;
                IsQTEClick = true;
                delta = 0f;
            }
            else if(slider.value < 1f)
            {
                if (IsQTEClick)
                {
                    SoundMgr.Instance.StopEffect();
                }
                SliderValue = -Time.deltaTime / duration;
                IsQTEClick = false;
            }
        }

        /// <summary>
        /// Every set also switches the button animator between the pressed and hint animations,
        /// even when the value does not change.
        /// </summary>
        protected bool IsQTEClick
        {
            get { return _IsQTEClick; }
            set
            {
                _IsQTEClick = value;
                if (_tabAnimator != null)
                {
                    _tabAnimator.Play(value ? "QTE_changan_dianji" : "QTE_changan_tishi");
                }
            }
        }

        public override void Init()
        {
            base.Init();
        }

	    public override void InitView(string qteId)
        {
            base.InitView(qteId);
            // The configured position is converted and then shifted by half the canvas size, so
            // the result is relative to the canvas centre.
            pressBtn.transform.localPosition = ViewPointPointToWorldPoint(QTEInfo.button_pos) - new Vector2(canvas_width * 0.5f, canvas_height * 0.5f);
            tipsLab.text = QTEInfo.content;
            InitQTETipsAndLine(tipsLab);
            Vector3 currentEuler = tipsLab.transform.localEulerAngles;
            currentEuler.z = QTEInfo.content_angle;
            tipsLab.transform.localEulerAngles = currentEuler;

            duration = QTEInfo.press_duration;
            slider.value = 0f;
            sliderText = slider.GetComponentInChildren<Text>();

            buttonController = pressBtn.GetComponent<QTELongPressControllerButton>();
            // The component is added at most once per button, and Tick is wired only on that first
            // add. A button that already carries the component keeps whatever Tick it had before.
            if (buttonController == null)
            {
                buttonController = pressBtn.gameObject.AddComponent<QTELongPressControllerButton>();
                buttonController.Tick = Update;
            }
            _tabAnimator = pressBtn.GetComponent<Animator>();
            IsQTEClick = false;
        }

        /// <summary>
        /// Write-only. It adds the given amount to the slider, clamps the result to [0,1] and shows
        /// it as a rounded percentage; 0.456 is shown as "46%".
        /// </summary>
        private float SliderValue
        {
            set
            {
                float currentValue = slider.value + value;
                if (currentValue > 1)
                {
                    currentValue = 1;
                }
                else if (currentValue < 0)
                {
                    currentValue = 0;
                }
                slider.value = currentValue;
                if (sliderText != null)
                {
                    sliderText.text = Mathf.Round(slider.value * 100) + "%";
                }
            }
        }

        /// <summary>
        /// While the slider is full, every call stops the current effect and plays the success
        /// sound, unless IsComplate is already true.
        /// </summary>
        public override bool IsQTEComplete()
        {
            if (IsComplate)
            {
                return true;
            }
            bool complete = slider.value >= 1f;
            if (complete)
            {
                SoundMgr.Instance.StopEffect();
                SoundMgr.Instance.PlayEffect(SoundTags.LongPressButton_Success);
            }
            return complete;
        }
    }
}
