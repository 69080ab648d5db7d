/*
 * Pointer helper for a slide QTE. It records when a press starts and where the pointer was, plays
 * the slide sound while pressed, and calls Tick every frame so an owner can poll IsPressed and
 * PressedStartPosition. Unlike the long-press helper, leaving the button does not end the press.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace brivetor
{
    public class QTESlideControllerButton : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler,
        IPointerDownHandler, IPointerUpHandler
    {
        public Action Tick { get; set; }
        public bool IsPressed { get; set; }
        public Vector2 PressedStartPosition { get; set; }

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
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            IsPressed = true;
            // The start point comes from Input.mousePosition in screen pixels, not from eventData.
            // Its z is dropped when it is stored as a Vector2.
            Vector3 currentPosition = Input.mousePosition;
            PressedStartPosition = currentPosition;
            SoundMgr.Instance.PlayEffect(SoundTags.UI_QTE_Slide);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            IsPressed = false;
            SoundMgr.Instance.StopEffect();
        }
    }

}
