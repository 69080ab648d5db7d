/*
 * Holds a player name, failure count and ending description, and formats them into a two-line
 * message.
 */
using UnityEngine;

namespace brivetor
{
	public class GeShowExtra
	{
		
		public int m_failCount;
		public string m_playerName;
		public string m_geDesc;
		
		public GeShowExtra(int failCount, string playerName, string geDesc)
		{
			m_failCount = failCount;
			m_playerName = playerName;
			m_geDesc = geDesc;
		}
		
		public string GetDescStringFirst()
		{
			return string.Format("{0}潜伏失败了{1}次\r\n达成了\"{2}\"结局", m_playerName, m_failCount, m_geDesc);
		}
	}
}
