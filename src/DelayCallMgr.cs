/*
 * Runs timed callbacks. StartDelayCall queues an entry, and UpdateDelayCall adds the frame delta
 * to every entry, reports progress through Update and fires _Trigger once the time is reached. It
 * then removes finished or cancelled entries and hands them to V.M.Free. RemoveDelayCall only
 * flags entries, so their removal waits for the next update.
 */
using System.Collections.Generic;


public class DelayCallMgr 
{

	List<DelayCallInfo> delayCallLst = new List<DelayCallInfo>();
	List<DelayCallInfo> delayCallRemove = new List<DelayCallInfo>();

	public DelayCallMgr()
	{

	}

	public void StartDelayCall(DelayCallback inst, float time, int userData)
	{
		DelayCallInfo info = V.M.Alloc<DelayCallInfo>();
		info.inst = inst;
		info.time = time;
		info.timePassed = 0;
		info.userData = userData;
		info.deleted = false;

		delayCallLst.Add(info);
	}

	public void RemoveDelayCall(DelayCallback inst)
	{
		int delayCallCount = delayCallLst.Count;
		for (int i = 0; i < delayCallCount; ++i)
		{
			// The object casts force a reference comparison.
			if ((object)delayCallLst[i].inst == (object)inst)
			{
				var delay = delayCallLst[i];
				delay.deleted = true;
				delay.inst = null;
			}
		}
	}

	public void UpdateDelayCall(float delta)
	{
		int delayCallCount = delayCallLst.Count;
		if (delayCallCount < 1)
		{
			return;
		}
		
		// The count is read before the loop, so entries added by a callback during this loop are
		// first processed on the next update.
		for(int i=0; i<delayCallCount; ++i)
		{
			var delay = delayCallLst[i];
			
			delay.timePassed += delta;

			if(delay.deleted)
			{
				delayCallRemove.Add(delay);
			}
			else
			{
				// A time of 0 fires on the first update, so the division below never divides by
				// zero.
				if(delay.timePassed >= delay.time)
				{
					delay.inst.Update(delay.time, 1, delay.userData);
					
					delay.inst._Trigger(delay.userData);
					
					delayCallRemove.Add(delay);
				}
				else
				{
					// For example, time 2 and timePassed 0.5 give Update(0.5, 0.25, userData).
					delay.inst.Update(delay.timePassed, delay.timePassed / delay.time, delay.userData);			
				}
			}
		}
		
		delayCallCount = delayCallRemove.Count;
		for(int i=0; i<delayCallCount; ++i)
		{
			var delay = delayCallRemove[i];
			
			delayCallLst.Remove(delay);
			
			V.M.Free(delay);
		}
		
		delayCallRemove.Clear();
	}

	public void Clear()
	{
		delayCallLst.Clear();
		delayCallRemove.Clear();
	}
}
