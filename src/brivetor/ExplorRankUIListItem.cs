/*
 * Fills an exploration or contribution rank row from RankInfo, choosing between two layouts:
 * TypeFirst with progress plus flower and egg counts, and TypeSecond with progress only. Null rank
 * info or a Null rank type blanks the row through ClearContent, which hides both layouts and marks
 * the row cleared after the base call has reset the flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Deploy;
using CommonProto;
using PkgRes;

namespace brivetor
{
    public class ExplorRankUIListItem : BaseWorldRankUIListItem
    {
        public Text Index;                                         
        public Text NickName;
        public Text ExplorProgress;
        public Text ExplorProgress2;

        public Text FlowerCount;
        public Text EggCount;
        public GameObject TypeFirst;
        public GameObject TypeSecond;

        /// <summary>
        /// Character limit passed with the nickname to Utility.NormalStringLength before display.
        /// </summary>
        private int maxNickLength = 8;

        private void Init()
        {
            
        }

        // Use this for initialization
        void Awake()
        {

        }

        public override void SetRankInfo(RankInfo rankInfo, RankType rankType)
        {
            base.SetRankInfo(rankInfo, rankType);
            if (rankInfo == null)
            {
                Debug.LogError("ExplorRankUIListItem rankInfo is null");
                ClearContent();
                return;
            }

            if (rankType == RankType.Null)
            {
                Debug.LogError("ExplorRankUIListItem RankType is null");
                ClearContent();
                return;
            }


            SetTextContent(Index, rankInfo.Rank.ToString());
            SetTextContent(NickName, Utility.NormalStringLength(NickName.font, rankInfo.Nick.ToString(), maxNickLength, '中'));

            // Exploration is in hundredths of a percent: 4567 becomes 45.67 and shows as "45.67%";
            // the format keeps at least one integer digit and two decimals.
            string exporPer = (rankInfo.Exploration / 100f).ToString("#0.00");
            // On iOS the progress-only layout is used for every rank type, without the flower and
            // egg counts.
            if (UIUtil.IsIosPlatform)
            {
                TypeFirst.SetActive(false);
                TypeSecond.SetActive(true);
                SetTextContent(ExplorProgress2, exporPer.ToString() + "%");
            }
            else
            {
                switch (rankType)
                {
                    case RankType.GlobalContribution:
                    case RankType.GlobalWeekContribution:
                        TypeFirst.SetActive(true);
                        TypeSecond.SetActive(false);
                        SetTextContent(ExplorProgress, exporPer.ToString() + "%");
                        // Contribution ranks take the flower count from SecondKey and the egg
                        // count from ThirdKey.
                        SetTextContent(FlowerCount, rankInfo.SecondKey.ToString());
                        SetTextContent(EggCount, rankInfo.ThirdKey.ToString());
                        break;
                    case RankType.GlobalExploration:
                        TypeFirst.SetActive(false);
                        TypeSecond.SetActive(true);
                        SetTextContent(ExplorProgress2, exporPer.ToString() + "%");
                        break;
                    // Any other rank type hides both layouts but keeps the index and nickname
                    // already set.
                    default:
                        TypeFirst.SetActive(false);
                        TypeSecond.SetActive(false);
                        break;
                }
            }
            
        }

        public override void ClearContent()
        {
            base.ClearContent();
            TypeFirst.SetActive(false);
            TypeSecond.SetActive(false);

            // ExplorProgress2 is blanked too, so a reused row shows nothing from its previous
            // fill.
            SetTextContent(Index, String.Empty);
            SetTextContent(NickName, String.Empty);
            SetTextContent(ExplorProgress, String.Empty);
            SetTextContent(FlowerCount, String.Empty);
            SetTextContent(EggCount, String.Empty);
            SetTextContent(ExplorProgress2, String.Empty);
        }
    }
}
