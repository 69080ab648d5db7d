/*
 * Groups messages by sequence number and remembers the order in which sequence numbers first
 * arrived. seqList and msgDic are kept in step: Add puts a new sequence into both, Remove takes it
 * out of both, and Clear empties both.
 */
using System;
using System.Collections.Generic;
using Deploy;

namespace brivetor
{
    public class NtfCacheList
    {
        private Dictionary<ulong, List<Msg>> msgDic = new Dictionary<ulong, List<Msg>>();
        private List<ulong> seqList = new List<ulong>();

        public NtfCacheList()
        {

        }

        public List<ulong> GetList()
        {
            return seqList;
        }

        /// <summary>
        /// Returns the stored list itself, so the caller sees later additions; an unknown sequence
        /// gives null.
        /// </summary>
        public List<Msg>  GetBySeq(ulong seq)
        {
            if(msgDic.ContainsKey(seq))
            {
                return msgDic[seq];
            }

            return null;
        }

        /// <summary>
        /// IndexOf makes the order check linear in the number of sequences; messages under one
        /// sequence keep arrival order, and the same message can be stored twice.
        /// </summary>
        public void Add(ulong seq, Msg msg)
        {
            if(-1 == seqList.IndexOf(seq))
            {
                seqList.Add(seq);
            }

            if(!msgDic.ContainsKey(seq))
            {
                msgDic[seq] = new List<Msg>();
            }

            msgDic[seq].Add(msg);
        }

        public void Remove(ulong seq)
        {
            if(msgDic.ContainsKey(seq))
            {
                msgDic.Remove(seq);
            }

            seqList.Remove(seq);
        }

        public void Clear()
        {
            msgDic.Clear();
            seqList.Clear();
        }
    }
}
