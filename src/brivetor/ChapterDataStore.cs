/*
 * Holds chapter pay data: prices, free, purchased and gifted chapter IDs, and pack mappings. The
 * Update methods replace or merge this data, and the query methods then report a chapter's pay
 * state or whether a fixed chapter range is fully bought. ReLogin discards only the prices and the
 * check flag, so the ID lists and packs survive until they are next updated.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Deploy;

namespace brivetor
{
    public class ChapterDataStore : DataStore
    {

        /// <summary>
        /// Chapter ranges are inclusive on both ends and are read by IsChapterSetBuyed: the first
        /// set covers IDs 2 to 5 and the second covers 6 to 14.
        /// </summary>
        public static int FirstChapterSetStart = 2;
        public static int FirstChapterSetEnd = 5;
        public static int SecondChapterSetStart = 6;
        public static int SecondChapterSetEnd = 14;

        public bool HasCheckedMainUiShowBuyChpater = false;

        public Dictionary<int, CharpterPrice> ChapterPriceDatas = new Dictionary<int, CharpterPrice>();

        public List<int> ChapterFreeIDs = new List<int>();
        public List<int> ChapterPurchasedIDs = new List<int>();

        public Dictionary<int, List<int>> CharpterGiftDics = new Dictionary<int, List<int>>();

        Dictionary<int, int> ChapterPacks = new Dictionary<int, int>();
        /// <summary>
        /// Tag 17 becomes this store's ID through GetDataStoreID.
        /// </summary>
        public ChapterDataStore() : base(17)
        {

        }

        public void UpdateChapterPacks(IDictionary<int, int> chapterPacks)
        {
            ChapterPacks = new Dictionary<int, int>(chapterPacks);
        }

        /// <summary>
        /// Prices are keyed by each entry's Count. A later entry with an existing Count overwrites
        /// the earlier one, and keys absent from cpList are kept.
        /// </summary>
        public void UpdateChapterPrice(List<CharpterPrice> cpList)
        {
            for (int i = 0; i < cpList.Count; i++)
            {
                var cp = cpList[i];
                if (ChapterPriceDatas.ContainsKey(cp.Count))
                {
                    ChapterPriceDatas[cp.Count] = cp;
                }
                else
                {
                    ChapterPriceDatas.Add(cp.Count, cp);
                }
            }
        }

        public void UpdateChapterFreeIDs(List<int> idList)
        {
            Debug.LogError("UpdateChapterFreeIDs " + idList.Count);
            ChapterFreeIDs = idList;
        }

        /// <summary>
        /// Returns true and adopts idList itself, with no copy, only when it differs from the
        /// stored list. For example, stored [2,3] and incoming [3,4] have equal counts, but 4 is
        /// missing, so the list is replaced. A matching set leaves the old list in place.
        /// </summary>
        public bool UpdateChapterPurchasedIDs(List<int> idList)
        {
            bool isChange = false;
            if (ChapterPurchasedIDs == null)
            {
                isChange = true;
            }
            else if (ChapterPurchasedIDs.Count != idList.Count)
            {
                isChange = true;
            }
            else
            {
                for (int i = 0; i < idList.Count; i++)
                {
                    if (!ChapterPurchasedIDs.Contains(idList[i]))
                    {
                        isChange = true;
                        break;
                    }
                }
            }

            if (isChange)
            {
                ChapterPurchasedIDs = idList;
            }

            return isChange;
        }

        public void UpdateCharpterGiftDics(Dictionary<int, List<int>> idMap)
        {
            CharpterGiftDics = idMap;
        }

        /// <summary>
        /// Free is checked first, so an ID in both lists reports Free.
        /// </summary>
        public ChapterPayState GetChapterPayState(int chapterID)
        {
            if (ChapterFreeIDs.Contains(chapterID))
            {
                return ChapterPayState.Free;
            }

            if (ChapterPurchasedIDs.Contains(chapterID))
            {
                return ChapterPayState.Purchased;
            }

            return ChapterPayState.NoPurchase;
        }

        public override void ReLogin()
        {
            HasCheckedMainUiShowBuyChpater = false;
            ChapterPriceDatas.Clear();
        }

        /// <summary>
        /// Compares counts only: 2 free IDs and 3 purchased IDs give true.
        /// </summary>
        public bool HasBuyChapter()
        {
            return ChapterPurchasedIDs.Count > ChapterFreeIDs.Count;
        }

        /// <summary>
        /// Every ID in the chosen range must be in the purchased list, and a single gap returns
        /// false.
        /// </summary>
        public bool IsChapterSetBuyed(bool isFirst)
        {
            int start = isFirst ? FirstChapterSetStart : SecondChapterSetStart;
            int end = isFirst ? FirstChapterSetEnd : SecondChapterSetEnd;
            for (int i = start; i <= end; i++)
            {
                if (!ChapterPurchasedIDs.Contains(i))
                {
                    return false;
                }
            }

            return true;
        }

        public int GetChapterPacksCount()
        {
            return ChapterPacks.Count;
        }

    }
}
