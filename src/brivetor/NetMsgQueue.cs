/*
 * Stores NetMsgInfo entries in a dictionary keyed by sequence, with a parallel list that keeps the
 * sequences in insertion order. GetList returns that internal list itself, not a copy.
 */
using System.Collections.Generic;

namespace brivetor
{
	public class NetMsgQueue
	{
		private Dictionary<ulong, NetMsgInfo> msgQueue = new Dictionary<ulong, NetMsgInfo>();
		//为了使用序列，主要用于快速排序的情况
		private List<ulong> seqList = new List<ulong>();
		
		public NetMsgQueue()
		{
		}
		
		public void Add(ulong seq, NetMsgInfo msg)
		{
			// Adding a sequence that already exists removes it from both collections first, so it
			// moves to the end of the order list; for example, [5, 7] becomes [7, 5] after Add(5).
			if(msgQueue.ContainsKey(seq))
			{
				Remove(seq);
			}
			
			msgQueue.Add(seq, msg);
			if(seqList.IndexOf(seq) < 0)
			{
				seqList.Add(seq);
			}					
		}
		
		public void Remove(ulong seq)
		{
			if(msgQueue.ContainsKey(seq))
			{
				msgQueue.Remove(seq);
			}
			seqList.Remove(seq);
		}
		
		public void Clear()
		{
			msgQueue.Clear();
			seqList.Clear();
		}
		
		public List<ulong> GetList()
		{
			return seqList;
		}
		
		/// <summary>
		/// Returns null for an unknown sequence instead of throwing.
		/// </summary>
		public NetMsgInfo GetBySeq(ulong seq)
		{
			if(msgQueue.ContainsKey(seq))
			{
				return msgQueue[seq];
			}
			
			return null;  
		}
	}
}
