/*
 * MessageBoxData holds one dialog's text, buttons, callback and options. By default, text is
 * centred, the title is empty and the box is replaceable. MsgBoxQueue keeps these in first-in,
 * first-out order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public class MessageBoxData
    {
        public string message ;
        public MessageBoxUIController.MessageBoxCallbackHandler callback ;
        public MessageBoxButtonsType buttonsType;
        public int userContext;
        public string okButtonText;
        public string cancelButtonText;
        public TextAnchor alin = TextAnchor.MiddleCenter;
        public string title = string.Empty;
        public bool isCanBeReplace = true;
        public bool isClickMaskClose;
        public object callBackObj;
    }

    public class MsgBoxQueue
    {
        //队列
        private Queue<MessageBoxData> mMsgQueue = new Queue<MessageBoxData>();

        //入队
        public void Enqueue(MessageBoxData data)
        {
            mMsgQueue.Enqueue(data);
        }

        //出队
        public MessageBoxData Dequeue()
        {
            // Returns null on an empty queue instead of throwing, so callers can poll without
            // checking Count.
            if (mMsgQueue.Count > 0)
            {
                return mMsgQueue.Dequeue();
            }

            return null;
        }

        public int Count
        {
            get { return mMsgQueue.Count; }
        }

        //重置
        public void Reset()
        {
            mMsgQueue.Clear();
        }
    }
}
