using UnityEngine;

namespace brivetor
{
	/// <summary>
	/// android遥控器data
	/// </summary>
	public class RemoteControlData 
	{
		/// <summary>
		/// 事件
		/// </summary>
		public RemoteKeyEvent Event;
		/// <summary>
		/// 按住时间，大于0是长按
		/// </summary>
		public float PressTime;

		/// <summary>
		/// PressTime above zero marks a long press.
		/// </summary>
		public RemoteControlData()
		{

		}
	}
}
