/*
 * Holds the name strings for the share view, each equal to its field name. Background names come
 * first, then one pair for each share target, then the capture and preview names. Each target
 * appears twice, as a plain name and as the same name ending in ShareBtn.
 */
namespace brivetor
{
	public static class UNN_ShareUIView
	{
		public const string m_ShareImgContent = "m_ShareImgContent";
		public const string m_BrandIconbk = "m_BrandIconbk";
		public const string m_QRCodebk = "m_QRCodebk";
		public const string m_ShareBonus = "m_ShareBonus";
		public const string m_shareCoinNum = "m_shareCoinNum";
		/// <summary>
		/// The five target pairs and m_SavePhoto all follow the same pattern, m_X with m_XShareBtn.
		/// </summary>
		public const string m_Weibo = "m_Weibo";
		public const string m_WeiboShareBtn = "m_WeiboShareBtn";
		public const string m_QQFriends = "m_QQFriends";
		public const string m_QQFriendsShareBtn = "m_QQFriendsShareBtn";
		public const string m_QZone = "m_QZone";
		public const string m_QZoneShareBtn = "m_QZoneShareBtn";
		public const string m_WeChatFriends = "m_WeChatFriends";
		public const string m_WeChatFriendsShareBtn = "m_WeChatFriendsShareBtn";
		public const string m_WeChatTimeline = "m_WeChatTimeline";
		public const string m_WeChatTimelineShareBtn = "m_WeChatTimelineShareBtn";
		public const string m_SavePhoto = "m_SavePhoto";
		public const string m_SavePhotoShareBtn = "m_SavePhotoShareBtn";
		/// <summary>
		/// m_SharePreForCapture is followed by the preview image and text names.
		/// </summary>
		public const string m_SharePreForCapture = "m_SharePreForCapture";
		public const string m_SharePreImg = "m_SharePreImg";
		public const string m_GeDesc = "m_GeDesc";
		/// <summary>
		/// m_FailCountPre, m_FailCount and m_FailCountSub are three separate values that share one
		/// stem.
		/// </summary>
		public const string m_FailCountPre = "m_FailCountPre";
		public const string m_FailCount = "m_FailCount";
		public const string m_FailCountSub = "m_FailCountSub";
		public const string m_DescTextSecondLine = "m_DescTextSecondLine";
		/// <summary>
		/// m_QRCode and m_BrandIcon are distinct from m_QRCodebk and m_BrandIconbk above.
		/// </summary>
		public const string m_QRCode = "m_QRCode";
		public const string m_BrandIcon = "m_BrandIcon";
	}
}
