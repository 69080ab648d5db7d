/*
 * Fills a flower or egg rank row: index, nickname, the PrimaryKey count and an icon for the kind
 * of item. Null rank info blanks the texts and hides every object in ContentGos; a non-null fill
 * shows them again first, so a row reused after clearing becomes visible.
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
    public class FlowerRankUIListItem : BaseWorldRankUIListItem
    {
        public Text Index;
        public Text NickName;
        public Text FlowerCount;
        public Image FlowerIcon;
        public GameObject[] ContentGos;

        private int maxNickLength = 8;
 
        private void Init()
        {  
        }

        // Use this for initialization
        void Awake()
        {
        }

        private void OnDestroy()
        {
        }

        #region Callback
        public void RegisterDelegates()
        {
        }

        public void UnRegisterDelegates()
        {
        }
        #endregion

        #region SetInfo
        public override void SetRankInfo(RankInfo rankInfo, RankType rankType)
        {
            base.SetRankInfo(rankInfo, rankType);
            if (rankInfo == null)
            {
                ClearContent();
                return;
            }

            ShowObjs(true);

            SetTextContent(Index, rankInfo.Rank.ToString());
            SetTextContent(NickName, Utility.NormalStringLength(NickName.font, rankInfo.Nick.ToString(), maxNickLength, '中'));
            // PrimaryKey holds the count shown beside the icon.
            SetTextContent(FlowerCount, rankInfo.PrimaryKey.ToString());
            // Chosen by the rank type's enum name: any name containing "Egg" gets the egg icon,
            // and every other type gets the flower icon.
            string picName = rankType.ToString().Contains("Egg") ? "paihangbang_xiaojidan_icon" : "paihangbang_xiaoxianhua_icon";
            FlowerIcon.sprite = SpriteExtensions.GetSpriteByTypeAndName("WorldRank", picName);
        }

        public override void ClearContent()
        {
            base.ClearContent();
            SetTextContent(Index, String.Empty);
            SetTextContent(NickName, String.Empty);
            SetTextContent(FlowerCount, String.Empty);
            ShowObjs(false);
        }

        /// <summary>
        /// Sets each object in ContentGos to the same active state; used by ClearContent and
        /// SetRankInfo.
        /// </summary>
        public void ShowObjs(bool isActive)
        {
            foreach (var go in ContentGos)
            {
                go.SetActive(isActive);
            }
        }
        #endregion
    }
}
