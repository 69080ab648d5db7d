/*
 * Extension checks for story-choice video data. A choice counts as complete only when every cache
 * node and every button that names an M3U8 also has video info whose first URL starts with "http".
 */
using CommonProto;
using Deploy;

namespace brivetor
{
	public static class VideoUtil
	{
		public static bool IsComplateChoose(this CSResStoryChoose chooseData)
		{
			foreach (MultiCacheNode mcacheNode in chooseData.ButtonControl.McacheNode)
			{
				if (mcacheNode.IsEmpty() && !string.IsNullOrEmpty(mcacheNode.M3U8))
				{
					return false;
				}
			}

			foreach (Button buttonInfo in chooseData.ButtonControl.ButtonInfo.Buttons)
			{
				if (!buttonInfo.VedioInfo.IsComplateInfo() && !string.IsNullOrEmpty(buttonInfo.M3U8))
				{
					return false;
				}
			}

			return true;
		}



		public static bool IsEmpty(this MultiCacheNode node)
		{
			return node == null || !node.VedioInfo.IsComplateInfo() ;
		}

		public static bool IsComplateInfo(this VedioInfo info)
		{
			if (info == null || info.Url.Count == 0)
			{
				return false;
			}

			string url = info.Url[0];
			if (string.IsNullOrEmpty(url) || !url.StartsWith("http"))
			{
				return false;
			}

			return true;
		}

	}
}
