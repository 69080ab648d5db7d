/*
 * Builds two lookup tables from static config when the store is constructed: chapter index to
 * ValueTagConf, and value id to PersonConf. GetPersonIDByChapterID chains them: chapter, then
 * value tag, then its ValueId, then the person. Both lookups log an error and return null on a
 * miss. Config is read in the constructor, so DataConfigMgr must be loaded before this store is
 * created.
 */
using UnityEngine;
using PkgRes;
using System;
using System.Collections.Generic;
namespace brivetor
{
    public class PersonInfoDataStore : DataStore
    {
        private Dictionary<int, ValueTagConf> valueTagConfDic = new Dictionary<int, ValueTagConf>();
        private Dictionary<int, PersonConf> personConfDic = new Dictionary<int, PersonConf>();
        public PersonInfoDataStore() : base((int)DataStoreTags.PersonInfoDataStore)
        {
            List<ValueTagConf> valueTagList = new List<ValueTagConf>(DataConfigMgr.Instance.ValueTagConfig.listData);
            foreach (ValueTagConf conf in valueTagList)
            {
                // BindChapterIndex is a comma-separated list, and empty or non-numeric pieces are
                // skipped. For example, "3,5,,x" registers chapters 3 and 5. When two tags share a
                // chapter, the first tag in config order keeps it.
                string[] chapterIndexs = conf.BindChapterIndex.Split(',');
                foreach (string chapterIndex in chapterIndexs)
                {
                    int tempIndex;
                    if (!string.IsNullOrEmpty(chapterIndex) && Int32.TryParse(chapterIndex, out tempIndex))
                    {
                        if (!valueTagConfDic.ContainsKey(tempIndex))
                        {
                            valueTagConfDic.Add(tempIndex, conf);
                        }
                    }
                }
            }

            List<PersonConf> personList = new List<PersonConf>(DataConfigMgr.Instance.PersonConfig.listData);
            foreach (PersonConf conf in personList)
            {
                List<int> valueIDs = new List<int>(conf.ValueIdList);
                foreach (int valueID in valueIDs)
                {
                    // Value id 0 is skipped. The first person in config order that lists a value
                    // id owns it.
                    if (valueID == 0)
                        continue;
                    if (!personConfDic.ContainsKey(valueID))
                    {
                        personConfDic.Add(valueID, conf);
                    }
                }
            }
        }


        #region 缓存相应章节及人物配置
        /// <summary>
        /// On a miss this logs an error and returns null, so callers must check for null.
        /// </summary>
        public ValueTagConf GetValueTagConfByChapterID(int chapterID)
        {
            ValueTagConf res = null;
            if (!valueTagConfDic.TryGetValue(chapterID, out res))
            {
                Debug.LogError("GetValueTagConfByChapterID res is null chapterID:" + chapterID);
            }
            return res;
        }

        public PersonConf GetPersonConfByValueID(int valueID)
        {
            PersonConf res = null;
            if (!personConfDic.TryGetValue(valueID, out res))
            {
                Debug.LogError("GetPersionConfByValueID res is null valueID:" + valueID);
            }
            return res;
        }

        /// <summary>
        /// Returns -1 when either lookup misses, and that miss also logs an error.
        /// </summary>
        public int GetPersonIDByChapterID(int chapterID)
        {
            int res = -1;
            ValueTagConf valueTagConf = GetValueTagConfByChapterID(chapterID);
            if (valueTagConf != null)
            {
                PersonConf personConf = GetPersonConfByValueID(valueTagConf.ValueId);
                if (personConf != null)
                {
                    res = personConf.PersonId;
                }
            }
            return res;
        }
        #endregion
    }
}
