/*
 * Shows one row of an actor flower-and-egg ranking: a head sprite, name, count, and a give button
 * whose label and price icon depend on whether the row is for eggs or flowers. Awake hooks the
 * give button and head icon to click handlers, and OnDestroy removes them. Callers set the item
 * type with SetActorItemType before SetActorItemInfo, because the label and icon are read from the
 * type at fill time. Clicking opens either the send popup for this actor or a cover popup whose
 * path is built from the actor's image name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Deploy;
using CommonProto;
using PkgRes;

namespace brivetor
{
    /// <summary>
    /// 花朵 和 鸡蛋
    /// </summary>
    public class ActorRankUIListItem : BaseWorldRankUIListItem
    {
        /// <summary>
        /// Only appears in the log text when the head sprite is missing; the sprite itself is
        /// looked up by type and name.
        /// </summary>
        private static readonly string PicResPathPrefix = "Sprites/RankHeadIcon/";
        private static readonly string CoverPathPrefix = "https://cdn.example/images/rank/";

        public Image HeadIcon;
        public Image PriceIcon;                                        
        public Text NickName;
        public Text FlowerCount;

        public GameObject GiveFlowerBtn;
        public Text GiveFlowerName;

        /// <summary>
        /// Conf from the last SetActorItemInfo call, compared with the new one so the head sprite
        /// and name are reloaded only when they change; it is null until the first fill, and while
        /// null both click handlers stop.
        /// </summary>
        private ActorConf m_actorConf;
        private ActorItemType m_actorItemType = ActorItemType.NUll;

        private void Init()
        {
            
        }

        // Use this for initialization
        void Awake()
        {
            RegisterDelegates();
        }

        private void OnDestroy()
        {
            UnRegisterDelegates();
        }

        #region Callback
        public void RegisterDelegates()
        {
            UIUtil.RegisterButtonClick(GiveFlowerBtn, OnGiveBtnClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(HeadIcon.gameObject, OnHeadIconClicked, SoundTags.NormalButton_Press);
        }

        public void UnRegisterDelegates()
        {
            UIUtil.RemoveButtonListener(GiveFlowerBtn);
            UIUtil.RemoveButtonListener(HeadIcon.gameObject);
        }

        public void OnGiveBtnClicked(GameObject go)
        {
            if (m_actorItemType == ActorItemType.NUll)
            {
                Debug.LogError("OnGiveFlowerClicked ActorItemType is null");
                return;
            }
            if (m_actorConf == null)
            {
                Debug.LogError("OnGiveBtnClicked actorConf is null");
                return;
            }

            // Egg rows send eggs; every other non-null type sends flowers.
            ArticleType type = (m_actorItemType == ActorItemType.Egg) ? ArticleType.Egg : ArticleType.Flower;
           
            var sendItemUIController = GUIManager.Instance.UISceneObject.ShowPopupWindow<SendItemUIController>();
            sendItemUIController.SetParas(new SendItemParam(type, m_actorConf.Id, EnterSendType.Rank));
        }

        public void OnHeadIconClicked(GameObject go)
        {
            if (m_actorConf == null)
            {
                Debug.LogError("OnHeadIconClicked actorConf is null");
                return;
            }
            if (String.IsNullOrEmpty(m_actorConf.Img))
            {
                Debug.LogError("OnHeadIconClicked m_actorConf Img is null ");
                return;
            }

            var actorCoverUIController = GUIManager.Instance.UISceneObject.ShowPopupWindow<ActorCoverUIController>();
            // The cover path is the fixed prefix joined directly to the conf's image name, with no
            // separator added.
            actorCoverUIController.SetParas(CoverPathPrefix + m_actorConf.Img);
        }
        #endregion

        #region SetInfo
        public override void SetRankInfo(RankInfo rankInfo, RankType rankType)
        {
            base.SetRankInfo(rankInfo, rankType);
            if (rankInfo == null)
            {
                return;
            }
        }

        public void SetActorItemInfo(ActorItemInfo actorItemInfo)
        {
            SetTextContent(FlowerCount, actorItemInfo.Count.ToString());

            ActorConf conf = actorItemInfo.ActorConf;
            // Reload when nothing was shown yet or the picture differs; the extension is cut at
            // the first dot, so "head.png" is looked up as "head".
            if (m_actorConf == null || !m_actorConf.Pic.Equals(conf.Pic))
            {
                Sprite sprite = SpriteExtensions.GetSpriteByTypeAndName("RankHeadIcon", conf.Pic.Split('.')[0]);
                if (sprite != null)
                {
                    HeadIcon.sprite = sprite;
                }
                else
                {
                    Debug.LogError("SetActorConf cant find res " + PicResPathPrefix + conf.Pic);
                }
            }

            if (m_actorConf == null || !m_actorConf.Name.Equals(conf.Name))
            {
                NickName.text = conf.Name;
            }

            GiveFlowerName.text = m_actorItemType == ActorItemType.Egg ? "砸鸡蛋" : "送鲜花";
            string picName = m_actorItemType == ActorItemType.Egg ? "paihangbang_xiaojidan_icon" : "paihangbang_xiaoxianhua_icon";
            PriceIcon.sprite = SpriteExtensions.GetSpriteByTypeAndName("WorldRank", picName);

            // Saved last so the checks above compare against the previous conf.
            m_actorConf = conf;
        }

        public void SetActorItemType(ActorItemType actorItemType)
        {
            m_actorItemType = actorItemType;
        }
        #endregion
    }
}
