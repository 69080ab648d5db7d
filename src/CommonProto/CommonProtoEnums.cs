#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonProto {

  #region Enums
  /// <summary>
  ///平台ID
  /// </summary>
  public enum OSPlatfrom {
    /// <summary>
    /// Zero marks no platform, and the real platforms run consecutively from 1 to 7.
    /// </summary>
    [pbr::OriginalName("OS_PLAT_ID_NULL")] OsPlatIdNull = 0,
    [pbr::OriginalName("OS_PLAT_ID_IOS")] OsPlatIdIos = 1,
    [pbr::OriginalName("OS_PLAT_ID_ANDROID")] OsPlatIdAndroid = 2,
    [pbr::OriginalName("OS_PLAT_ID_PC")] OsPlatIdPc = 3,
    [pbr::OriginalName("OS_PLAT_ID_V_ANDROID")] OsPlatIdVAndroid = 4,
    [pbr::OriginalName("OS_PLAT_ID_V_IOS")] OsPlatIdVIos = 5,
    [pbr::OriginalName("OS_PLAT_ID_HEIHEI")] OsPlatIdHeihei = 6,
    [pbr::OriginalName("OS_PLAT_ID_TV_ANDROID")] OsPlatIdTvAndroid = 7,
    /// <summary>
    /// Equals the number of members before it: 0 through 7 gives eight values, the null one
    /// included.
    /// </summary>
    [pbr::OriginalName("OS_PLAT_ID_COUNT")] OsPlatIdCount = 8,
  }

  /// <summary>
  ///帐户类型
  /// </summary>
  public enum AccountType {
    /// <summary>
    /// Members 0 through 10 are consecutive, so Count = 11 equals the number of values before it.
    /// </summary>
    [pbr::OriginalName("ACCOUNT_TYPE_NULL")] Null = 0,
    [pbr::OriginalName("ACCOUNT_TYPE_QQ")] Qq = 1,
    [pbr::OriginalName("ACCOUNT_TYPE_WX")] Wx = 2,
    [pbr::OriginalName("ACCOUNT_TYPE_GUEST")] Guest = 3,
    [pbr::OriginalName("ACCOUNT_TYPE_STEAM")] Steam = 4,
    /// <summary>
    ///待废弃，使用 V_WX和V_QQ
    /// </summary>
    [pbr::OriginalName("ACCOUNT_TYPE_WEGAME")] Wegame = 5,
    [pbr::OriginalName("ACCOUNT_TYPE_WEIBO")] Weibo = 6,
    [pbr::OriginalName("ACCOUNT_TYPE_V_QQ")] VQq = 7,
    [pbr::OriginalName("ACCOUNT_TYPE_V_WX")] VWx = 8,
    [pbr::OriginalName("ACCOUNT_TYPE_TV_MAC")] TvMac = 9,
    [pbr::OriginalName("ACCOUNT_TYPE_HEIHEI")] Heihei = 10,
    [pbr::OriginalName("ACCOUNT_TYPE_COUNT")] Count = 11,
  }

  /// <summary>
  ///连接类型
  /// </summary>
  public enum ConnType {
    /// <summary>
    ///app链接
    /// </summary>
    [pbr::OriginalName("CONN_TYPE_APP")] App = 0,
    /// <summary>
    ///websocket链接
    /// </summary>
    [pbr::OriginalName("CONN_TYPE_WS")] Ws = 1,
    /// <summary>
    ///QUIC 已连接，但是没有鉴权
    /// </summary>
    [pbr::OriginalName("CONN_TYPE_APP_NO_AUTH")] AppNoAuth = 2,
  }

  /// <summary>
  ///分辨率枚举
  /// </summary>
  public enum Defn {
    /// <summary>
    /// Larger numbers mean lower resolution, from 1 = 1080p down to 4 = 270p, so ascending values
    /// go from highest to lowest resolution, with 0 outside that order.
    /// </summary>
    [pbr::OriginalName("defn_null")] Null = 0,
    /// <summary>
    /// The underscore prefix is needed because a C# identifier cannot start with a digit; the
    /// schema name stays defn_1080p through OriginalName.
    /// </summary>
    [pbr::OriginalName("defn_1080p")] _1080P = 1,
    [pbr::OriginalName("defn_720p")] _720P = 2,
    [pbr::OriginalName("defn_480p")] _480P = 3,
    [pbr::OriginalName("defn_270p")] _270P = 4,
  }

  /// <summary>
  ///邮件类型
  /// </summary>
  public enum MailType {
    [pbr::OriginalName("MAIL_TYPE_NULL")] Null = 0,
    /// <summary>
    ///好友邮件
    /// </summary>
    [pbr::OriginalName("MAIL_TYPE_FRIEND")] Friend = 1,
    /// <summary>
    ///系统邮件
    /// </summary>
    [pbr::OriginalName("MAIL_TYPE_SYSTEM")] System = 2,
    /// <summary>
    ///自动邮件
    /// </summary>
    [pbr::OriginalName("MAIL_TYPE_AUTO")] Auto = 3,
    /// <summary>
    /// Equals the number of members 0 through 3.
    /// </summary>
    [pbr::OriginalName("MAIL_TYPE_COUNT")] Count = 4,
  }

  /// <summary>
  ///邮件channel细分
  /// </summary>
  public enum MailSubType {
    /// <summary>
    /// Subtypes are numbered independently of MailType, and nothing in these enums ties a subtype
    /// value to a particular mail type.
    /// </summary>
    [pbr::OriginalName("MAIL_SUBTYPE_NULL")] Null = 0,
    [pbr::OriginalName("MAIL_SUBTYPE_RANK_MAIL")] RankMail = 1,
    [pbr::OriginalName("MAIL_SUBTYPE_RANK_BALANCE_MAIL")] RankBalanceMail = 2,
    [pbr::OriginalName("MAIL_SUBTYPE_DIRECT_BUY_SHIP_MAIL")] DirectBuyShipMail = 3,
    [pbr::OriginalName("MAIL_SUBTYPE_CHARPTER_GIFT")] CharpterGift = 4,
  }

  /// <summary>
  /// Values 1 to 3 carry FRIENDS schema names and values 4 to 14 carry GLOBAL ones; unlike
  /// OSPlatfrom, AccountType and MailType, this enum has no Count member.
  /// </summary>
  public enum RankType {
    [pbr::OriginalName("RANK_TYPE_NULL")] Null = 0,
    [pbr::OriginalName("RANK_TYPE_FRIENDS_EXPLORATION")] FriendsExploration = 1,
    [pbr::OriginalName("RANK_TYPE_FRIENDS_ONE_PASS")] FriendsOnePass = 2,
    [pbr::OriginalName("RANK_TYPE_FRIENDS_SAME_CHAPTER")] FriendsSameChapter = 3,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_EXPLORATION")] GlobalExploration = 4,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_ACTOR_FLOWER")] GlobalActorFlower = 5,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_ACTOR_EGG")] GlobalActorEgg = 6,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_PLAYER_FLOWER")] GlobalPlayerFlower = 7,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_PLAYER_EGG")] GlobalPlayerEgg = 8,
    /// <summary>
    /// Plain, daily and weekly forms of a ranking are separate values; player flower, for example,
    /// is 7, 9 and 13.
    /// </summary>
    [pbr::OriginalName("RANK_TYPE_GLOBAL_PLAYER_DAY_FLOWER")] GlobalPlayerDayFlower = 9,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_PLAYER_DAY_EGG")] GlobalPlayerDayEgg = 10,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_CONTRIBUTION")] GlobalContribution = 11,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_WEEK_CONTRIBUTION")] GlobalWeekContribution = 12,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_PLAYER_WEEK_FLOWER")] GlobalPlayerWeekFlower = 13,
    [pbr::OriginalName("RANK_TYPE_GLOBAL_PLAYER_WEEK_EGG")] GlobalPlayerWeekEgg = 14,
  }

  #endregion

}

#endregion Designer generated code
