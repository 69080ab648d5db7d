#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  #region Enums
  /// <summary>取值类型</summary>
  public enum VarId {
    /// <summary>错误（不存在）</summary>
    [pbr::OriginalName("VAR_ID_NULL")] Null = 0,
    ///<summary>输出：每多少秒1金币</summary>
    [pbr::OriginalName("VAR_ID_TIME_PER_COIN")] TimePerCoin = 1,
    ///<summary>输出：免费时长复苏消耗金币</summary>
    [pbr::OriginalName("VAR_ID_RESU_COIN")] ResuCoin = 2,
    ///<summary>输出：分享奖励金币</summary>
    [pbr::OriginalName("VAR_ID_SHARE_REWARD_COIN")] ShareRewardCoin = 3,
    ///<summary>输出：全球探索领取碎片</summary>
    [pbr::OriginalName("VAR_ID_SEND_FRIEND_COIN")] SendFriendCoin = 4,
    ///<summary>输出：章节解锁分享朋友圈概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_CHAPTER_SHARE_FIGURE_PROB")] ChapterShareFigureProb = 5,
    ///<summary>输出：章节解锁分享结构概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_CHAPTER_SHARE_STRUCT_PROB")] ChapterShareStructProb = 6,
    ///<summary>输出：被分享分享朋友圈概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_BE_SHARE_FIGURE_PROB")] BeShareFigureProb = 7,
    ///<summary>输出：被分享分享结构概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_BE_SHARE_STRUCT_PROB")] BeShareStructProb = 8,
    ///<summary>输出：排行分享朋友圈概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_RANK_SHARE_FIGURE_PROB")] RankShareFigureProb = 9,
    ///<summary>输出：排行分享结构概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_RANK_SHARE_STRUCT_PROB")] RankShareStructProb = 10,
    ///<summary>输出：成就解锁分享朋友圈概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_ACH_SHARE_FIGURE_PROB")] AchShareFigureProb = 11,
    ///<summary>输出：成就解锁分享结构概率，为整数</summary>
    [pbr::OriginalName("VAR_ID_ACH_SHARE_STRUCT_PROB")] AchShareStructProb = 12,
    ///<summary>输出：全球探索排名展示人数</summary>
    [pbr::OriginalName("VAR_ID_EXPLORATION_GLOBAL_RANK_SHOW_NUM")] ExplorationGlobalRankShowNum = 13,
    ///<summary>输出：全球探索排名总人数</summary>
    [pbr::OriginalName("VAR_ID_EXPLORATION_GLOBAL_RANK_TOTAL_NUM")] ExplorationGlobalRankTotalNum = 14,
    ///<summary>输出：全球总贡献排行-日-区服（暂时不用-小程序没有支持）</summary>
    [pbr::OriginalName("VAR_ID_GLOBAL_CONTRIBUTION_RANK_ZONE_ID")] GlobalContributionRankZoneId = 15,
    ///<summary>输出：花朵日排行区服</summary>
    [pbr::OriginalName("VAR_ID_PLAYER_FLOWER_DAY_RANK_ZONE_ID")] PlayerFlowerDayRankZoneId = 16,
    ///<summary>输出：花朵总排行区服（暂时不用-小程序没有支持）</summary>
    [pbr::OriginalName("VAR_ID_PLAYER_FLOWER_RANK_ZONE_ID")] PlayerFlowerRankZoneId = 17,
    ///<summary>输出：彩蛋日排行区服</summary>
    [pbr::OriginalName("VAR_ID_PLAYER_EGG_DAY_RANK_ZONE_ID")] PlayerEggDayRankZoneId = 18,
    ///<summary>输出：彩蛋总排行区服（暂时不用-小程序没有支持）</summary>
    [pbr::OriginalName("VAR_ID_PLAYER_EGG_RANK_ZONE_ID")] PlayerEggRankZoneId = 19,
    ///<summary>输出：假排名单轮排行条数</summary>
    [pbr::OriginalName("VAR_ID_FAKE_RANK_COUNT_PER_ROUND")] FakeRankCountPerRound = 20,
    ///<summary>输出：假排名单轮间隔时间</summary>
    [pbr::OriginalName("VAR_ID_FAKE_RANK_DURATION")] FakeRankDuration = 21,
    ///<summary>输出：其它排行刷新时间</summary>
    [pbr::OriginalName("VAR_ID_RANK_REFRESH_DURATION")] RankRefreshDuration = 22,
    /// <summary>
    /// Day-scope counterpart of the exploration show and total ids at 13 and 14; this pair takes 23
    /// and 24, while the week pair sits much later at 34 and 41.
    /// </summary>
    [pbr::OriginalName("VAR_ID_EXPLORATION_DAY_RANK_SHOW_NUM")] ExplorationDayRankShowNum = 23,
    /// <summary>
    /// Read together with its show-count partner at 23; the two are separate keys, so renumbering
    /// one does not move the other.
    /// </summary>
    [pbr::OriginalName("VAR_ID_EXPLORATION_DAY_RANK_TOTAL_NUM")] ExplorationDayRankTotalNum = 24,
    /// <summary>
    /// Last number before a gap: 26 and 27 are unassigned, so the next member is 28. A peer that
    /// sends 26 or 27 still parses into VarId as that bare integer, which matches no named member.
    /// </summary>
    [pbr::OriginalName("VAR_ID_OPEN_MAX_CHARPTER")] OpenMaxCharpter = 25,
    ///<summary>输出：总贡献排行周期内-区服</summary>
    [pbr::OriginalName("VAR_ID_GLOBAL_CONTRIBUTION_WEEK_RANK_ZONE_ID")] GlobalContributionWeekRankZoneId = 28,
    ///<summary>输出：花朵排行周期内-区服</summary>
    [pbr::OriginalName("VAR_ID_PLAYER_FLOWER_WEEK_RANK_ZONE_ID")] PlayerFlowerWeekRankZoneId = 29,
    ///<summary>输出：彩蛋排行周期内-区服</summary>
    [pbr::OriginalName("VAR_ID_PLAYER_EGG_WEEK_RANK_ZONE_ID")] PlayerEggWeekRankZoneId = 30,
    ///<summary>输入/输出：在线交互系数系数X</summary>
    [pbr::OriginalName("VAR_ID_ONLINE_NUM_COEFFICIENT_X")] OnlineNumCoefficientX = 31,
    ///<summary>输入/输出：在线交互系数系数N</summary>
    [pbr::OriginalName("VAR_ID_ONLINE_NUM_COEFFICIENT_N")] OnlineNumCoefficientN = 32,
    ///<summary>输出：假排名最大轮次</summary>
    [pbr::OriginalName("VAR_ID_FAKE_RANK_MAX_ROUND")] FakeRankMaxRound = 33,
    /// <summary>
    /// Week-scope exploration show count; 34 to 40 hold the show counts for the exploration, flower
    /// and egg rankings, and 41 to 47 hold the matching totals.
    /// </summary>
    [pbr::OriginalName("VAR_ID_EXPLORATION_WEEK_RANK_SHOW_NUM")] ExplorationWeekRankShowNum = 34,
    /// <summary>
    /// Flower show counts run total, week, day at 35, 36 and 37, but their totals come in another
    /// order (44, 42, 46), so pair ids by name, not by offset.
    /// </summary>
    [pbr::OriginalName("VAR_ID_FLOWER_TOTAL_RANK_SHOW_NUM")] FlowerTotalRankShowNum = 35,
    [pbr::OriginalName("VAR_ID_FLOWER_WEEK_RANK_SHOW_NUM")] FlowerWeekRankShowNum = 36,
    [pbr::OriginalName("VAR_ID_FLOWER_DAY_RANK_SHOW_NUM")] FlowerDayRankShowNum = 37,
    /// <summary>
    /// Egg show counts mirror the flower ones three higher: total 38, week 39, day 40.
    /// </summary>
    [pbr::OriginalName("VAR_ID_EGG_TOTAL_RANK_SHOW_NUM")] EggTotalRankShowNum = 38,
    [pbr::OriginalName("VAR_ID_EGG_WEEK_RANK_SHOW_NUM")] EggWeekRankShowNum = 39,
    [pbr::OriginalName("VAR_ID_EGG_DAY_RANK_SHOW_NUM")] EggDayRankShowNum = 40,
    /// <summary>
    /// Totals start here: the week totals for exploration, flower and egg take 41, 42 and 43, then
    /// whole-period totals take 44 and 45 and day totals 46 and 47.
    /// </summary>
    [pbr::OriginalName("VAR_ID_EXPLORATION_WEEK_RANK_TOTAL_NUM")] ExplorationWeekRankTotalNum = 41,
    [pbr::OriginalName("VAR_ID_FLOWER_WEEK_RANK_TOTAL_NUM")] FlowerWeekRankTotalNum = 42,
    [pbr::OriginalName("VAR_ID_EGG_WEEK_RANK_TOTAL_NUM")] EggWeekRankTotalNum = 43,
    /// <summary>
    /// Whole-period totals: flower at 44 and egg at 45, whose show counts sit at 35 and 38.
    /// </summary>
    [pbr::OriginalName("VAR_ID_FLOWER_TOTAL_RANK_TOTAL_NUM")] FlowerTotalRankTotalNum = 44,
    [pbr::OriginalName("VAR_ID_EGG_TOTAL_RANK_TOTAL_NUM")] EggTotalRankTotalNum = 45,
    [pbr::OriginalName("VAR_ID_FLOWER_DAY_RANK_TOTAL_NUM")] FlowerDayRankTotalNum = 46,
    /// <summary>
    /// Egg day total at 47 ends the run of show and total counts; the ids from 48 to 55 are the Yk
    /// zone ids.
    /// </summary>
    [pbr::OriginalName("VAR_ID_EGG_DAY_RANK_TOTAL_NUM")] EggDayRankTotalNum = 47,
    ///<summary>输出：全球总贡献排行-日-区服</summary>
    [pbr::OriginalName("VAR_ID_YK_GLOBAL_CONTRIBUTION_RANK_ZONE_ID")] YkGlobalContributionRankZoneId = 48,
    ///<summary>输出：花朵日排行区服</summary>
    [pbr::OriginalName("VAR_ID_YK_PLAYER_FLOWER_DAY_RANK_ZONE_ID")] YkPlayerFlowerDayRankZoneId = 49,
    ///<summary>输出：花朵总排行区服（暂时不用-小程序没有支持）</summary>
    [pbr::OriginalName("VAR_ID_YK_PLAYER_FLOWER_RANK_ZONE_ID")] YkPlayerFlowerRankZoneId = 50,
    ///<summary>输出：彩蛋日排行区服</summary>
    [pbr::OriginalName("VAR_ID_YK_PLAYER_EGG_DAY_RANK_ZONE_ID")] YkPlayerEggDayRankZoneId = 51,
    ///<summary>输出：彩蛋总排行区服（暂时不用-小程序没有支持）</summary>
    [pbr::OriginalName("VAR_ID_YK_PLAYER_EGG_RANK_ZONE_ID")] YkPlayerEggRankZoneId = 52,
    ///<summary>输出：总贡献排行周期内-区服</summary>
    [pbr::OriginalName("VAR_ID_YK_GLOBAL_CONTRIBUTION_WEEK_RANK_ZONE_ID")] YkGlobalContributionWeekRankZoneId = 53,
    ///<summary>输出：花朵排行周期内-区服</summary>
    [pbr::OriginalName("VAR_ID_YK_PLAYER_FLOWER_WEEK_RANK_ZONE_ID")] YkPlayerFlowerWeekRankZoneId = 54,
    ///<summary>输出：彩蛋排行周期内-区服</summary>
    [pbr::OriginalName("VAR_ID_YK_PLAYER_EGG_WEEK_RANK_ZONE_ID")] YkPlayerEggWeekRankZoneId = 55,
    /// <summary>
    /// Highest VarId number; the only unused numbers below 56 are 26 and 27, so a new member takes
    /// one of those or a number above 56.
    /// </summary>
    [pbr::OriginalName("VAR_ID_DEFAULT_DEFN")] DefaultDefn = 56,
  }

  /// <summary>任务ID</summary>
  public enum QuestId {
    /// <summary>错误（不存在）</summary>
    [pbr::OriginalName("QUEST_ID_NULL")] Null = 0,
    /// <summary>
    /// First real quest id; QuestId runs from 0 to 31 with no gaps, so the next free number is 32.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_DAY_SHARE")] DayShare = 1,
    [pbr::OriginalName("QUEST_ID_UNLOCK_ENDING")] UnlockEnding = 2,
    /// <summary>
    /// Exploration levels 1 to 3 map to 3 to 5, so level N is N + 2.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_EXPLORATION_LEVEL_1")] ExplorationLevel1 = 3,
    [pbr::OriginalName("QUEST_ID_EXPLORATION_LEVEL_2")] ExplorationLevel2 = 4,
    [pbr::OriginalName("QUEST_ID_EXPLORATION_LEVEL_3")] ExplorationLevel3 = 5,
    /// <summary>
    /// Send and receive coin quests sit side by side at 6 and 7.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_RANK_SEND_COINS")] RankSendCoins = 6,
    [pbr::OriginalName("QUEST_ID_RANK_RECV_COINS")] RankRecvCoins = 7,
    /// <summary>
    /// Chapter endings 1 to 15 occupy 8 to 22, so ending N is N + 7; for example CharptetEnding15
    /// is 15 + 7 = 22.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_1")] CharptetEnding1 = 8,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_2")] CharptetEnding2 = 9,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_3")] CharptetEnding3 = 10,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_4")] CharptetEnding4 = 11,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_5")] CharptetEnding5 = 12,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_6")] CharptetEnding6 = 13,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_7")] CharptetEnding7 = 14,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_8")] CharptetEnding8 = 15,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_9")] CharptetEnding9 = 16,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_10")] CharptetEnding10 = 17,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_11")] CharptetEnding11 = 18,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_12")] CharptetEnding12 = 19,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_13")] CharptetEnding13 = 20,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_14")] CharptetEnding14 = 21,
    [pbr::OriginalName("QUEST_ID_CHARPTET_ENDING_15")] CharptetEnding15 = 22,
    /// <summary>
    /// Flower tasks take 23 and 24 and egg tasks 25 and 26, right after the last chapter ending at
    /// 22.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_FLOWER_TASK_1")] FlowerTask1 = 23,
    [pbr::OriginalName("QUEST_ID_FLOWER_TASK_2")] FlowerTask2 = 24,
    [pbr::OriginalName("QUEST_ID_EGG_TASK_1")] EggTask1 = 25,
    [pbr::OriginalName("QUEST_ID_EGG_TASK_2")] EggTask2 = 26,
    /// <summary>
    /// Single DLC task at 27, between the egg tasks and the Ge run.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_DLC_TASK_1")] DlcTask1 = 27,
    /// <summary>
    /// Ge1 to Ge4 take 28 to 31, so GeN is N + 27, and Ge4 is the highest QuestId.
    /// </summary>
    [pbr::OriginalName("QUEST_ID_GE_1")] Ge1 = 28,
    [pbr::OriginalName("QUEST_ID_GE_2")] Ge2 = 29,
    [pbr::OriginalName("QUEST_ID_GE_3")] Ge3 = 30,
    [pbr::OriginalName("QUEST_ID_GE_4")] Ge4 = 31,
  }

  /// <summary>文本ID</summary>
  public enum StringId {
    /// <summary>错误（不存在）</summary>
    [pbr::OriginalName("STRING_ID_NULL")] Null = 0,
    /// <summary>前缀</summary>
    [pbr::OriginalName("STRING_ID_YK_PREFIX")] YkPrefix = 1,
  }

  /// <summary>web临时日志开关类型</summary>
  public enum RecordShowType {
    /// <summary>错误（不存在）WEB临时日志开关类型</summary>
    [pbr::OriginalName("RECORD_SHOW_TYPE_NULL")] Null = 0,
    /// <summary>隐藏</summary>
    [pbr::OriginalName("RECORD_SHOW_TYPE_HIDE")] Hide = 1,
    /// <summary>显示</summary>
    [pbr::OriginalName("RECORD_SHOW_TYPE_SHOW")] Show = 2,
  }

  /// <summary>账号限制</summary>
  public enum AccountLimitType {
    /// <summary>
    /// An unset AccountLimitType field reads as this zero value, so code cannot tell an absent
    /// limit from an explicit Null.
    /// </summary>
    [pbr::OriginalName("ACCOUNT_LIMIT_TYPE_NULL")] Null = 0,
    /// <summary>
    /// The numbers 1 and 2 are what travel on the wire; the OriginalName string matters only for
    /// JSON text.
    /// </summary>
    [pbr::OriginalName("ACCOUNT_LIMIT_TYPE_MEMBER")] Member = 1,
    [pbr::OriginalName("ACCOUNT_LIMIT_TYPE_VIP")] Vip = 2,
  }

  /// <summary>章节特殊规则</summary>
  public enum CharpterSpecialRule {
    /// <summary>无</summary>
    [pbr::OriginalName("CHARPTER_SPECIAL_RULE_NULL")] Null = 0,
    /// <summary>免费</summary>
    [pbr::OriginalName("CHARPTER_SPECIAL_RULE_FREE")] Free = 1,
    /// <summary>安卓免费</summary>
    [pbr::OriginalName("CHARPTER_SPECIAL_RULE_ANDROID_FREE")] AndroidFree = 2,
  }

  /// <summary>章节切换规则</summary>
  public enum CharpterSwitchRule {
    /// <summary>空</summary>
    [pbr::OriginalName("CHARPTER_SWITCH_RULE_NULL")] Null = 0,
    /// <summary>按小章节切换</summary>
    [pbr::OriginalName("CHARPTER_SWITCH_RULE_BY_ONE")] ByOne = 1,
    /// <summary>直接跳跃到其它大章节</summary>
    [pbr::OriginalName("CHARPTER_SWITCH_RULE_ALL_CHARPTER")] AllCharpter = 2,
  }

  /// <summary>商品限制类型</summary>
  public enum GoodsLimitType {
    /// <summary>
    /// An unset goods-limit field reads as this zero value.
    /// </summary>
    [pbr::OriginalName("GOODS_LIMIT_TYPE_NULL")] Null = 0,
    [pbr::OriginalName("GOODS_LIMIT_TYPE_NORMAL")] Normal = 1,
    [pbr::OriginalName("GOODS_LIMIT_TYPE_DAILY")] Daily = 2,
  }

  /// <summary>商品展示类型</summary>
  public enum GoodsSaleType {
    /// <summary>
    /// Zero default; sale kinds 1 to 6 follow with no gaps, so any value above 6 from a peer
    /// arrives as an integer matching no member.
    /// </summary>
    [pbr::OriginalName("GOODS_SALE_TYPE_NULL")] Null = 0,
    [pbr::OriginalName("GOODS_SALE_TYPE_NORMAL")] Normal = 1,
    [pbr::OriginalName("GOODS_SALE_TYPE_HOT")] Hot = 2,
    [pbr::OriginalName("GOODS_SALE_TYPE_LIMIT")] Limit = 3,
    [pbr::OriginalName("GOODS_SALE_TYPE_NEW")] New = 4,
    [pbr::OriginalName("GOODS_SALE_TYPE_DISCOUNT")] Discount = 5,
    [pbr::OriginalName("GOODS_SALE_TYPE_ACTIVITY")] Activity = 6,
  }

  /// <summary>商品标签类型</summary>
  public enum GoodsTabType {
    /// <summary>
    /// A switch over GoodsTabType has three named cases, yet values outside 0 to 2 can still arrive
    /// as bare integers.
    /// </summary>
    [pbr::OriginalName("GOODS_TAB_TYPE_NULL")] Null = 0,
    [pbr::OriginalName("GOODS_TAB_TYPE_CHARPTER")] Charpter = 1,
    [pbr::OriginalName("GOODS_TAB_TYPE_ITEM")] Item = 2,
  }

  /// <summary>物品类型</summary>
  public enum ItemType {
    /// <summary>
    /// An unset item type reads as this zero value.
    /// </summary>
    [pbr::OriginalName("ITEM_TYPE_NULL")] Null = 0,
    [pbr::OriginalName("ITEM_TYPE_EGG")] Egg = 1,
    [pbr::OriginalName("ITEM_TYPE_FLOWER")] Flower = 2,
    /// <summary>
    /// Gift kinds sit two above their plain kinds: GiftEgg 3 pairs with Egg 1 and GiftFlower 4 with
    /// Flower 2.
    /// </summary>
    [pbr::OriginalName("ITEM_TYPE_GIFT_EGG")] GiftEgg = 3,
    [pbr::OriginalName("ITEM_TYPE_GIFT_FLOWER")] GiftFlower = 4,
  }

  /// <summary>分享类型</summary>
  public enum ShareType {
    /// <summary>默认,错误，不存在</summary>
    [pbr::OriginalName("SHARE_TYPE_NULL")] Null = 0,
    /// <summary>通关分享</summary>
    [pbr::OriginalName("SHARE_TYPE_PLAY")] Play = 1,
    /// <summary>章节解锁</summary>
    [pbr::OriginalName("SHARE_TYPE_CHAPTER")] Chapter = 2,
    /// <summary>被分享</summary>
    [pbr::OriginalName("SHARE_TYPE_BE")] Be = 3,
    /// <summary>成就解锁</summary>
    [pbr::OriginalName("SHARE_TYPE_ACHIEVEMENT")] Achievement = 4,
    /// <summary>排行榜</summary>
    [pbr::OriginalName("SHARE_TYPE_RANK")] Rank = 5,
    /// <summary>邀请分享</summary>
    [pbr::OriginalName("SHARE_TYPE_INVITE")] Invite = 6,
  }

  /// <summary>分享图片展现类型</summary>
  public enum ShareShowType {
    /// <summary>错误，不存在</summary>
    [pbr::OriginalName("SHARE_SHOW_TYPE_NULL")] Null = 0,
    /// <summary>图文故事</summary>
    [pbr::OriginalName("SHARE_SHOW_TYPE_STRUCT")] Struct = 1,
    /// <summary>图文卡牌</summary>
    [pbr::OriginalName("SHARE_SHOW_TYPE_FIGURE")] Figure = 2,
    /// <summary>内容截图</summary>
    [pbr::OriginalName("SHARE_SHOW_TYPE_SCREEN_SHOT")] ScreenShot = 3,
  }

  /// <summary>物品上下架类型</summary>
  public enum PriceType {
    /// <summary>错误，不存在</summary>
    [pbr::OriginalName("PRICE_TYPE_NULL")] Null = 0,
    /// <summary>人民币</summary>
    [pbr::OriginalName("PRICE_TYPE_MONEY_RMB")] MoneyRmb = 1,
  }

  /// <summary>平台类型</summary>
  public enum PlatformType {
    /// <summary>无效</summary>
    [pbr::OriginalName("PLATFORM_NULL")] PlatformNull = 0,
    /// <summary>ALL</summary>
    [pbr::OriginalName("PLATFORM_ALL")] PlatformAll = 1,
    /// <summary>iOS平台</summary>
    [pbr::OriginalName("PLATFORM_IOS")] PlatformIos = 2,
    /// <summary>Android平台</summary>
    [pbr::OriginalName("PLATFORM_ANDROID")] PlatformAndroid = 3,
  }

  /// <summary>直接购买类型</summary>
  public enum DirectBuyType {
    /// <summary>错误</summary>
    [pbr::OriginalName("DIRECT_BUY_TYPE_NULL")] Null = 0,
    /// <summary>固定类型</summary>
    [pbr::OriginalName("DIRECT_BUY_TYPE_FIXED")] Fixed = 1,
  }

  /// <summary>章节文章类型</summary>
  public enum ArticleType {
    /// <summary>错误，不存在</summary>
    [pbr::OriginalName("ARTICLE_TYPE_NULL")] Null = 0,
    /// <summary>章节（WEB主界面显示）</summary>
    [pbr::OriginalName("ARTICLE_TYPE_CHARPTER")] Charpter = 1,
    /// <summary>花朵</summary>
    [pbr::OriginalName("ARTICLE_TYPE_FLOWER")] Flower = 2,
    /// <summary>彩蛋（可能与sdk支付gameid冲突/实际上值是3）</summary>
    [pbr::OriginalName("ARTICLE_TYPE_EGG")] Egg = 3,
    /// <summary>章节（新游戏外-图标切入）（WEB参数入口游戏）</summary>
    [pbr::OriginalName("ARTICLE_TYPE_GIFT_CHARPTER")] GiftCharpter = 4,
    /// <summary>苹果章节（WEB主界面显示）</summary>
    [pbr::OriginalName("ARTICLE_TYPE_IOS_CHARPTER")] IosCharpter = 5,
    /// <summary>安卓章节（WEB主界面显示）</summary>
    [pbr::OriginalName("ARTICLE_TYPE_ANDROID_CHARPTER")] AndroidCharpter = 6,
    ///<summary>VIP的花朵/这个3.0用不掉了，留给3.1+</summary>
    [pbr::OriginalName("ARTICLE_TYPE_VIP_FLOWER")] VipFlower = 7,
    ///<summary>VIP的彩蛋/这个3.0用不掉了，留给3.1+</summary>
    [pbr::OriginalName("ARTICLE_TYPE_VIP_EGG")] VipEgg = 8,
    ///<summary>IOSVIP RMB商品ID/这个3.0用不掉了，留给3.1+</summary>
    [pbr::OriginalName("ARTICLE_TYPE_IOS_VIP_CHARPTER")] IosVipCharpter = 9,
    ///<summary>安卓VIP RMB商品ID/这个3.0用不掉了，留给3.1+</summary>
    [pbr::OriginalName("ARTICLE_TYPE_ANDROID_VIP_CHARPTER")] AndroidVipCharpter = 10,
    /// <summary>
    /// Gift, NewHand and Vip take 11 to 13 after the VIP chapter ids at 9 and 10, so ArticleType
    /// runs from 0 to 13 with no gaps.
    /// </summary>
    [pbr::OriginalName("ARTICLE_TYPE_GIFT")] Gift = 11,
    [pbr::OriginalName("ARTICLE_TYPE_NEW_HAND")] NewHand = 12,
    /// <summary>
    /// Highest ArticleType number, separate from the VipFlower and VipEgg kinds at 7 and 8.
    /// </summary>
    [pbr::OriginalName("ARTICLE_TYPE_VIP")] Vip = 13,
  }

  /// <summary>分数展示类型</summary>
  public enum ProgressShowType {
    /// <summary>错误，不存在</summary>
    [pbr::OriginalName("PROGRESS_SHOW_TYPE_NULL")] Null = 0,
    /// <summary>绝对值</summary>
    [pbr::OriginalName("PROGRESS_SHOW_TYPE_ABS")] Abs = 1,
    /// <summary>百分比</summary>
    [pbr::OriginalName("PROGRESS_SHOW_TYPE_PERCENT")] Percent = 2,
  }

  #endregion

}

#endregion Designer generated code
