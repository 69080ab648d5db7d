/*
 * Shows tip banners one at a time. SetParas starts a coroutine for a tip, or queues the tip while
 * another is playing. Each run shows the content animation for 3 seconds, waits 0.6 seconds after
 * hiding it, then plays the next queued tip or hides the popup. GameTipsParam carries the type,
 * title and description.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// 数据类
    /// </summary>
    public class GameTipsParam
    {
        public GameTipsType Type;
        public string Title;
        public string Desc;

        public GameTipsParam(GameTipsType type, string title, string desc)
        {
            Type = type;
            Title = title;
            Desc = desc;
        }
    }

    public class GameTipsUIController : BasePopupWindowController
    {
        /// <summary>
        /// Tips that arrived while isPlaying was true; PlayTips drains them in arrival order.
        /// </summary>
        private Queue<GameTipsParam> tipsQueue = new Queue<GameTipsParam>();
        private bool isPlaying;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.GameTipsUIView;
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        public override void SetParas(object paras)
        {
            base.SetParas(paras);

            // A null parameter is ignored, and an object that is not a GameTipsParam makes the
            // cast throw.
            GameTipsParam param = (GameTipsParam)paras;
            if (param != null)
            {
                if (isPlaying) // 正在播放时 把参数加入队列
                {
                    tipsQueue.Enqueue(param);
                    return;
                }

                m_View.StartCoroutine(PlayTips(param));
            }
        }

        private System.Collections.IEnumerator PlayTips(GameTipsParam gameTipsParam)
        {
            SetTipsParam(gameTipsParam);

            // isPlaying is set after the labels are filled and cleared only after both waits, so
            // any tip arriving in those 3.6 seconds is queued.
            isPlaying = true;
            Animator content = m_View.GetUINodeCmp<Animator>("m_Content");
            content.Play("chuxian");
            yield return new WaitForSeconds(3f);
            content.Play("xiaoshi");
            yield return new WaitForSeconds(0.6f);
            isPlaying = false;

            if (tipsQueue.Count > 0)
            {
                m_View.StartCoroutine(PlayTips(tipsQueue.Dequeue()));
            }
            else
            {
                HidePopupWindow(this);
            }
        }

        void SetTipsParam(GameTipsParam gameTipsParam)
        {
            m_View.GetUINodeText("m_title").text = gameTipsParam.Title;
            m_View.GetUINodeText("m_desc").text = gameTipsParam.Desc;
            // Achievement tips get their own icon; every other type uses the same default icon.
            string iconName = gameTipsParam.Type == GameTipsType.Achievement ? "bofang_tips_chengjiu_icon" : "gushixian_lihe_icon_jin";
            m_View.GetUINodeCmp<Image>("m_achievementIcon").sprite = "Tips".GetSpriteByTypeAndName(iconName);
        }
    }
}
