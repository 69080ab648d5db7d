/*
 * Holds the set of ids whose buttons should show a red point. Server notifications only add ids,
 * DelRedPoint removes them, and ReLogin empties the set. Being a set, the same id added twice is
 * stored once, and removing an absent id does nothing.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using Deploy;

namespace brivetor
{
    //红点数据
    public class RedPointDataStore : DataStore
    {
        public RedPointDataStore():base((int)DataStoreTags.RedPointDataStore) {}
        /// 需要显示红点的按钮
        readonly HashSet<int> redPointIds = new HashSet<int>();

        /// <summary>
        /// Ids not in the message are kept; removal goes only through DelRedPoint.
        /// </summary>
        public void SetInfo(MsgBody networkmsgBody)
        {
            if (networkmsgBody.RedPointNtf != null)
            {
                foreach (int t in networkmsgBody.RedPointNtf.RedPointList)
                {
                    AddRedPoint(t);
                }
            }
        }

        public void AddRedPoint(int redPointId)
        {
            redPointIds.Add(redPointId);
        }

        /// <summary>
        /// 移除红点
        /// </summary>
        /// <param name="redPointId"></param>
        public void DelRedPoint(RepeatedField<int> redPointId)
        {
            foreach (int t in redPointId)
            {  
                redPointIds.Remove(t);
            }
        }
        /// <summary>
        /// 判断是否为要显示红点的按钮
        /// </summary>
        /// <param name="redPointId"></param>
        /// <returns></returns>
        public bool IsRedPoint(int redPointId)
        {
            return redPointIds.Contains(redPointId);
        }

        public override void ReLogin()
        {
            base.ReLogin();
            redPointIds.Clear();
        }
    }
}
