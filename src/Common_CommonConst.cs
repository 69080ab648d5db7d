/*
 * Shared UI types: an event payload, UI event IDs and input phases, list layouts, a rectangle
 * record, and paging event IDs and kinds.
 */
using UnityEngine;
using UnityEngine.UI;

//使用EventMgr灵活地传递自定义的数据
public struct stUIEventParams  
{
	/// <summary>
	/// With only UnityEngine imported, Object here is UnityEngine.Object.
	/// </summary>
	public Object btnObj;	
};
public enum enUIEventID
{
	None = 0,
    ServerList_OnClick = 1,
	/// <summary>
	/// Equals 2, one past the last real ID.
	/// </summary>
	MAX_Tag,
};

public enum enUIEventType
{
	Down = 0,
	Click,
	HoldStart,
	Hold,
	HoldEnd,
	DragStart,
	Drag,
	DragEnd,
	Drop,
	Up,
};

public enum enUIListType
{
	Vertical,
	Horizontal,
	VerticalGrid,
	HorizontalGrid,
};

public struct stRect
{
	public int m_width;	
	public int m_height;
	public int m_top;
	public int m_bottom;
	public int m_left;
	public int m_right;
	public Vector2 m_center;
}

public enum EExtraEventID
{
    /// <summary>
    /// Values sit far above enUIEventID's range, which ends at MAX_Tag (2).
    /// </summary>
    EEventUp = 99990,          //仅有上拉分页事件,不传_refObj
    EEventDown = 99991       //仅有下拉分页事件,不传_refObj
}

public enum EExtraContentType
{
    ENone = 0,    //没有上下分页
    ExtraOnlyUpPage,    //仅有上拉分页
    ExtraOnlyDownPage,    //仅有下拉分页
    ExtraBoth   //上下均有分页
}
