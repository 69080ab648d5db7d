/*
 * Tracks three independent login phases, each with an active flag and a start time from
 * Time.realtimeSinceStartup, and raises OnTimeOut when OnUpdate finds one that has run past its
 * limit. Callers mark the start and end of each phase, and OnUpdate must be called regularly or
 * nothing fires. After it fires, each phase is ended, so the event fires once per start, and
 * OnLogout resets all three.
 */
using UnityEngine;

namespace brivetor
{
    public class LoginTimeOutLogic
    {
        //监测登陆界面是否假死，的处理
        private bool mIsLogin = false;
        /// <summary>
        /// A value of zero means no timestamp has been taken, and OnUpdate skips the check in that
        /// case.
        /// </summary>
        private float mFocusTime = 0.0f;

        //监测登陆到服务器是否卡住了		
        private bool mIsLoginServer = false;
        private float mLoginServerTime = 0.0f;

        //强退检验
        private bool mIsSubmitData = false;
        private float mSubmitDataTime = 0.0f;

        /// <summary>
        /// Limits in seconds, compared against differences of realtimeSinceStartup.
        /// </summary>
        private float MaxFocusTime = 15.0f;
        private float MaxLoginServerTime = 10.0f;
        private float SubmitDataTimeout = 180.0f;

        //外部接口，啥也不做；
        //登陆过程，triggle a timer, timer to check whether time out in some seconds;
        public LoginTimeOutLogic()
        {

        }

        public delegate void LoginTimeOutEventHandler(ELoginTimeOutType type);
        public event LoginTimeOutEventHandler OnTimeOut;

        public void OnLogout()
        {
            mFocusTime = 0.0f;
            mIsLogin = false;
            mIsLoginServer = false;
            mLoginServerTime = 0.0f;
            mIsSubmitData = false;
            mSubmitDataTime = 0.0f;
        }
        //登陆开始
        public void OnLogin()
        {
            mIsLogin = true;
        }
        //登陆成功
        public void OnLoginBack()
        {
            mFocusTime = 0.0f;
            mIsLogin = false;
        }
        /// <summary>
        /// The account timer starts only when focus returns while a login is pending, not in
        /// OnLogin, so a login that never loses focus is never timed out by this check.
        /// </summary>
        public void OnApplicationFocus(bool focus)
        {
            if (mIsLogin && focus)
            {
                mFocusTime = Time.realtimeSinceStartup;
            }
        }

        //发送登陆消息，到服务器，等到服务器的回应，设置超时时间；控制登陆界面
        public void OnSendLoginMsg()
        {
            mIsLoginServer = true;
            mLoginServerTime = Time.realtimeSinceStartup;
        }

        //成功返回到服务器了；
        public void OnLoginMsgBack()
        {
            mIsLoginServer = false;
            mLoginServerTime = 0.0f;
        }

        public void OnSubmitLocalData()
        {
            mIsSubmitData = true;
            mSubmitDataTime = Time.realtimeSinceStartup;
        }

        public void OnSubmitLocalDataOver()
        {
            mIsSubmitData = false;
            mSubmitDataTime = 0.0f;
        }
        //timer
        public void OnUpdate()
        {
            // For example, with focus regained at 100.0 and a limit of 15, the event fires on the
            // first update after 115.0.
            if (mIsLogin && mFocusTime != 0.0f && (Time.realtimeSinceStartup - mFocusTime) > MaxFocusTime)
            {
                if (OnTimeOut != null)
                {
                    OnTimeOut(ELoginTimeOutType.Account);
                }

                // Ending the phase here stops the same timeout from firing again on every later
                // update.
                OnLoginBack();
            }
            if (mIsLoginServer && mLoginServerTime != 0.0f && (Time.realtimeSinceStartup - mLoginServerTime) > MaxLoginServerTime)
            {
                if (OnTimeOut != null)
                {
                    OnTimeOut(ELoginTimeOutType.LoginMsg);
                }
                OnLoginMsgBack();
            }
            if (mIsSubmitData && mSubmitDataTime != 0.0f && (Time.realtimeSinceStartup - mSubmitDataTime) > SubmitDataTimeout)
            {
                if (OnTimeOut != null)
                {
                    OnTimeOut(ELoginTimeOutType.SubmitLocalData);
                }

                OnSubmitLocalDataOver();
            }
        }
    }
}
