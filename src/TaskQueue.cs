/*
 * Runs queued popup tasks one at a time. Callers add TaskQueueItem entries with EnQueue. Start
 * dequeues and runs the first entry when no run is active, and MoveNext runs the next entry or
 * clears the running flag once the queue is empty. The shared instance is fetched from
 * SystemManager under the UIQueue id, and Relogin drops pending items and resets the running flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using brivetor;
/// <summary>
/// 处理UI队列的管理
/// </summary>
public class TaskQueue :BaseSystem{
	static TaskQueue _instance = null;

    public TaskQueue() :base((uint)ClientSystemsEnum.UIQueue)
	{
		items = new Queue<TaskQueueItem>();
		isRunning = false;
	}

    public static TaskQueue Instance
    {
        get
        {
            if (_instance == null)
			{
				_instance = SystemManager.Instance.GetSystemService((uint) ClientSystemsEnum.UIQueue) as TaskQueue;
			}
            return _instance;
        }
    }

	private TaskQueueItem curItem;
	private Queue<TaskQueueItem> items;
	private bool isRunning;

	public int Count()
	{
		if (items != null) {
			return items.Count;
		}
		return 0;
	}

    public override void Relogin()
    {
        base.Relogin();
        isRunning = false;
        items.Clear();
    }

	public void EnQueue(TaskQueueItem item)
	{
		items.Enqueue (item);
	}

	public void Start()
	{
		// While a run is active, Start does nothing, so advancing past the current item depends on
		// MoveNext being called.
		if (!isRunning) {
			isRunning = true;
			if (items == null||items.Count==0) {
				isRunning = false;
				return;	
			}
			curItem = items.Dequeue ();
			curItem.Run ();
		}
	}

	public void MoveNext()
	{
		if(items!=null&&items.Count!=0)
		{
			curItem = items.Dequeue ();
			curItem.Run ();
		}
		else
		{
			isRunning = false;
		}
	}

	/// <summary>
	/// 当前队列中是否还有待显示的界面
	/// </summary>
	/// <returns></returns>
	public bool IsHasTaskViewInQueue()
	{
		if (items == null)
		{
			return false;
		}
		if (items.Count == 0)
		{
			return false;
		}
		Debug.LogError("=====IsHasTaskViewInQueue========="+items.Count);
		return true;
	}                        

	/// <summary>
	/// curItem keeps the last dequeued item after the queue drains and after Relogin, so this
	/// returns that item's controller until another item runs.
	/// </summary>
	public BasePopupWindowController getCurController (){
		if (curItem == null)
			return null;
		return curItem.controller;
		
	}
	const float DELAY_MOVE_NEXT = 0.1f;
}
