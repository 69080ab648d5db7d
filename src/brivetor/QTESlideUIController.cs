/*
 * Shows a slide prompt whose button, arrow and tip text are placed from the QTE config, with one
 * of three arrow images chosen by the main axis of the slide. A component on the button tracks the
 * press and calls back into Tick, which completes the prompt once the pointer has travelled half
 * the slide length toward the target. A remote key in the slide's direction also completes it.
 * Complete shows the completion text and sets IsComplate half a second later, which is the flag
 * the base class reports as done.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// Slide prompt: press the button and drag toward the target point (or press the remote key of
    /// that direction) to complete.
    /// </summary>
    public class QTESlideUIController : QTEUIControllerBase
    {
        private QTESlideControllerButton buttonController;
        //按钮到目标的界面距离
        private Vector2 slideVector;

        public Button pressBtn
        {
            get { return m_View.GetUINodeBtn(UNN_QTESlide.m_BtnChangan); }
        }

        public Text tipsLab
        {
            get { return m_View.GetUINodeText(UNN_QTESlide.m_Text); }
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.QTESlideUIView;
        }

        public override void InitView(string qteId)
        {
            base.InitView(qteId);
            // Config points become canvas coordinates measured from the bottom-left corner, and
            // subtracting the centre makes them local positions; e.g. on a 1920x1080 canvas (0.25,
            // 0.5) becomes (480, 540) and then (-480, 0).
            Vector2 center = new Vector2(canvas_width * 0.5f, canvas_height * 0.5f);
            Vector2 buttonPos = ViewPointPointToWorldPoint(QTEInfo.button_pos);
            slideVector = ViewPointPointToWorldPoint(QTEInfo.target_button_pos) - buttonPos;
            pressBtn.transform.localPosition = buttonPos - center;

            GameObject arrow = m_View.GetUINode(UNN_QTESlide.m_Arrow);
            arrow.transform.localPosition = buttonPos - center;
            arrow.transform.localEulerAngles = new Vector3(0, 0, QTEInfo.ArrowAngle);
            // A tie between the axes counts as horizontal, and only one of the three arrow images
            // ends up active: right for x of 0 or more, reversed for negative x, vertical
            // otherwise.
            bool horizontal = Mathf.Abs(slideVector.x) >= Mathf.Abs(slideVector.y);
            Utility.CustomSetActive(m_View.GetUINode(UNN_QTESlide.m_arrowHorizontal), horizontal && slideVector.x >= 0);
            Utility.CustomSetActive(m_View.GetUINode(UNN_QTESlide.m_arrowReverseHorizontal), horizontal && slideVector.x < 0);
            Utility.CustomSetActive(m_View.GetUINode(UNN_QTESlide.m_arrowVertical), !horizontal);

            tipsLab.transform.localPosition = ViewPointPointToWorldPoint(QTEInfo.content_pos) - center;
            InitQTETipsAndLine(tipsLab);
            tipsLab.text = QTEInfo.content;
            tipsLab.transform.localEulerAngles = new Vector3(0, 0, QTEInfo.content_angle);
            Utility.CustomSetActive(m_View.GetUINode(UNN_QTESlide.m_CompletionText), false);

            // The component is reused if the button already has one, so the press flag and the
            // Tick hookup are reset each time the view is initialised.
            buttonController = Utility.GetAddComponent<QTESlideControllerButton>(pressBtn.gameObject);
            buttonController.IsPressed = false;
            buttonController.Tick = Tick;
        }

        void Tick()
        {
            // A zero-length slide can never be completed by dragging, and after completion further
            // drags are ignored.
            if (IsComplate || !buttonController.IsPressed || slideVector.magnitude <= 0f)
            {
                return;
            }
            // Screen pixels to canvas units, then the drag length along the slide direction.
            float scale = canvas_width / Mathf.Max(1f, Screen.width);
            Vector2 drag = ((Vector2)Input.mousePosition - buttonController.PressedStartPosition) * scale;
            // Only movement along the slide direction counts; for a slide of (400, 0) the prompt
            // completes once the drag reaches 200 units to the right, however far it strays up or
            // down.
            if (Vector2.Dot(drag, slideVector.normalized) >= slideVector.magnitude * 0.5f)
            {
                Complete();
            }
        }

        void Complete()
        {
            // Clearing the press flag stops Tick from completing again, and IsComplate is set only
            // after the delay, so the completion text shows before the prompt reports done.
            buttonController.IsPressed = false;
            SoundMgr.Instance.StopEffect();
            Utility.CustomSetActive(m_View.GetUINode(UNN_QTESlide.m_CompletionText), true);
            LeanTween.delayedCall(0.5f, () => { IsComplate = true; });
        }

        public override void RemoteCommand(RemoteControlData controlData)
        {
            bool horizontal = Mathf.Abs(slideVector.x) >= Mathf.Abs(slideVector.y);
            RemoteKeyEvent key = controlData.Event;
            // Horizontal slides accept the direction key or its press variant, while vertical
            // slides accept only Up or Down. Any other key, or any key after completion, goes to
            // the base class.
            bool match = horizontal
                ? (slideVector.x >= 0 ? key == RemoteKeyEvent.Right || key == RemoteKeyEvent.RightPress : key == RemoteKeyEvent.Left || key == RemoteKeyEvent.LeftPress)
                : (slideVector.y >= 0 ? key == RemoteKeyEvent.Up : key == RemoteKeyEvent.Down);
            if (match && !IsComplate)
            {
                SoundMgr.Instance.PlayEffect(SoundTags.UI_QTE_Slide);
                Complete();
            }
            else
            {
                base.RemoteCommand(controlData);
            }
        }
    }
}
