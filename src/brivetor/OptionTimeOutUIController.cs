/*
 * Runs a one-second-step countdown for a timed option or QTE and calls the caller's action when it
 * reaches zero. SetParas stores the OptionTimeOutParam, moves the countdown node to the QTE or
 * option anchor and hides it. It then schedules ProcessTimeOut after one second through
 * LeanTween.delayedCall. Each tick shows LimitTime, decrements it, and schedules either the next
 * tick or, at zero, OnTimeOut one second later. CancelTimeOut clears param, so any pending tick or
 * timeout then returns without acting.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class OptionTimeOutParam
    {
        public uint LimitTime;
        public Action TimeOutAction;

        public OptionTimeOutType Type;
        public OptionTimeOutParam(uint limitTime, Action timeOutAction, OptionTimeOutType type)
        {
            LimitTime = limitTime;
            TimeOutAction = timeOutAction;
            Type = type;
        }
    }

    public class OptionTimeOutUIController : BasePopupWindowWithNewGuideUIController
    {
        private OptionTimeOutParam param = null;
       
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.OptionTimeOutUIView;
        }

        public override void SetParas(object paras)
        {
            base.SetParas(paras);
            
            if (paras != null)
            {
                param = (OptionTimeOutParam) paras;
                GameObject obj = m_View.GetUINode("m_daojishi");
                m_View.GetUINodeCmp<RectTransform>("m_daojishi").localPosition = param.Type == OptionTimeOutType.Qte
                    ? m_View.GetUINode("m_qtePos").transform.localPosition
                    : m_View.GetUINode("m_optionPos").transform.localPosition;
                Utility.CustomSetActive(obj.gameObject, false);
                LeanTween.delayedCall(1.0f, ProcessTimeOut);
            }
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        public void ProcessTimeOut()
        {
            if (!IsActive || param == null)
            {
                return;
            }
            SoundMgr.Instance.PlayEffect(SoundTags.Timer_Display);
            GameObject obj = m_View.GetUINode("m_daojishi");
            Text text = m_View.GetUINodeText("m_textCountdown");
            Utility.CustomSetActive(obj.gameObject, true);
            // The value is shown before the decrement. LimitTime 3 displays 3, 2 and 1 on three
            // ticks, and OnTimeOut runs one second after the last.
            text.text = param.LimitTime.ToString();
            param.LimitTime--;

            if (param.LimitTime <= 0)
            {
                LeanTween.delayedCall(1.0f, OnTimeOut);
            }
            else
            {
                LeanTween.delayedCall(1.0f, ProcessTimeOut);
            }
        }

        public void CancelTimeOut()
        {
            param = null;
        }

        private void OnTimeOut()
        {
            if (!IsActive || param == null)
            {
                return;
            }
            if (param.TimeOutAction != null)
            {
                param.TimeOutAction();
            }
            // Cleared before CloseSelf, so any call still pending finds param null and returns.
            param = null;
            CloseSelf();
        }
    }
}
