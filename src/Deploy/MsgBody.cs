/*
 * Carries nested messages from the Deploy namespace inside one Google.Protobuf message, MsgBody.
 * Each field is an optional sub-message kept in a nullable backing field, and null means the field
 * is not set. WriteTo and CalculateSize go over the same fields in ascending field-number order
 * and must agree byte for byte. MergeFrom(CodedInputStream) turns tags back into fields, and the
 * copy constructor, Equals, GetHashCode and MergeFrom(MsgBody) walk the same list. Nothing ties
 * the fields together, so several can be set at once. A new field has to be added to every one of
 * these members with a matching number and tag.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Deploy {
  /// <summary>
  /// Marks the class as non-user code for the debugger, so with Just My Code enabled, stepping
  /// passes over these members instead of stopping inside them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MsgBody : pb::IMessage<MsgBody> {
    /// <summary>
    /// The factory gives the shared parser a new, empty MsgBody for every parse, and the parser
    /// then merges the input into that instance, so separately parsed messages never share
    /// sub-message objects.
    /// </summary>
    private static readonly pb::MessageParser<MsgBody> _parser = new pb::MessageParser<MsgBody>(() => new MsgBody());
    /// <summary>Field number for the "ReqCSAccountLogin" field.</summary>
    public const int ReqCSAccountLoginFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1, null while unset. Its tag is 1 × 8 + 2 = 10, where wire type 2
    /// marks a length-delimited nested message; it fits in the single byte that WriteTo and
    /// CalculateSize assume.
    /// </summary>
    private global::Deploy.CSReqAccountLogin reqCSAccountLogin_;
    /// <summary>Field number for the "ResCSAccountLogin" field.</summary>
    public const int ResCSAccountLoginFieldNumber = 2;
    /// <summary>
    /// Field 2 gives tag 2 × 8 + 2 = 18, one byte. Every field in this class uses wire type 2, so
    /// tags always step by eight per field number.
    /// </summary>
    private global::Deploy.CSResAccountLogin resCSAccountLogin_;
    /// <summary>Field number for the "ReqCSAccountLogout" field.</summary>
    public const int ReqCSAccountLogoutFieldNumber = 3;
    /// <summary>
    /// Field 3 gives tag 26, one byte. WriteTo emits it directly after field 2 because the write
    /// order follows the field numbers.
    /// </summary>
    private global::Deploy.CSReqAccountLogout reqCSAccountLogout_;
    /// <summary>Field number for the "ResCSAccountLogout" field.</summary>
    public const int ResCSAccountLogoutFieldNumber = 4;
    /// <summary>
    /// Field 4 gives tag 4 × 8 + 2 = 34, a single byte, which the parse switch matches in its case
    /// 34.
    /// </summary>
    private global::Deploy.CSResAccountLogout resCSAccountLogout_;
    /// <summary>Field number for the "ReqCSStoryChoose" field.</summary>
    public const int ReqCSStoryChooseFieldNumber = 5;
    /// <summary>
    /// Field 5 gives tag 42, one byte. The field is independent of all others, so setting it leaves
    /// every other field as it was.
    /// </summary>
    private global::Deploy.CSReqStoryChoose reqCSStoryChoose_;
    /// <summary>Field number for the "ResCSStoryChoose" field.</summary>
    public const int ResCSStoryChooseFieldNumber = 6;
    /// <summary>
    /// Field 6 gives tag 50, one byte. If fields 5 and 6 are both set, both are written and both
    /// come back after a parse.
    /// </summary>
    private global::Deploy.CSResStoryChoose resCSStoryChoose_;
    /// <summary>Field number for the "ReqCSRestart" field.</summary>
    public const int ReqCSRestartFieldNumber = 7;
    /// <summary>
    /// Field 7 gives tag 7 × 8 + 2 = 58, one byte.
    /// </summary>
    private global::Deploy.CSReqRestart reqCSRestart_;
    /// <summary>Field number for the "ResCSRestart" field.</summary>
    public const int ResCSRestartFieldNumber = 8;
    /// <summary>
    /// Field 8 gives tag 66, one byte.
    /// </summary>
    private global::Deploy.CSResRestart resCSRestart_;
    /// <summary>Field number for the "ReqCSBeginFromBlock" field.</summary>
    public const int ReqCSBeginFromBlockFieldNumber = 9;
    /// <summary>
    /// Field 9 gives tag 74, one byte.
    /// </summary>
    private global::Deploy.CSReqBeginFromBlock reqCSBeginFromBlock_;
    /// <summary>Field number for the "ResCSBeginFromBlock" field.</summary>
    public const int ResCSBeginFromBlockFieldNumber = 10;
    /// <summary>
    /// Field 10 gives tag 82, one byte.
    /// </summary>
    private global::Deploy.CSResBeginFromBlock resCSBeginFromBlock_;
    /// <summary>Field number for the "ReqCSRelive" field.</summary>
    public const int ReqCSReliveFieldNumber = 11;
    /// <summary>
    /// Field 11 gives tag 90, one byte.
    /// </summary>
    private global::Deploy.CSReqRelive reqCSRelive_;
    /// <summary>Field number for the "ResCSRelive" field.</summary>
    public const int ResCSReliveFieldNumber = 12;
    /// <summary>
    /// Field 12 gives tag 98, one byte.
    /// </summary>
    private global::Deploy.CSResRelive resCSRelive_;
    /// <summary>Field number for the "ReqCSUnlockChapter" field.</summary>
    public const int ReqCSUnlockChapterFieldNumber = 13;
    /// <summary>
    /// Field 13 gives tag 106, one byte.
    /// </summary>
    private global::Deploy.CSReqUnlockChapter reqCSUnlockChapter_;
    /// <summary>Field number for the "ResCSUnlockChapter" field.</summary>
    public const int ResCSUnlockChapterFieldNumber = 14;
    /// <summary>
    /// Field 14 gives tag 114, one byte.
    /// </summary>
    private global::Deploy.CSResUnlockChapter resCSUnlockChapter_;
    /// <summary>Field number for the "ReqCSBlockPath" field.</summary>
    public const int ReqCSBlockPathFieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field whose tag, 15 × 8 + 2 = 122, stays below 128 and so takes one
    /// varint byte. From field 16 on, every tag in this class needs two bytes.
    /// </summary>
    private global::Deploy.CSReqBlockPath reqCSBlockPath_;
    /// <summary>Field number for the "ResCSBlockPath" field.</summary>
    public const int ResCSBlockPathFieldNumber = 16;
    /// <summary>
    /// Field 16 gives tag 16 × 8 + 2 = 130, which is above 127, so the varint splits. The low seven
    /// bits (2) with the continuation bit give 130, and 130 &gt;&gt; 7 = 1 follows, making (130,
    /// 1). For any field n from 16 to 2047, the bytes are 128 + (n mod 16) × 8 + 2 and n / 16.
    /// </summary>
    private global::Deploy.CSResBlockPath resCSBlockPath_;
    /// <summary>Field number for the "ReqCSLoadGame" field.</summary>
    public const int ReqCSLoadGameFieldNumber = 17;
    /// <summary>
    /// Field 17 gives tag 138. By the rule, 128 + 1 × 8 + 2 = 138 and 17 / 16 = 1, so the bytes are
    /// (138, 1).
    /// </summary>
    private global::Deploy.CSReqLoadGame reqCSLoadGame_;
    /// <summary>Field number for the "ResCSLoadGame" field.</summary>
    public const int ResCSLoadGameFieldNumber = 18;
    /// <summary>
    /// Field 18 gives tag 146, bytes (146, 1).
    /// </summary>
    private global::Deploy.CSResLoadGame resCSLoadGame_;
    /// <summary>Field number for the "ReqCSSaveGame" field.</summary>
    public const int ReqCSSaveGameFieldNumber = 19;
    /// <summary>
    /// Field 19 gives tag 154, bytes (154, 1).
    /// </summary>
    private global::Deploy.CSReqSaveGame reqCSSaveGame_;
    /// <summary>Field number for the "ResCSSaveGame" field.</summary>
    public const int ResCSSaveGameFieldNumber = 20;
    /// <summary>
    /// Field 20 gives tag 162, bytes (162, 1).
    /// </summary>
    private global::Deploy.CSResSaveGame resCSSaveGame_;
    /// <summary>Field number for the "ReqCSInitTxVedio" field.</summary>
    public const int ReqCSInitTxVedioFieldNumber = 21;
    /// <summary>
    /// Field 21 gives tag 170, bytes (170, 1).
    /// </summary>
    private global::Deploy.CSReqInitTxVedio reqCSInitTxVedio_;
    /// <summary>Field number for the "ResCSInitTxVedio" field.</summary>
    public const int ResCSInitTxVedioFieldNumber = 22;
    /// <summary>
    /// Field 22 gives tag 178, bytes (178, 1).
    /// </summary>
    private global::Deploy.CSResInitTxVedio resCSInitTxVedio_;
    /// <summary>Field number for the "ReqCSGMCommand" field.</summary>
    public const int ReqCSGMCommandFieldNumber = 23;
    /// <summary>
    /// Field 23 gives tag 186, bytes (186, 1).
    /// </summary>
    private global::Deploy.CSReqGMCommand reqCSGMCommand_;
    /// <summary>Field number for the "ResCSGMCommand" field.</summary>
    public const int ResCSGMCommandFieldNumber = 24;
    /// <summary>
    /// Field 24 gives tag 194, bytes (194, 1).
    /// </summary>
    private global::Deploy.CSResGMCommand resCSGMCommand_;
    /// <summary>Field number for the "ReqGetCharpterInfo" field.</summary>
    public const int ReqGetCharpterInfoFieldNumber = 27;
    /// <summary>
    /// Field 27 gives tag 218, bytes (218, 1). Numbers 25 and 26 are not used, so their tags 202
    /// and 210 match no parse case and are skipped.
    /// </summary>
    private global::Deploy.CSReqGetCharpterInfo reqGetCharpterInfo_;
    /// <summary>Field number for the "ResGetCharpterInfo" field.</summary>
    public const int ResGetCharpterInfoFieldNumber = 28;
    /// <summary>
    /// Field 28 gives tag 226, bytes (226, 1).
    /// </summary>
    private global::Deploy.CSResGetCharpterInfo resGetCharpterInfo_;
    /// <summary>Field number for the "ReqCSGetCurrency" field.</summary>
    public const int ReqCSGetCurrencyFieldNumber = 29;
    /// <summary>
    /// Field 29 gives tag 234, bytes (234, 1).
    /// </summary>
    private global::Deploy.CSReqGetCurrency reqCSGetCurrency_;
    /// <summary>Field number for the "ResCSGetCurrency" field.</summary>
    public const int ResCSGetCurrencyFieldNumber = 30;
    /// <summary>
    /// Field 30 gives tag 242, bytes (242, 1).
    /// </summary>
    private global::Deploy.CSResGetCurrency resCSGetCurrency_;
    /// <summary>Field number for the "ReqGetSettleReward" field.</summary>
    public const int ReqGetSettleRewardFieldNumber = 31;
    /// <summary>
    /// Field 31 gives tag 250, bytes (250, 1). Since 31 mod 16 = 15, this is the largest first byte
    /// the rule can produce.
    /// </summary>
    private global::Deploy.CReqGetSettleReward reqGetSettleReward_;
    /// <summary>Field number for the "ResGetSettleReward" field.</summary>
    public const int ResGetSettleRewardFieldNumber = 32;
    /// <summary>
    /// Field 32 gives tag 258 = 2 × 128 + 2. The first byte starts again at 130 and the second
    /// rises to 2, giving (130, 2).
    /// </summary>
    private global::Deploy.CResGetSettleReward resGetSettleReward_;
    /// <summary>Field number for the "ReqRecvSettleReward" field.</summary>
    public const int ReqRecvSettleRewardFieldNumber = 33;
    /// <summary>
    /// Field 33 gives tag 266, bytes (138, 2).
    /// </summary>
    private global::Deploy.CReqReceiveSettleReward reqRecvSettleReward_;
    /// <summary>Field number for the "ResRecvSettleReward" field.</summary>
    public const int ResRecvSettleRewardFieldNumber = 34;
    /// <summary>
    /// Field 34 gives tag 274, bytes (146, 2).
    /// </summary>
    private global::Deploy.CResReceiveSettleReward resRecvSettleReward_;
    /// <summary>Field number for the "ReqReportShare" field.</summary>
    public const int ReqReportShareFieldNumber = 35;
    /// <summary>
    /// Field 35 gives tag 282, bytes (154, 2).
    /// </summary>
    private global::Deploy.CSReqReportShare reqReportShare_;
    /// <summary>Field number for the "ResReportShare" field.</summary>
    public const int ResReportShareFieldNumber = 36;
    /// <summary>
    /// Field 36 gives tag 290, bytes (162, 2).
    /// </summary>
    private global::Deploy.CSResReportShare resReportShare_;
    /// <summary>Field number for the "NtfQuestInfo" field.</summary>
    public const int NtfQuestInfoFieldNumber = 39;
    /// <summary>
    /// Field 39 gives tag 314 = 2 × 128 + 58, bytes (186, 2). Numbers 37 and 38 are not used, so
    /// tags 298 and 306 fall to the parser's default branch.
    /// </summary>
    private global::Deploy.NtfQuestInfo ntfQuestInfo_;
    /// <summary>Field number for the "PersonInfoNtf" field.</summary>
    public const int PersonInfoNtfFieldNumber = 40;
    /// <summary>
    /// Field 40 gives tag 322, bytes (194, 2).
    /// </summary>
    private global::Deploy.NtfPersonInfo personInfoNtf_;
    /// <summary>Field number for the "HiddenStoryInfoNtf" field.</summary>
    public const int HiddenStoryInfoNtfFieldNumber = 41;
    /// <summary>
    /// Field 41 gives tag 330, bytes (202, 2).
    /// </summary>
    private global::Deploy.NtfHiddenStoryInfo hiddenStoryInfoNtf_;
    /// <summary>Field number for the "ImportantEventInfoNtf" field.</summary>
    public const int ImportantEventInfoNtfFieldNumber = 42;
    /// <summary>
    /// Field 42 gives tag 338, bytes (210, 2).
    /// </summary>
    private global::Deploy.NtfImportantEventInfo importantEventInfoNtf_;
    /// <summary>Field number for the "AchievementInfoNtf" field.</summary>
    public const int AchievementInfoNtfFieldNumber = 43;
    /// <summary>
    /// Field 43 gives tag 346, bytes (218, 2).
    /// </summary>
    private global::Deploy.NtfAchievementInfo achievementInfoNtf_;
    /// <summary>Field number for the "GetVedioInfoReq" field.</summary>
    public const int GetVedioInfoReqFieldNumber = 44;
    /// <summary>
    /// Field 44 gives tag 354, bytes (226, 2).
    /// </summary>
    private global::Deploy.GetVedioInfoReq getVedioInfoReq_;
    /// <summary>Field number for the "VedioInfoNtf" field.</summary>
    public const int VedioInfoNtfFieldNumber = 45;
    /// <summary>
    /// Field 45 gives tag 362, bytes (234, 2).
    /// </summary>
    private global::Deploy.VedioInfoNtf vedioInfoNtf_;
    /// <summary>Field number for the "GetVedioInfoRes" field.</summary>
    public const int GetVedioInfoResFieldNumber = 46;
    /// <summary>
    /// Field 46 gives tag 370, bytes (242, 2).
    /// </summary>
    private global::Deploy.GetVedioInfoRes getVedioInfoRes_;
    /// <summary>Field number for the "NtfLogout" field.</summary>
    public const int NtfLogoutFieldNumber = 47;
    /// <summary>
    /// Field 47 gives tag 378, bytes (250, 2).
    /// </summary>
    private global::Deploy.NtfLogout ntfLogout_;
    /// <summary>Field number for the "ReqCSGetRank" field.</summary>
    public const int ReqCSGetRankFieldNumber = 48;
    /// <summary>
    /// Field 48 gives tag 386 = 3 × 128 + 2, bytes (130, 3).
    /// </summary>
    private global::Deploy.CSReqGetRank reqCSGetRank_;
    /// <summary>Field number for the "ResCSGetRank" field.</summary>
    public const int ResCSGetRankFieldNumber = 49;
    /// <summary>
    /// Field 49 gives tag 394, bytes (138, 3).
    /// </summary>
    private global::Deploy.CSResGetRank resCSGetRank_;
    /// <summary>Field number for the "ReqCSGetPlayerLiteInfo" field.</summary>
    public const int ReqCSGetPlayerLiteInfoFieldNumber = 50;
    /// <summary>
    /// Field 50 gives tag 402, bytes (146, 3).
    /// </summary>
    private global::Deploy.CSReqGetPlayerLiteInfo reqCSGetPlayerLiteInfo_;
    /// <summary>Field number for the "ResCSGetPlayerLiteInfo" field.</summary>
    public const int ResCSGetPlayerLiteInfoFieldNumber = 51;
    /// <summary>
    /// Field 51 gives tag 410, bytes (154, 3).
    /// </summary>
    private global::Deploy.CSResGetPlayerLiteInfo resCSGetPlayerLiteInfo_;
    /// <summary>Field number for the "ReqCSSendFriendCoins" field.</summary>
    public const int ReqCSSendFriendCoinsFieldNumber = 52;
    /// <summary>
    /// Field 52 gives tag 418, bytes (162, 3).
    /// </summary>
    private global::Deploy.CSReqSendFriendCoins reqCSSendFriendCoins_;
    /// <summary>Field number for the "ResCSSendFriendCoins" field.</summary>
    public const int ResCSSendFriendCoinsFieldNumber = 53;
    /// <summary>
    /// Field 53 gives tag 426, bytes (170, 3).
    /// </summary>
    private global::Deploy.CSResSendFriendCoins resCSSendFriendCoins_;
    /// <summary>Field number for the "ReqCSRecvMails" field.</summary>
    public const int ReqCSRecvMailsFieldNumber = 54;
    /// <summary>
    /// Field 54 gives tag 434, bytes (178, 3).
    /// </summary>
    private global::Deploy.CSReqRecvMails reqCSRecvMails_;
    /// <summary>Field number for the "ResCSRecvMails" field.</summary>
    public const int ResCSRecvMailsFieldNumber = 55;
    /// <summary>
    /// Field 55 gives tag 442, bytes (186, 3).
    /// </summary>
    private global::Deploy.CSResRecvMails resCSRecvMails_;
    /// <summary>Field number for the "ReqCSGetMails" field.</summary>
    public const int ReqCSGetMailsFieldNumber = 56;
    /// <summary>
    /// Field 56 gives tag 450, bytes (194, 3).
    /// </summary>
    private global::Deploy.CSReqGetMails reqCSGetMails_;
    /// <summary>Field number for the "ResCSGetMails" field.</summary>
    public const int ResCSGetMailsFieldNumber = 57;
    /// <summary>
    /// Field 57 gives tag 458, bytes (202, 3).
    /// </summary>
    private global::Deploy.CSResGetMails resCSGetMails_;
    /// <summary>Field number for the "RankListNtf" field.</summary>
    public const int RankListNtfFieldNumber = 58;
    /// <summary>
    /// Field 58 gives tag 466, bytes (210, 3).
    /// </summary>
    private global::Deploy.NtfRankList rankListNtf_;
    /// <summary>Field number for the "VarListNtf" field.</summary>
    public const int VarListNtfFieldNumber = 59;
    /// <summary>
    /// Field 59 gives tag 474, bytes (218, 3).
    /// </summary>
    private global::Deploy.NtfVarList varListNtf_;
    /// <summary>Field number for the "RedPointHiddenReq" field.</summary>
    public const int RedPointHiddenReqFieldNumber = 60;
    /// <summary>
    /// Field 60 gives tag 482, bytes (226, 3).
    /// </summary>
    private global::Deploy.RedPointHiddenReq redPointHiddenReq_;
    /// <summary>Field number for the "RedPointNtf" field.</summary>
    public const int RedPointNtfFieldNumber = 61;
    /// <summary>
    /// Field 61 gives tag 490, bytes (234, 3).
    /// </summary>
    private global::Deploy.RedPointsNtf redPointNtf_;
    /// <summary>Field number for the "RedPointHiddenRes" field.</summary>
    public const int RedPointHiddenResFieldNumber = 62;
    /// <summary>
    /// Field 62 gives tag 498, bytes (242, 3).
    /// </summary>
    private global::Deploy.RedPointHiddenRes redPointHiddenRes_;
    /// <summary>Field number for the "NoviceDataNtf" field.</summary>
    public const int NoviceDataNtfFieldNumber = 63;
    /// <summary>
    /// Field 63 gives tag 506, bytes (250, 3).
    /// </summary>
    private global::Deploy.NoviceDataNtf noviceDataNtf_;
    /// <summary>Field number for the "NoviceDataReq" field.</summary>
    public const int NoviceDataReqFieldNumber = 64;
    /// <summary>
    /// Field 64 gives tag 514 = 4 × 128 + 2, bytes (130, 4).
    /// </summary>
    private global::Deploy.NoviceDataReq noviceDataReq_;
    /// <summary>Field number for the "NoviceDataRes" field.</summary>
    public const int NoviceDataResFieldNumber = 65;
    /// <summary>
    /// Field 65 gives tag 522, bytes (138, 4).
    /// </summary>
    private global::Deploy.NoviceDataRes noviceDataRes_;
    /// <summary>Field number for the "MailListNtf" field.</summary>
    public const int MailListNtfFieldNumber = 66;
    /// <summary>
    /// Field 66 gives tag 530, bytes (146, 4).
    /// </summary>
    private global::Deploy.NtfMailList mailListNtf_;
    /// <summary>Field number for the "SendFriendListNtf" field.</summary>
    public const int SendFriendListNtfFieldNumber = 67;
    /// <summary>
    /// Field 67 gives tag 538, bytes (154, 4).
    /// </summary>
    private global::Deploy.NtfSendFriendList sendFriendListNtf_;
    /// <summary>Field number for the "ReqCSHeartbeat" field.</summary>
    public const int ReqCSHeartbeatFieldNumber = 68;
    /// <summary>
    /// Field 68 gives tag 546, bytes (162, 4).
    /// </summary>
    private global::Deploy.CSReqHeartbeat reqCSHeartbeat_;
    /// <summary>Field number for the "ResCSHeartbeat" field.</summary>
    public const int ResCSHeartbeatFieldNumber = 69;
    /// <summary>
    /// Field 69 gives tag 554, bytes (170, 4).
    /// </summary>
    private global::Deploy.CSResHeartbeat resCSHeartbeat_;
    /// <summary>Field number for the "ShieldModuleNtf" field.</summary>
    public const int ShieldModuleNtfFieldNumber = 70;
    /// <summary>
    /// Field 70 gives tag 562, bytes (178, 4).
    /// </summary>
    private global::Deploy.ShieldModuleNtf shieldModuleNtf_;
    /// <summary>Field number for the "ReqCSSetNick" field.</summary>
    public const int ReqCSSetNickFieldNumber = 71;
    /// <summary>
    /// Field 71 gives tag 570, bytes (186, 4).
    /// </summary>
    private global::Deploy.CSReqSetNick reqCSSetNick_;
    /// <summary>Field number for the "ResCSSetNick" field.</summary>
    public const int ResCSSetNickFieldNumber = 72;
    /// <summary>
    /// Field 72 gives tag 578, bytes (194, 4).
    /// </summary>
    private global::Deploy.CSResSetNick resCSSetNick_;
    /// <summary>Field number for the "ReqCSStatisticsFlow" field.</summary>
    public const int ReqCSStatisticsFlowFieldNumber = 73;
    /// <summary>
    /// Field 73 gives tag 586, bytes (202, 4).
    /// </summary>
    private global::Deploy.CSReqStatisticsFlow reqCSStatisticsFlow_;
    /// <summary>Field number for the "ResCSStatisticsFlow" field.</summary>
    public const int ResCSStatisticsFlowFieldNumber = 74;
    /// <summary>
    /// Field 74 gives tag 594, bytes (210, 4).
    /// </summary>
    private global::Deploy.CSResStatisticsFlow resCSStatisticsFlow_;
    /// <summary>Field number for the "ReqCSDoCall" field.</summary>
    public const int ReqCSDoCallFieldNumber = 75;
    /// <summary>
    /// Field 75 gives tag 602, bytes (218, 4).
    /// </summary>
    private global::Deploy.CSReqDoCall reqCSDoCall_;
    /// <summary>Field number for the "ResCSDoCall" field.</summary>
    public const int ResCSDoCallFieldNumber = 76;
    /// <summary>
    /// Field 76 gives tag 610, bytes (226, 4).
    /// </summary>
    private global::Deploy.CSResDoCall resCSDoCall_;
    /// <summary>Field number for the "NtfAttrData" field.</summary>
    public const int NtfAttrDataFieldNumber = 77;
    /// <summary>
    /// Field 77 gives tag 618, bytes (234, 4).
    /// </summary>
    private global::Deploy.NtfAttrData ntfAttrData_;
    /// <summary>Field number for the "ReqCSBuy" field.</summary>
    public const int ReqCSBuyFieldNumber = 78;
    /// <summary>
    /// Field 78 gives tag 626, bytes (242, 4).
    /// </summary>
    private global::Deploy.CSReqBuy reqCSBuy_;
    /// <summary>Field number for the "ResCSBuy" field.</summary>
    public const int ResCSBuyFieldNumber = 79;
    /// <summary>
    /// Field 79 gives tag 634, bytes (250, 4).
    /// </summary>
    private global::Deploy.CSResBuy resCSBuy_;
    /// <summary>Field number for the "StatisticsDataNtf" field.</summary>
    public const int StatisticsDataNtfFieldNumber = 80;
    /// <summary>
    /// Field 80 gives tag 642 = 5 × 128 + 2, bytes (130, 5).
    /// </summary>
    private global::Deploy.NtfStatisticsData statisticsDataNtf_;
    /// <summary>Field number for the "ReqCSFinBuy" field.</summary>
    public const int ReqCSFinBuyFieldNumber = 81;
    /// <summary>
    /// Field 81 gives tag 650, bytes (138, 5).
    /// </summary>
    private global::Deploy.CSReqFinBuy reqCSFinBuy_;
    /// <summary>Field number for the "ResCSFinBuy" field.</summary>
    public const int ResCSFinBuyFieldNumber = 82;
    /// <summary>
    /// Field 82 gives tag 658, bytes (146, 5).
    /// </summary>
    private global::Deploy.CSResFinBuy resCSFinBuy_;
    /// <summary>Field number for the "ReqCSCancelBuy" field.</summary>
    public const int ReqCSCancelBuyFieldNumber = 83;
    /// <summary>
    /// Field 83 gives tag 666, bytes (154, 5).
    /// </summary>
    private global::Deploy.CSReqCancelBuy reqCSCancelBuy_;
    /// <summary>Field number for the "ResCSCancelBuy" field.</summary>
    public const int ResCSCancelBuyFieldNumber = 84;
    /// <summary>
    /// Field 84 gives tag 674, bytes (162, 5).
    /// </summary>
    private global::Deploy.CSResCancelBuy resCSCancelBuy_;
    /// <summary>Field number for the "UnrecvConfirmOrderNtf" field.</summary>
    public const int UnrecvConfirmOrderNtfFieldNumber = 85;
    /// <summary>
    /// Field 85 gives tag 682, bytes (170, 5).
    /// </summary>
    private global::Deploy.NtfUnRecvConfirmOrder unrecvConfirmOrderNtf_;
    /// <summary>Field number for the "ReqCSRecvConfirmOrder" field.</summary>
    public const int ReqCSRecvConfirmOrderFieldNumber = 86;
    /// <summary>
    /// Field 86 gives tag 690, bytes (178, 5).
    /// </summary>
    private global::Deploy.CSReqRecvConfirmOrder reqCSRecvConfirmOrder_;
    /// <summary>Field number for the "ResCSRecvConfirmOrder" field.</summary>
    public const int ResCSRecvConfirmOrderFieldNumber = 87;
    /// <summary>
    /// Field 87 gives tag 698, bytes (186, 5).
    /// </summary>
    private global::Deploy.CSResRecvConfirmOrder resCSRecvConfirmOrder_;
    /// <summary>Field number for the "CharpterSwitchNtf" field.</summary>
    public const int CharpterSwitchNtfFieldNumber = 88;
    /// <summary>
    /// Field 88 gives tag 706, bytes (194, 5). It holds an NtfCharpterSwitch, the same type as
    /// fields 94 and 97, so on the wire the three can be told apart only by their tags.
    /// </summary>
    private global::Deploy.NtfCharpterSwitch charpterSwitchNtf_;
    /// <summary>Field number for the "CharpterPriceNtf" field.</summary>
    public const int CharpterPriceNtfFieldNumber = 89;
    /// <summary>
    /// Field 89 gives tag 714, bytes (202, 5).
    /// </summary>
    private global::Deploy.NtfCharpterPrice charpterPriceNtf_;
    /// <summary>Field number for the "ReqDirectBuyShopInfo" field.</summary>
    public const int ReqDirectBuyShopInfoFieldNumber = 90;
    /// <summary>
    /// Field 90 gives tag 722, bytes (210, 5).
    /// </summary>
    private global::Deploy.CSDirectBuyShopInfoReq reqDirectBuyShopInfo_;
    /// <summary>Field number for the "ResDirectBuyShopInfo" field.</summary>
    public const int ResDirectBuyShopInfoFieldNumber = 91;
    /// <summary>
    /// Field 91 gives tag 730, bytes (218, 5).
    /// </summary>
    private global::Deploy.CSDirectBuyShopInfoRes resDirectBuyShopInfo_;
    /// <summary>Field number for the "ReqDirectBuyOrder" field.</summary>
    public const int ReqDirectBuyOrderFieldNumber = 92;
    /// <summary>
    /// Field 92 gives tag 738, bytes (226, 5).
    /// </summary>
    private global::Deploy.CSDirectBuyOrderReq reqDirectBuyOrder_;
    /// <summary>Field number for the "ResDirectBuyOrder" field.</summary>
    public const int ResDirectBuyOrderFieldNumber = 93;
    /// <summary>
    /// Field 93 gives tag 746, bytes (234, 5).
    /// </summary>
    private global::Deploy.CSDirectBuyOrderRes resDirectBuyOrder_;
    /// <summary>Field number for the "CharpterOfPlayerNtf" field.</summary>
    public const int CharpterOfPlayerNtfFieldNumber = 94;
    /// <summary>
    /// Field 94 gives tag 754, bytes (242, 5). It is the second field of type NtfCharpterSwitch,
    /// stored and compared separately from field 88.
    /// </summary>
    private global::Deploy.NtfCharpterSwitch charpterOfPlayerNtf_;
    /// <summary>Field number for the "DirectBuyShopInfoNtf" field.</summary>
    public const int DirectBuyShopInfoNtfFieldNumber = 95;
    /// <summary>
    /// Field 95 gives tag 762, bytes (250, 5).
    /// </summary>
    private global::Deploy.NtfDirectBuyShopInfo directBuyShopInfoNtf_;
    /// <summary>Field number for the "DirectBuyResultInfoNtf" field.</summary>
    public const int DirectBuyResultInfoNtfFieldNumber = 96;
    /// <summary>
    /// Field 96 gives tag 770 = 6 × 128 + 2, bytes (130, 6).
    /// </summary>
    private global::Deploy.NtfDirectBuyResultInfo directBuyResultInfoNtf_;
    /// <summary>Field number for the "CharpterFreeInfoNtf" field.</summary>
    public const int CharpterFreeInfoNtfFieldNumber = 97;
    /// <summary>
    /// Field 97 gives tag 778, bytes (138, 6). It is the third field of type NtfCharpterSwitch,
    /// after fields 88 and 94.
    /// </summary>
    private global::Deploy.NtfCharpterSwitch charpterFreeInfoNtf_;
    /// <summary>Field number for the "CharpterGiftRelaNtf" field.</summary>
    public const int CharpterGiftRelaNtfFieldNumber = 98;
    /// <summary>
    /// Field 98 gives tag 786, bytes (146, 6).
    /// </summary>
    private global::Deploy.NtfCharpterGiftRela charpterGiftRelaNtf_;
    /// <summary>Field number for the "QuestRewardNtf" field.</summary>
    public const int QuestRewardNtfFieldNumber = 99;
    /// <summary>
    /// Field 99 gives tag 794, bytes (154, 6).
    /// </summary>
    private global::Deploy.NtfQuestRewardInfo questRewardNtf_;
    /// <summary>Field number for the "ReqQuestRewardRecv" field.</summary>
    public const int ReqQuestRewardRecvFieldNumber = 100;
    /// <summary>
    /// Field 100 gives tag 802, bytes (162, 6).
    /// </summary>
    private global::Deploy.CSQuestRewardRecvReq reqQuestRewardRecv_;
    /// <summary>Field number for the "ResQuestRewardRecv" field.</summary>
    public const int ResQuestRewardRecvFieldNumber = 101;
    /// <summary>
    /// Field 101 gives tag 810, bytes (170, 6).
    /// </summary>
    private global::Deploy.CSQuestRewardRecvRes resQuestRewardRecv_;
    /// <summary>Field number for the "ReqGetDlcCdcKey" field.</summary>
    public const int ReqGetDlcCdcKeyFieldNumber = 102;
    /// <summary>
    /// Field 102 gives tag 818, bytes (178, 6).
    /// </summary>
    private global::Deploy.CSGetDlcCdKeyReq reqGetDlcCdcKey_;
    /// <summary>Field number for the "ResGetDlcCdcKey" field.</summary>
    public const int ResGetDlcCdcKeyFieldNumber = 103;
    /// <summary>
    /// Field 103 gives tag 826, bytes (186, 6).
    /// </summary>
    private global::Deploy.CSGetDlcCdKeyRes resGetDlcCdcKey_;
    /// <summary>Field number for the "ReqExChangeDlcCdKey" field.</summary>
    public const int ReqExChangeDlcCdKeyFieldNumber = 104;
    /// <summary>
    /// Field 104 gives tag 834, bytes (194, 6).
    /// </summary>
    private global::Deploy.CSExChangeDlcCdKeyReq reqExChangeDlcCdKey_;
    /// <summary>Field number for the "ResExChangeDlcCdKey" field.</summary>
    public const int ResExChangeDlcCdKeyFieldNumber = 105;
    /// <summary>
    /// Field 105 gives tag 842, bytes (202, 6).
    /// </summary>
    private global::Deploy.CSExChangeDlcCdKeyRes resExChangeDlcCdKey_;
    /// <summary>Field number for the "CharpterCdkeyNtf" field.</summary>
    public const int CharpterCdkeyNtfFieldNumber = 106;
    /// <summary>
    /// Field 106 gives tag 850, bytes (210, 6).
    /// </summary>
    private global::Deploy.NtfCharpterCdkey charpterCdkeyNtf_;
    /// <summary>Field number for the "BeNodeIdNtf" field.</summary>
    public const int BeNodeIdNtfFieldNumber = 107;
    /// <summary>
    /// Field 107 gives tag 858, bytes (218, 6).
    /// </summary>
    private global::Deploy.NtfBeNodeId beNodeIdNtf_;
    /// <summary>Field number for the "ReqGetGoodsAndCheckMoney" field.</summary>
    public const int ReqGetGoodsAndCheckMoneyFieldNumber = 108;
    /// <summary>
    /// Field 108 gives tag 866, bytes (226, 6).
    /// </summary>
    private global::Deploy.CSGetGoodsAndCheckMoneyReq reqGetGoodsAndCheckMoney_;
    /// <summary>Field number for the "ResGetGoodsAndCheckMoney" field.</summary>
    public const int ResGetGoodsAndCheckMoneyFieldNumber = 109;
    /// <summary>
    /// Field 109 gives tag 874, bytes (234, 6).
    /// </summary>
    private global::Deploy.CSGetGoodsAndCheckMoneyRes resGetGoodsAndCheckMoney_;
    /// <summary>Field number for the "AppShopInfoReq" field.</summary>
    public const int AppShopInfoReqFieldNumber = 110;
    /// <summary>
    /// Field 110 gives tag 882, bytes (242, 6).
    /// </summary>
    private global::Deploy.CSReqAppShopInfo appShopInfoReq_;
    /// <summary>Field number for the "AppShopInfoRes" field.</summary>
    public const int AppShopInfoResFieldNumber = 111;
    /// <summary>
    /// Field 111 gives tag 890, bytes (250, 6).
    /// </summary>
    private global::Deploy.CSResAppShopInfo appShopInfoRes_;
    /// <summary>Field number for the "AppShopInfoNtf" field.</summary>
    public const int AppShopInfoNtfFieldNumber = 112;
    /// <summary>
    /// Field 112 gives tag 898 = 7 × 128 + 2, bytes (130, 7).
    /// </summary>
    private global::Deploy.CSNtfAppShopInfo appShopInfoNtf_;
    /// <summary>Field number for the "AppBuyReq" field.</summary>
    public const int AppBuyReqFieldNumber = 113;
    /// <summary>
    /// Field 113 gives tag 906, bytes (138, 7).
    /// </summary>
    private global::Deploy.CSReqAppBuy appBuyReq_;
    /// <summary>Field number for the "AppBuyRes" field.</summary>
    public const int AppBuyResFieldNumber = 114;
    /// <summary>
    /// Field 114 gives tag 914, bytes (146, 7).
    /// </summary>
    private global::Deploy.CSResAppBuy appBuyRes_;
    /// <summary>Field number for the "TxvideoVipGoodsNtf" field.</summary>
    public const int TxvideoVipGoodsNtfFieldNumber = 115;
    /// <summary>
    /// Field 115 gives tag 922, bytes (154, 7).
    /// </summary>
    private global::Deploy.NtfTxVideoVipShopInfo txvideoVipGoodsNtf_;
    /// <summary>Field number for the "ServicePrivacyInfoNtf" field.</summary>
    public const int ServicePrivacyInfoNtfFieldNumber = 116;
    /// <summary>
    /// Field 116 gives tag 930, bytes (162, 7).
    /// </summary>
    private global::Deploy.NtfServicePrivacyInfo servicePrivacyInfoNtf_;
    /// <summary>Field number for the "CharpterPackOfPlayerNtf" field.</summary>
    public const int CharpterPackOfPlayerNtfFieldNumber = 117;
    /// <summary>
    /// Field 117 gives tag 938, bytes (170, 7).
    /// </summary>
    private global::Deploy.NtfCharptePackOfPlayer charpterPackOfPlayerNtf_;
    /// <summary>Field number for the "ReqChapterPackOfPlayer" field.</summary>
    public const int ReqChapterPackOfPlayerFieldNumber = 118;
    /// <summary>
    /// Field 118 gives tag 946, bytes (178, 7).
    /// </summary>
    private global::Deploy.ReqCharptePackOfPlayer reqChapterPackOfPlayer_;
    /// <summary>Field number for the "ResChapterPackOfPlayer" field.</summary>
    public const int ResChapterPackOfPlayerFieldNumber = 119;
    /// <summary>
    /// Field 119 has the highest number in the class. It gives tag 954 = 7 × 128 + 58, bytes (186,
    /// 7). A field 120 would give 962 and the bytes (194, 7).
    /// </summary>
    private global::Deploy.ResCharptePackOfPlayer resChapterPackOfPlayer_;
    /// <summary>
    /// Leaves every field null, which is the empty message: WriteTo writes nothing for it,
    /// CalculateSize returns 0 and GetHashCode returns 1.
    /// </summary>
    public MsgBody() {
    }
    /// <summary>
    /// Makes a deep copy. Each sub-message set in other is duplicated through its own Clone, so
    /// changes to nested objects of either message do not show in the other, and fields unset in
    /// other stay null here.
    /// </summary>
    public MsgBody(MsgBody other) : this() {
      // The presence check reads the backing field and the value is then taken through the getter.
      // Both refer to the same object because each getter returns its field unchanged.
      ReqCSAccountLogin = other.reqCSAccountLogin_ != null ? other.ReqCSAccountLogin.Clone() : null;
      ResCSAccountLogin = other.resCSAccountLogin_ != null ? other.ResCSAccountLogin.Clone() : null;
      ReqCSAccountLogout = other.reqCSAccountLogout_ != null ? other.ReqCSAccountLogout.Clone() : null;
      ResCSAccountLogout = other.resCSAccountLogout_ != null ? other.ResCSAccountLogout.Clone() : null;
      ReqCSStoryChoose = other.reqCSStoryChoose_ != null ? other.ReqCSStoryChoose.Clone() : null;
      ResCSStoryChoose = other.resCSStoryChoose_ != null ? other.ResCSStoryChoose.Clone() : null;
      ReqCSRestart = other.reqCSRestart_ != null ? other.ReqCSRestart.Clone() : null;
      ResCSRestart = other.resCSRestart_ != null ? other.ResCSRestart.Clone() : null;
      ReqCSBeginFromBlock = other.reqCSBeginFromBlock_ != null ? other.ReqCSBeginFromBlock.Clone() : null;
      ResCSBeginFromBlock = other.resCSBeginFromBlock_ != null ? other.ResCSBeginFromBlock.Clone() : null;
      ReqCSRelive = other.reqCSRelive_ != null ? other.ReqCSRelive.Clone() : null;
      ResCSRelive = other.resCSRelive_ != null ? other.ResCSRelive.Clone() : null;
      ReqCSUnlockChapter = other.reqCSUnlockChapter_ != null ? other.ReqCSUnlockChapter.Clone() : null;
      ResCSUnlockChapter = other.resCSUnlockChapter_ != null ? other.ResCSUnlockChapter.Clone() : null;
      ReqCSBlockPath = other.reqCSBlockPath_ != null ? other.ReqCSBlockPath.Clone() : null;
      ResCSBlockPath = other.resCSBlockPath_ != null ? other.ResCSBlockPath.Clone() : null;
      ReqCSLoadGame = other.reqCSLoadGame_ != null ? other.ReqCSLoadGame.Clone() : null;
      ResCSLoadGame = other.resCSLoadGame_ != null ? other.ResCSLoadGame.Clone() : null;
      ReqCSSaveGame = other.reqCSSaveGame_ != null ? other.ReqCSSaveGame.Clone() : null;
      ResCSSaveGame = other.resCSSaveGame_ != null ? other.ResCSSaveGame.Clone() : null;
      ReqCSInitTxVedio = other.reqCSInitTxVedio_ != null ? other.ReqCSInitTxVedio.Clone() : null;
      ResCSInitTxVedio = other.resCSInitTxVedio_ != null ? other.ResCSInitTxVedio.Clone() : null;
      ReqCSGMCommand = other.reqCSGMCommand_ != null ? other.ReqCSGMCommand.Clone() : null;
      ResCSGMCommand = other.resCSGMCommand_ != null ? other.ResCSGMCommand.Clone() : null;
      ReqGetCharpterInfo = other.reqGetCharpterInfo_ != null ? other.ReqGetCharpterInfo.Clone() : null;
      ResGetCharpterInfo = other.resGetCharpterInfo_ != null ? other.ResGetCharpterInfo.Clone() : null;
      ReqCSGetCurrency = other.reqCSGetCurrency_ != null ? other.ReqCSGetCurrency.Clone() : null;
      ResCSGetCurrency = other.resCSGetCurrency_ != null ? other.ResCSGetCurrency.Clone() : null;
      ReqGetSettleReward = other.reqGetSettleReward_ != null ? other.ReqGetSettleReward.Clone() : null;
      ResGetSettleReward = other.resGetSettleReward_ != null ? other.ResGetSettleReward.Clone() : null;
      ReqRecvSettleReward = other.reqRecvSettleReward_ != null ? other.ReqRecvSettleReward.Clone() : null;
      ResRecvSettleReward = other.resRecvSettleReward_ != null ? other.ResRecvSettleReward.Clone() : null;
      ReqReportShare = other.reqReportShare_ != null ? other.ReqReportShare.Clone() : null;
      ResReportShare = other.resReportShare_ != null ? other.ResReportShare.Clone() : null;
      // Assigns the backing field directly instead of going through the property. Since every
      // setter in this class only stores the value, both forms have the same effect.
      ntfQuestInfo_ = other.ntfQuestInfo_ != null ? other.NtfQuestInfo.Clone() : null;
      PersonInfoNtf = other.personInfoNtf_ != null ? other.PersonInfoNtf.Clone() : null;
      HiddenStoryInfoNtf = other.hiddenStoryInfoNtf_ != null ? other.HiddenStoryInfoNtf.Clone() : null;
      ImportantEventInfoNtf = other.importantEventInfoNtf_ != null ? other.ImportantEventInfoNtf.Clone() : null;
      AchievementInfoNtf = other.achievementInfoNtf_ != null ? other.AchievementInfoNtf.Clone() : null;
      // Direct field assignment again, with the same result as the property setter used on most
      // other lines.
      getVedioInfoReq_ = other.getVedioInfoReq_ != null ? other.GetVedioInfoReq.Clone() : null;
      vedioInfoNtf_ = other.vedioInfoNtf_ != null ? other.VedioInfoNtf.Clone() : null;
      getVedioInfoRes_ = other.getVedioInfoRes_ != null ? other.GetVedioInfoRes.Clone() : null;
      ntfLogout_ = other.ntfLogout_ != null ? other.NtfLogout.Clone() : null;
      ReqCSGetRank = other.reqCSGetRank_ != null ? other.ReqCSGetRank.Clone() : null;
      ResCSGetRank = other.resCSGetRank_ != null ? other.ResCSGetRank.Clone() : null;
      ReqCSGetPlayerLiteInfo = other.reqCSGetPlayerLiteInfo_ != null ? other.ReqCSGetPlayerLiteInfo.Clone() : null;
      ResCSGetPlayerLiteInfo = other.resCSGetPlayerLiteInfo_ != null ? other.ResCSGetPlayerLiteInfo.Clone() : null;
      ReqCSSendFriendCoins = other.reqCSSendFriendCoins_ != null ? other.ReqCSSendFriendCoins.Clone() : null;
      ResCSSendFriendCoins = other.resCSSendFriendCoins_ != null ? other.ResCSSendFriendCoins.Clone() : null;
      ReqCSRecvMails = other.reqCSRecvMails_ != null ? other.ReqCSRecvMails.Clone() : null;
      ResCSRecvMails = other.resCSRecvMails_ != null ? other.ResCSRecvMails.Clone() : null;
      ReqCSGetMails = other.reqCSGetMails_ != null ? other.ReqCSGetMails.Clone() : null;
      ResCSGetMails = other.resCSGetMails_ != null ? other.ResCSGetMails.Clone() : null;
      RankListNtf = other.rankListNtf_ != null ? other.RankListNtf.Clone() : null;
      VarListNtf = other.varListNtf_ != null ? other.VarListNtf.Clone() : null;
      // The result is the same whether the clone goes into the field or through the property, as
      // on the neighbouring lines.
      redPointHiddenReq_ = other.redPointHiddenReq_ != null ? other.RedPointHiddenReq.Clone() : null;
      RedPointNtf = other.redPointNtf_ != null ? other.RedPointNtf.Clone() : null;
      redPointHiddenRes_ = other.redPointHiddenRes_ != null ? other.RedPointHiddenRes.Clone() : null;
      noviceDataNtf_ = other.noviceDataNtf_ != null ? other.NoviceDataNtf.Clone() : null;
      noviceDataReq_ = other.noviceDataReq_ != null ? other.NoviceDataReq.Clone() : null;
      noviceDataRes_ = other.noviceDataRes_ != null ? other.NoviceDataRes.Clone() : null;
      MailListNtf = other.mailListNtf_ != null ? other.MailListNtf.Clone() : null;
      SendFriendListNtf = other.sendFriendListNtf_ != null ? other.SendFriendListNtf.Clone() : null;
      ReqCSHeartbeat = other.reqCSHeartbeat_ != null ? other.ReqCSHeartbeat.Clone() : null;
      ResCSHeartbeat = other.resCSHeartbeat_ != null ? other.ResCSHeartbeat.Clone() : null;
      shieldModuleNtf_ = other.shieldModuleNtf_ != null ? other.ShieldModuleNtf.Clone() : null;
      ReqCSSetNick = other.reqCSSetNick_ != null ? other.ReqCSSetNick.Clone() : null;
      ResCSSetNick = other.resCSSetNick_ != null ? other.ResCSSetNick.Clone() : null;
      ReqCSStatisticsFlow = other.reqCSStatisticsFlow_ != null ? other.ReqCSStatisticsFlow.Clone() : null;
      ResCSStatisticsFlow = other.resCSStatisticsFlow_ != null ? other.ResCSStatisticsFlow.Clone() : null;
      ReqCSDoCall = other.reqCSDoCall_ != null ? other.ReqCSDoCall.Clone() : null;
      ResCSDoCall = other.resCSDoCall_ != null ? other.ResCSDoCall.Clone() : null;
      ntfAttrData_ = other.ntfAttrData_ != null ? other.NtfAttrData.Clone() : null;
      ReqCSBuy = other.reqCSBuy_ != null ? other.ReqCSBuy.Clone() : null;
      ResCSBuy = other.resCSBuy_ != null ? other.ResCSBuy.Clone() : null;
      StatisticsDataNtf = other.statisticsDataNtf_ != null ? other.StatisticsDataNtf.Clone() : null;
      ReqCSFinBuy = other.reqCSFinBuy_ != null ? other.ReqCSFinBuy.Clone() : null;
      ResCSFinBuy = other.resCSFinBuy_ != null ? other.ResCSFinBuy.Clone() : null;
      ReqCSCancelBuy = other.reqCSCancelBuy_ != null ? other.ReqCSCancelBuy.Clone() : null;
      ResCSCancelBuy = other.resCSCancelBuy_ != null ? other.ResCSCancelBuy.Clone() : null;
      UnrecvConfirmOrderNtf = other.unrecvConfirmOrderNtf_ != null ? other.UnrecvConfirmOrderNtf.Clone() : null;
      ReqCSRecvConfirmOrder = other.reqCSRecvConfirmOrder_ != null ? other.ReqCSRecvConfirmOrder.Clone() : null;
      ResCSRecvConfirmOrder = other.resCSRecvConfirmOrder_ != null ? other.ResCSRecvConfirmOrder.Clone() : null;
      // Fields 88, 94 and 97 share the NtfCharpterSwitch type, but each is cloned into its own
      // instance, so the copies never share an object.
      CharpterSwitchNtf = other.charpterSwitchNtf_ != null ? other.CharpterSwitchNtf.Clone() : null;
      CharpterPriceNtf = other.charpterPriceNtf_ != null ? other.CharpterPriceNtf.Clone() : null;
      ReqDirectBuyShopInfo = other.reqDirectBuyShopInfo_ != null ? other.ReqDirectBuyShopInfo.Clone() : null;
      ResDirectBuyShopInfo = other.resDirectBuyShopInfo_ != null ? other.ResDirectBuyShopInfo.Clone() : null;
      ReqDirectBuyOrder = other.reqDirectBuyOrder_ != null ? other.ReqDirectBuyOrder.Clone() : null;
      ResDirectBuyOrder = other.resDirectBuyOrder_ != null ? other.ResDirectBuyOrder.Clone() : null;
      // Field 94 is cloned separately from field 88, even though both hold the same type.
      CharpterOfPlayerNtf = other.charpterOfPlayerNtf_ != null ? other.CharpterOfPlayerNtf.Clone() : null;
      DirectBuyShopInfoNtf = other.directBuyShopInfoNtf_ != null ? other.DirectBuyShopInfoNtf.Clone() : null;
      DirectBuyResultInfoNtf = other.directBuyResultInfoNtf_ != null ? other.DirectBuyResultInfoNtf.Clone() : null;
      CharpterFreeInfoNtf = other.charpterFreeInfoNtf_ != null ? other.CharpterFreeInfoNtf.Clone() : null;
      CharpterGiftRelaNtf = other.charpterGiftRelaNtf_ != null ? other.CharpterGiftRelaNtf.Clone() : null;
      QuestRewardNtf = other.questRewardNtf_ != null ? other.QuestRewardNtf.Clone() : null;
      ReqQuestRewardRecv = other.reqQuestRewardRecv_ != null ? other.ReqQuestRewardRecv.Clone() : null;
      ResQuestRewardRecv = other.resQuestRewardRecv_ != null ? other.ResQuestRewardRecv.Clone() : null;
      ReqGetDlcCdcKey = other.reqGetDlcCdcKey_ != null ? other.ReqGetDlcCdcKey.Clone() : null;
      ResGetDlcCdcKey = other.resGetDlcCdcKey_ != null ? other.ResGetDlcCdcKey.Clone() : null;
      ReqExChangeDlcCdKey = other.reqExChangeDlcCdKey_ != null ? other.ReqExChangeDlcCdKey.Clone() : null;
      ResExChangeDlcCdKey = other.resExChangeDlcCdKey_ != null ? other.ResExChangeDlcCdKey.Clone() : null;
      CharpterCdkeyNtf = other.charpterCdkeyNtf_ != null ? other.CharpterCdkeyNtf.Clone() : null;
      BeNodeIdNtf = other.beNodeIdNtf_ != null ? other.BeNodeIdNtf.Clone() : null;
      ReqGetGoodsAndCheckMoney = other.reqGetGoodsAndCheckMoney_ != null ? other.ReqGetGoodsAndCheckMoney.Clone() : null;
      ResGetGoodsAndCheckMoney = other.resGetGoodsAndCheckMoney_ != null ? other.ResGetGoodsAndCheckMoney.Clone() : null;
      AppShopInfoReq = other.appShopInfoReq_ != null ? other.AppShopInfoReq.Clone() : null;
      AppShopInfoRes = other.appShopInfoRes_ != null ? other.AppShopInfoRes.Clone() : null;
      AppShopInfoNtf = other.appShopInfoNtf_ != null ? other.AppShopInfoNtf.Clone() : null;
      AppBuyReq = other.appBuyReq_ != null ? other.AppBuyReq.Clone() : null;
      AppBuyRes = other.appBuyRes_ != null ? other.AppBuyRes.Clone() : null;
      TxvideoVipGoodsNtf = other.txvideoVipGoodsNtf_ != null ? other.TxvideoVipGoodsNtf.Clone() : null;
      ServicePrivacyInfoNtf = other.servicePrivacyInfoNtf_ != null ? other.ServicePrivacyInfoNtf.Clone() : null;
      CharpterPackOfPlayerNtf = other.charpterPackOfPlayerNtf_ != null ? other.CharpterPackOfPlayerNtf.Clone() : null;
      ReqChapterPackOfPlayer = other.reqChapterPackOfPlayer_ != null ? other.ReqChapterPackOfPlayer.Clone() : null;
      // The last of the field copies. Every field declared above has one line here, so a new field
      // needs one too, or clones will silently lose it.
      ResChapterPackOfPlayer = other.resChapterPackOfPlayer_ != null ? other.ResChapterPackOfPlayer.Clone() : null;
    }

    /// <summary>
    /// The entry point for decoding, for example MsgBody.Parser.ParseFrom(bytes), which builds a
    /// new instance through the factory in _parser and fills it from the input.
    /// </summary>
    public static pb::MessageParser<MsgBody> Parser { get { return _parser; } }

    /// <summary>
    /// Resolves to the entry at position 168 in the message-type list exposed by
    /// MsgReflection.Descriptor. The number therefore depends on the order of that list, not on
    /// anything in this class.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[168]; }
    }

    /// <summary>
    /// Explicit interface member that forwards to the static Descriptor, so code holding only an
    /// IMessage reference gets the same descriptor as code using the class name.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor, so the clone is deep for every nested message and
    /// compares equal to this one until either is modified.
    /// </summary>
    public MsgBody Clone() {
      return new MsgBody(this);
    }

    /// <summary>
    /// Like every property in this class, the setter stores the given reference with no copy and no
    /// null check. Assigning null unsets the field, so WriteTo skips it. Later changes to the
    /// assigned object show up in this message because it holds the same instance.
    /// </summary>
    public global::Deploy.CSReqAccountLogin ReqCSAccountLogin {
      get { return reqCSAccountLogin_; }
      set {
        reqCSAccountLogin_ = value;
      }
    }

    /// <summary>
    /// The getter returns the stored reference or null. Comparing it with null is the only way to
    /// tell whether the field is set, because there is no separate Has flag.
    /// </summary>
    public global::Deploy.CSResAccountLogin ResCSAccountLogin {
      get { return resCSAccountLogin_; }
      set {
        resCSAccountLogin_ = value;
      }
    }

    public global::Deploy.CSReqAccountLogout ReqCSAccountLogout {
      get { return reqCSAccountLogout_; }
      set {
        reqCSAccountLogout_ = value;
      }
    }

    public global::Deploy.CSResAccountLogout ResCSAccountLogout {
      get { return resCSAccountLogout_; }
      set {
        resCSAccountLogout_ = value;
      }
    }

    public global::Deploy.CSReqStoryChoose ReqCSStoryChoose {
      get { return reqCSStoryChoose_; }
      set {
        reqCSStoryChoose_ = value;
      }
    }

    public global::Deploy.CSResStoryChoose ResCSStoryChoose {
      get { return resCSStoryChoose_; }
      set {
        resCSStoryChoose_ = value;
      }
    }

    public global::Deploy.CSReqRestart ReqCSRestart {
      get { return reqCSRestart_; }
      set {
        reqCSRestart_ = value;
      }
    }

    public global::Deploy.CSResRestart ResCSRestart {
      get { return resCSRestart_; }
      set {
        resCSRestart_ = value;
      }
    }

    public global::Deploy.CSReqBeginFromBlock ReqCSBeginFromBlock {
      get { return reqCSBeginFromBlock_; }
      set {
        reqCSBeginFromBlock_ = value;
      }
    }

    public global::Deploy.CSResBeginFromBlock ResCSBeginFromBlock {
      get { return resCSBeginFromBlock_; }
      set {
        resCSBeginFromBlock_ = value;
      }
    }

    public global::Deploy.CSReqRelive ReqCSRelive {
      get { return reqCSRelive_; }
      set {
        reqCSRelive_ = value;
      }
    }

    public global::Deploy.CSResRelive ResCSRelive {
      get { return resCSRelive_; }
      set {
        resCSRelive_ = value;
      }
    }

    public global::Deploy.CSReqUnlockChapter ReqCSUnlockChapter {
      get { return reqCSUnlockChapter_; }
      set {
        reqCSUnlockChapter_ = value;
      }
    }

    public global::Deploy.CSResUnlockChapter ResCSUnlockChapter {
      get { return resCSUnlockChapter_; }
      set {
        resCSUnlockChapter_ = value;
      }
    }

    public global::Deploy.CSReqBlockPath ReqCSBlockPath {
      get { return reqCSBlockPath_; }
      set {
        reqCSBlockPath_ = value;
      }
    }

    public global::Deploy.CSResBlockPath ResCSBlockPath {
      get { return resCSBlockPath_; }
      set {
        resCSBlockPath_ = value;
      }
    }

    public global::Deploy.CSReqLoadGame ReqCSLoadGame {
      get { return reqCSLoadGame_; }
      set {
        reqCSLoadGame_ = value;
      }
    }

    public global::Deploy.CSResLoadGame ResCSLoadGame {
      get { return resCSLoadGame_; }
      set {
        resCSLoadGame_ = value;
      }
    }

    public global::Deploy.CSReqSaveGame ReqCSSaveGame {
      get { return reqCSSaveGame_; }
      set {
        reqCSSaveGame_ = value;
      }
    }

    public global::Deploy.CSResSaveGame ResCSSaveGame {
      get { return resCSSaveGame_; }
      set {
        resCSSaveGame_ = value;
      }
    }

    public global::Deploy.CSReqInitTxVedio ReqCSInitTxVedio {
      get { return reqCSInitTxVedio_; }
      set {
        reqCSInitTxVedio_ = value;
      }
    }

    public global::Deploy.CSResInitTxVedio ResCSInitTxVedio {
      get { return resCSInitTxVedio_; }
      set {
        resCSInitTxVedio_ = value;
      }
    }

    public global::Deploy.CSReqGMCommand ReqCSGMCommand {
      get { return reqCSGMCommand_; }
      set {
        reqCSGMCommand_ = value;
      }
    }

    public global::Deploy.CSResGMCommand ResCSGMCommand {
      get { return resCSGMCommand_; }
      set {
        resCSGMCommand_ = value;
      }
    }

    public global::Deploy.CSReqGetCharpterInfo ReqGetCharpterInfo {
      get { return reqGetCharpterInfo_; }
      set {
        reqGetCharpterInfo_ = value;
      }
    }

    public global::Deploy.CSResGetCharpterInfo ResGetCharpterInfo {
      get { return resGetCharpterInfo_; }
      set {
        resGetCharpterInfo_ = value;
      }
    }

    public global::Deploy.CSReqGetCurrency ReqCSGetCurrency {
      get { return reqCSGetCurrency_; }
      set {
        reqCSGetCurrency_ = value;
      }
    }

    public global::Deploy.CSResGetCurrency ResCSGetCurrency {
      get { return resCSGetCurrency_; }
      set {
        resCSGetCurrency_ = value;
      }
    }

    public global::Deploy.CReqGetSettleReward ReqGetSettleReward {
      get { return reqGetSettleReward_; }
      set {
        reqGetSettleReward_ = value;
      }
    }

    public global::Deploy.CResGetSettleReward ResGetSettleReward {
      get { return resGetSettleReward_; }
      set {
        resGetSettleReward_ = value;
      }
    }

    public global::Deploy.CReqReceiveSettleReward ReqRecvSettleReward {
      get { return reqRecvSettleReward_; }
      set {
        reqRecvSettleReward_ = value;
      }
    }

    public global::Deploy.CResReceiveSettleReward ResRecvSettleReward {
      get { return resRecvSettleReward_; }
      set {
        resRecvSettleReward_ = value;
      }
    }

    public global::Deploy.CSReqReportShare ReqReportShare {
      get { return reqReportShare_; }
      set {
        reqReportShare_ = value;
      }
    }

    public global::Deploy.CSResReportShare ResReportShare {
      get { return resReportShare_; }
      set {
        resReportShare_ = value;
      }
    }

    /// <summary>
    /// The property shares its name with its type, NtfQuestInfo. Inside the class, the type is
    /// always written with the global::Deploy prefix, so the two do not clash.
    /// </summary>
    public global::Deploy.NtfQuestInfo NtfQuestInfo {
      get { return ntfQuestInfo_; }
      set {
        ntfQuestInfo_ = value;
      }
    }

    public global::Deploy.NtfPersonInfo PersonInfoNtf {
      get { return personInfoNtf_; }
      set {
        personInfoNtf_ = value;
      }
    }

    public global::Deploy.NtfHiddenStoryInfo HiddenStoryInfoNtf {
      get { return hiddenStoryInfoNtf_; }
      set {
        hiddenStoryInfoNtf_ = value;
      }
    }

    public global::Deploy.NtfImportantEventInfo ImportantEventInfoNtf {
      get { return importantEventInfoNtf_; }
      set {
        importantEventInfoNtf_ = value;
      }
    }

    public global::Deploy.NtfAchievementInfo AchievementInfoNtf {
      get { return achievementInfoNtf_; }
      set {
        achievementInfoNtf_ = value;
      }
    }

    public global::Deploy.GetVedioInfoReq GetVedioInfoReq {
      get { return getVedioInfoReq_; }
      set {
        getVedioInfoReq_ = value;
      }
    }

    public global::Deploy.VedioInfoNtf VedioInfoNtf {
      get { return vedioInfoNtf_; }
      set {
        vedioInfoNtf_ = value;
      }
    }

    public global::Deploy.GetVedioInfoRes GetVedioInfoRes {
      get { return getVedioInfoRes_; }
      set {
        getVedioInfoRes_ = value;
      }
    }

    public global::Deploy.NtfLogout NtfLogout {
      get { return ntfLogout_; }
      set {
        ntfLogout_ = value;
      }
    }

    public global::Deploy.CSReqGetRank ReqCSGetRank {
      get { return reqCSGetRank_; }
      set {
        reqCSGetRank_ = value;
      }
    }

    public global::Deploy.CSResGetRank ResCSGetRank {
      get { return resCSGetRank_; }
      set {
        resCSGetRank_ = value;
      }
    }

    public global::Deploy.CSReqGetPlayerLiteInfo ReqCSGetPlayerLiteInfo {
      get { return reqCSGetPlayerLiteInfo_; }
      set {
        reqCSGetPlayerLiteInfo_ = value;
      }
    }

    public global::Deploy.CSResGetPlayerLiteInfo ResCSGetPlayerLiteInfo {
      get { return resCSGetPlayerLiteInfo_; }
      set {
        resCSGetPlayerLiteInfo_ = value;
      }
    }

    public global::Deploy.CSReqSendFriendCoins ReqCSSendFriendCoins {
      get { return reqCSSendFriendCoins_; }
      set {
        reqCSSendFriendCoins_ = value;
      }
    }

    public global::Deploy.CSResSendFriendCoins ResCSSendFriendCoins {
      get { return resCSSendFriendCoins_; }
      set {
        resCSSendFriendCoins_ = value;
      }
    }

    public global::Deploy.CSReqRecvMails ReqCSRecvMails {
      get { return reqCSRecvMails_; }
      set {
        reqCSRecvMails_ = value;
      }
    }

    public global::Deploy.CSResRecvMails ResCSRecvMails {
      get { return resCSRecvMails_; }
      set {
        resCSRecvMails_ = value;
      }
    }

    public global::Deploy.CSReqGetMails ReqCSGetMails {
      get { return reqCSGetMails_; }
      set {
        reqCSGetMails_ = value;
      }
    }

    public global::Deploy.CSResGetMails ResCSGetMails {
      get { return resCSGetMails_; }
      set {
        resCSGetMails_ = value;
      }
    }

    public global::Deploy.NtfRankList RankListNtf {
      get { return rankListNtf_; }
      set {
        rankListNtf_ = value;
      }
    }

    public global::Deploy.NtfVarList VarListNtf {
      get { return varListNtf_; }
      set {
        varListNtf_ = value;
      }
    }

    public global::Deploy.RedPointHiddenReq RedPointHiddenReq {
      get { return redPointHiddenReq_; }
      set {
        redPointHiddenReq_ = value;
      }
    }

    public global::Deploy.RedPointsNtf RedPointNtf {
      get { return redPointNtf_; }
      set {
        redPointNtf_ = value;
      }
    }

    public global::Deploy.RedPointHiddenRes RedPointHiddenRes {
      get { return redPointHiddenRes_; }
      set {
        redPointHiddenRes_ = value;
      }
    }

    public global::Deploy.NoviceDataNtf NoviceDataNtf {
      get { return noviceDataNtf_; }
      set {
        noviceDataNtf_ = value;
      }
    }

    public global::Deploy.NoviceDataReq NoviceDataReq {
      get { return noviceDataReq_; }
      set {
        noviceDataReq_ = value;
      }
    }

    public global::Deploy.NoviceDataRes NoviceDataRes {
      get { return noviceDataRes_; }
      set {
        noviceDataRes_ = value;
      }
    }

    public global::Deploy.NtfMailList MailListNtf {
      get { return mailListNtf_; }
      set {
        mailListNtf_ = value;
      }
    }

    public global::Deploy.NtfSendFriendList SendFriendListNtf {
      get { return sendFriendListNtf_; }
      set {
        sendFriendListNtf_ = value;
      }
    }

    public global::Deploy.CSReqHeartbeat ReqCSHeartbeat {
      get { return reqCSHeartbeat_; }
      set {
        reqCSHeartbeat_ = value;
      }
    }

    public global::Deploy.CSResHeartbeat ResCSHeartbeat {
      get { return resCSHeartbeat_; }
      set {
        resCSHeartbeat_ = value;
      }
    }

    public global::Deploy.ShieldModuleNtf ShieldModuleNtf {
      get { return shieldModuleNtf_; }
      set {
        shieldModuleNtf_ = value;
      }
    }

    public global::Deploy.CSReqSetNick ReqCSSetNick {
      get { return reqCSSetNick_; }
      set {
        reqCSSetNick_ = value;
      }
    }

    public global::Deploy.CSResSetNick ResCSSetNick {
      get { return resCSSetNick_; }
      set {
        resCSSetNick_ = value;
      }
    }

    public global::Deploy.CSReqStatisticsFlow ReqCSStatisticsFlow {
      get { return reqCSStatisticsFlow_; }
      set {
        reqCSStatisticsFlow_ = value;
      }
    }

    public global::Deploy.CSResStatisticsFlow ResCSStatisticsFlow {
      get { return resCSStatisticsFlow_; }
      set {
        resCSStatisticsFlow_ = value;
      }
    }

    public global::Deploy.CSReqDoCall ReqCSDoCall {
      get { return reqCSDoCall_; }
      set {
        reqCSDoCall_ = value;
      }
    }

    public global::Deploy.CSResDoCall ResCSDoCall {
      get { return resCSDoCall_; }
      set {
        resCSDoCall_ = value;
      }
    }

    public global::Deploy.NtfAttrData NtfAttrData {
      get { return ntfAttrData_; }
      set {
        ntfAttrData_ = value;
      }
    }

    public global::Deploy.CSReqBuy ReqCSBuy {
      get { return reqCSBuy_; }
      set {
        reqCSBuy_ = value;
      }
    }

    public global::Deploy.CSResBuy ResCSBuy {
      get { return resCSBuy_; }
      set {
        resCSBuy_ = value;
      }
    }

    public global::Deploy.NtfStatisticsData StatisticsDataNtf {
      get { return statisticsDataNtf_; }
      set {
        statisticsDataNtf_ = value;
      }
    }

    public global::Deploy.CSReqFinBuy ReqCSFinBuy {
      get { return reqCSFinBuy_; }
      set {
        reqCSFinBuy_ = value;
      }
    }

    public global::Deploy.CSResFinBuy ResCSFinBuy {
      get { return resCSFinBuy_; }
      set {
        resCSFinBuy_ = value;
      }
    }

    public global::Deploy.CSReqCancelBuy ReqCSCancelBuy {
      get { return reqCSCancelBuy_; }
      set {
        reqCSCancelBuy_ = value;
      }
    }

    public global::Deploy.CSResCancelBuy ResCSCancelBuy {
      get { return resCSCancelBuy_; }
      set {
        resCSCancelBuy_ = value;
      }
    }

    public global::Deploy.NtfUnRecvConfirmOrder UnrecvConfirmOrderNtf {
      get { return unrecvConfirmOrderNtf_; }
      set {
        unrecvConfirmOrderNtf_ = value;
      }
    }

    public global::Deploy.CSReqRecvConfirmOrder ReqCSRecvConfirmOrder {
      get { return reqCSRecvConfirmOrder_; }
      set {
        reqCSRecvConfirmOrder_ = value;
      }
    }

    public global::Deploy.CSResRecvConfirmOrder ResCSRecvConfirmOrder {
      get { return resCSRecvConfirmOrder_; }
      set {
        resCSRecvConfirmOrder_ = value;
      }
    }

    /// <summary>
    /// This is the first of three properties of type NtfCharpterSwitch; the others are
    /// CharpterOfPlayerNtf and CharpterFreeInfoNtf. Which one is set decides which tag the value is
    /// written under.
    /// </summary>
    public global::Deploy.NtfCharpterSwitch CharpterSwitchNtf {
      get { return charpterSwitchNtf_; }
      set {
        charpterSwitchNtf_ = value;
      }
    }

    public global::Deploy.NtfCharpterPrice CharpterPriceNtf {
      get { return charpterPriceNtf_; }
      set {
        charpterPriceNtf_ = value;
      }
    }

    public global::Deploy.CSDirectBuyShopInfoReq ReqDirectBuyShopInfo {
      get { return reqDirectBuyShopInfo_; }
      set {
        reqDirectBuyShopInfo_ = value;
      }
    }

    public global::Deploy.CSDirectBuyShopInfoRes ResDirectBuyShopInfo {
      get { return resDirectBuyShopInfo_; }
      set {
        resDirectBuyShopInfo_ = value;
      }
    }

    public global::Deploy.CSDirectBuyOrderReq ReqDirectBuyOrder {
      get { return reqDirectBuyOrder_; }
      set {
        reqDirectBuyOrder_ = value;
      }
    }

    public global::Deploy.CSDirectBuyOrderRes ResDirectBuyOrder {
      get { return resDirectBuyOrder_; }
      set {
        resDirectBuyOrder_ = value;
      }
    }

    /// <summary>
    /// Same type as CharpterSwitchNtf but a different field, 94 instead of 88, so assigning here
    /// does not change that property.
    /// </summary>
    public global::Deploy.NtfCharpterSwitch CharpterOfPlayerNtf {
      get { return charpterOfPlayerNtf_; }
      set {
        charpterOfPlayerNtf_ = value;
      }
    }

    public global::Deploy.NtfDirectBuyShopInfo DirectBuyShopInfoNtf {
      get { return directBuyShopInfoNtf_; }
      set {
        directBuyShopInfoNtf_ = value;
      }
    }

    public global::Deploy.NtfDirectBuyResultInfo DirectBuyResultInfoNtf {
      get { return directBuyResultInfoNtf_; }
      set {
        directBuyResultInfoNtf_ = value;
      }
    }

    /// <summary>
    /// Also NtfCharpterSwitch, stored as field 97, independent of fields 88 and 94.
    /// </summary>
    public global::Deploy.NtfCharpterSwitch CharpterFreeInfoNtf {
      get { return charpterFreeInfoNtf_; }
      set {
        charpterFreeInfoNtf_ = value;
      }
    }

    public global::Deploy.NtfCharpterGiftRela CharpterGiftRelaNtf {
      get { return charpterGiftRelaNtf_; }
      set {
        charpterGiftRelaNtf_ = value;
      }
    }

    public global::Deploy.NtfQuestRewardInfo QuestRewardNtf {
      get { return questRewardNtf_; }
      set {
        questRewardNtf_ = value;
      }
    }

    public global::Deploy.CSQuestRewardRecvReq ReqQuestRewardRecv {
      get { return reqQuestRewardRecv_; }
      set {
        reqQuestRewardRecv_ = value;
      }
    }

    public global::Deploy.CSQuestRewardRecvRes ResQuestRewardRecv {
      get { return resQuestRewardRecv_; }
      set {
        resQuestRewardRecv_ = value;
      }
    }

    public global::Deploy.CSGetDlcCdKeyReq ReqGetDlcCdcKey {
      get { return reqGetDlcCdcKey_; }
      set {
        reqGetDlcCdcKey_ = value;
      }
    }

    public global::Deploy.CSGetDlcCdKeyRes ResGetDlcCdcKey {
      get { return resGetDlcCdcKey_; }
      set {
        resGetDlcCdcKey_ = value;
      }
    }

    public global::Deploy.CSExChangeDlcCdKeyReq ReqExChangeDlcCdKey {
      get { return reqExChangeDlcCdKey_; }
      set {
        reqExChangeDlcCdKey_ = value;
      }
    }

    public global::Deploy.CSExChangeDlcCdKeyRes ResExChangeDlcCdKey {
      get { return resExChangeDlcCdKey_; }
      set {
        resExChangeDlcCdKey_ = value;
      }
    }

    public global::Deploy.NtfCharpterCdkey CharpterCdkeyNtf {
      get { return charpterCdkeyNtf_; }
      set {
        charpterCdkeyNtf_ = value;
      }
    }

    public global::Deploy.NtfBeNodeId BeNodeIdNtf {
      get { return beNodeIdNtf_; }
      set {
        beNodeIdNtf_ = value;
      }
    }

    public global::Deploy.CSGetGoodsAndCheckMoneyReq ReqGetGoodsAndCheckMoney {
      get { return reqGetGoodsAndCheckMoney_; }
      set {
        reqGetGoodsAndCheckMoney_ = value;
      }
    }

    public global::Deploy.CSGetGoodsAndCheckMoneyRes ResGetGoodsAndCheckMoney {
      get { return resGetGoodsAndCheckMoney_; }
      set {
        resGetGoodsAndCheckMoney_ = value;
      }
    }

    public global::Deploy.CSReqAppShopInfo AppShopInfoReq {
      get { return appShopInfoReq_; }
      set {
        appShopInfoReq_ = value;
      }
    }

    public global::Deploy.CSResAppShopInfo AppShopInfoRes {
      get { return appShopInfoRes_; }
      set {
        appShopInfoRes_ = value;
      }
    }

    public global::Deploy.CSNtfAppShopInfo AppShopInfoNtf {
      get { return appShopInfoNtf_; }
      set {
        appShopInfoNtf_ = value;
      }
    }

    public global::Deploy.CSReqAppBuy AppBuyReq {
      get { return appBuyReq_; }
      set {
        appBuyReq_ = value;
      }
    }

    public global::Deploy.CSResAppBuy AppBuyRes {
      get { return appBuyRes_; }
      set {
        appBuyRes_ = value;
      }
    }

    public global::Deploy.NtfTxVideoVipShopInfo TxvideoVipGoodsNtf {
      get { return txvideoVipGoodsNtf_; }
      set {
        txvideoVipGoodsNtf_ = value;
      }
    }

    public global::Deploy.NtfServicePrivacyInfo ServicePrivacyInfoNtf {
      get { return servicePrivacyInfoNtf_; }
      set {
        servicePrivacyInfoNtf_ = value;
      }
    }

    public global::Deploy.NtfCharptePackOfPlayer CharpterPackOfPlayerNtf {
      get { return charpterPackOfPlayerNtf_; }
      set {
        charpterPackOfPlayerNtf_ = value;
      }
    }

    public global::Deploy.ReqCharptePackOfPlayer ReqChapterPackOfPlayer {
      get { return reqChapterPackOfPlayer_; }
      set {
        reqChapterPackOfPlayer_ = value;
      }
    }

    /// <summary>
    /// The last property. Adding a field means adding the declaration, the property and a line in
    /// each of the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom
    /// methods.
    /// </summary>
    public global::Deploy.ResCharptePackOfPlayer ResChapterPackOfPlayer {
      get { return resChapterPackOfPlayer_; }
      set {
        resChapterPackOfPlayer_ = value;
      }
    }

    /// <summary>
    /// Routes through the typed overload. The as cast yields null for any object that is not a
    /// MsgBody, and the typed overload returns false for null.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as MsgBody);
    }

    /// <summary>
    /// Compares the fields one by one in declaration order and returns false at the first
    /// difference. Two messages are equal only when the same fields are set and each pair of
    /// sub-messages compares equal.
    /// </summary>
    public bool Equals(MsgBody other) {
      // A null argument is never equal, including the null the object overload produces for a
      // value of another type.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Returns true for self-comparison before walking every field, which also covers a message
      // whose sub-messages would compare unequal to nothing but themselves.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. In every other case it
      // calls the sub-message's own Equals. So an unset field and a set but empty field count as
      // different.
      if (!object.Equals(ReqCSAccountLogin, other.ReqCSAccountLogin)) return false;
      if (!object.Equals(ResCSAccountLogin, other.ResCSAccountLogin)) return false;
      if (!object.Equals(ReqCSAccountLogout, other.ReqCSAccountLogout)) return false;
      if (!object.Equals(ResCSAccountLogout, other.ResCSAccountLogout)) return false;
      if (!object.Equals(ReqCSStoryChoose, other.ReqCSStoryChoose)) return false;
      if (!object.Equals(ResCSStoryChoose, other.ResCSStoryChoose)) return false;
      if (!object.Equals(ReqCSRestart, other.ReqCSRestart)) return false;
      if (!object.Equals(ResCSRestart, other.ResCSRestart)) return false;
      if (!object.Equals(ReqCSBeginFromBlock, other.ReqCSBeginFromBlock)) return false;
      if (!object.Equals(ResCSBeginFromBlock, other.ResCSBeginFromBlock)) return false;
      if (!object.Equals(ReqCSRelive, other.ReqCSRelive)) return false;
      if (!object.Equals(ResCSRelive, other.ResCSRelive)) return false;
      if (!object.Equals(ReqCSUnlockChapter, other.ReqCSUnlockChapter)) return false;
      if (!object.Equals(ResCSUnlockChapter, other.ResCSUnlockChapter)) return false;
      if (!object.Equals(ReqCSBlockPath, other.ReqCSBlockPath)) return false;
      if (!object.Equals(ResCSBlockPath, other.ResCSBlockPath)) return false;
      if (!object.Equals(ReqCSLoadGame, other.ReqCSLoadGame)) return false;
      if (!object.Equals(ResCSLoadGame, other.ResCSLoadGame)) return false;
      if (!object.Equals(ReqCSSaveGame, other.ReqCSSaveGame)) return false;
      if (!object.Equals(ResCSSaveGame, other.ResCSSaveGame)) return false;
      if (!object.Equals(ReqCSInitTxVedio, other.ReqCSInitTxVedio)) return false;
      if (!object.Equals(ResCSInitTxVedio, other.ResCSInitTxVedio)) return false;
      if (!object.Equals(ReqCSGMCommand, other.ReqCSGMCommand)) return false;
      if (!object.Equals(ResCSGMCommand, other.ResCSGMCommand)) return false;
      if (!object.Equals(ReqGetCharpterInfo, other.ReqGetCharpterInfo)) return false;
      if (!object.Equals(ResGetCharpterInfo, other.ResGetCharpterInfo)) return false;
      if (!object.Equals(ReqCSGetCurrency, other.ReqCSGetCurrency)) return false;
      if (!object.Equals(ResCSGetCurrency, other.ResCSGetCurrency)) return false;
      if (!object.Equals(ReqGetSettleReward, other.ReqGetSettleReward)) return false;
      if (!object.Equals(ResGetSettleReward, other.ResGetSettleReward)) return false;
      if (!object.Equals(ReqRecvSettleReward, other.ReqRecvSettleReward)) return false;
      if (!object.Equals(ResRecvSettleReward, other.ResRecvSettleReward)) return false;
      if (!object.Equals(ReqReportShare, other.ReqReportShare)) return false;
      if (!object.Equals(ResReportShare, other.ResReportShare)) return false;
      if (!object.Equals(NtfQuestInfo, other.NtfQuestInfo)) return false;
      if (!object.Equals(PersonInfoNtf, other.PersonInfoNtf)) return false;
      if (!object.Equals(HiddenStoryInfoNtf, other.HiddenStoryInfoNtf)) return false;
      if (!object.Equals(ImportantEventInfoNtf, other.ImportantEventInfoNtf)) return false;
      if (!object.Equals(AchievementInfoNtf, other.AchievementInfoNtf)) return false;
      if (!object.Equals(GetVedioInfoReq, other.GetVedioInfoReq)) return false;
      if (!object.Equals(VedioInfoNtf, other.VedioInfoNtf)) return false;
      if (!object.Equals(GetVedioInfoRes, other.GetVedioInfoRes)) return false;
      if (!object.Equals(NtfLogout, other.NtfLogout)) return false;
      if (!object.Equals(ReqCSGetRank, other.ReqCSGetRank)) return false;
      if (!object.Equals(ResCSGetRank, other.ResCSGetRank)) return false;
      if (!object.Equals(ReqCSGetPlayerLiteInfo, other.ReqCSGetPlayerLiteInfo)) return false;
      if (!object.Equals(ResCSGetPlayerLiteInfo, other.ResCSGetPlayerLiteInfo)) return false;
      if (!object.Equals(ReqCSSendFriendCoins, other.ReqCSSendFriendCoins)) return false;
      if (!object.Equals(ResCSSendFriendCoins, other.ResCSSendFriendCoins)) return false;
      if (!object.Equals(ReqCSRecvMails, other.ReqCSRecvMails)) return false;
      if (!object.Equals(ResCSRecvMails, other.ResCSRecvMails)) return false;
      if (!object.Equals(ReqCSGetMails, other.ReqCSGetMails)) return false;
      if (!object.Equals(ResCSGetMails, other.ResCSGetMails)) return false;
      if (!object.Equals(RankListNtf, other.RankListNtf)) return false;
      if (!object.Equals(VarListNtf, other.VarListNtf)) return false;
      if (!object.Equals(RedPointHiddenReq, other.RedPointHiddenReq)) return false;
      if (!object.Equals(RedPointNtf, other.RedPointNtf)) return false;
      if (!object.Equals(RedPointHiddenRes, other.RedPointHiddenRes)) return false;
      if (!object.Equals(NoviceDataNtf, other.NoviceDataNtf)) return false;
      if (!object.Equals(NoviceDataReq, other.NoviceDataReq)) return false;
      if (!object.Equals(NoviceDataRes, other.NoviceDataRes)) return false;
      if (!object.Equals(MailListNtf, other.MailListNtf)) return false;
      if (!object.Equals(SendFriendListNtf, other.SendFriendListNtf)) return false;
      if (!object.Equals(ReqCSHeartbeat, other.ReqCSHeartbeat)) return false;
      if (!object.Equals(ResCSHeartbeat, other.ResCSHeartbeat)) return false;
      if (!object.Equals(ShieldModuleNtf, other.ShieldModuleNtf)) return false;
      if (!object.Equals(ReqCSSetNick, other.ReqCSSetNick)) return false;
      if (!object.Equals(ResCSSetNick, other.ResCSSetNick)) return false;
      if (!object.Equals(ReqCSStatisticsFlow, other.ReqCSStatisticsFlow)) return false;
      if (!object.Equals(ResCSStatisticsFlow, other.ResCSStatisticsFlow)) return false;
      if (!object.Equals(ReqCSDoCall, other.ReqCSDoCall)) return false;
      if (!object.Equals(ResCSDoCall, other.ResCSDoCall)) return false;
      if (!object.Equals(NtfAttrData, other.NtfAttrData)) return false;
      if (!object.Equals(ReqCSBuy, other.ReqCSBuy)) return false;
      if (!object.Equals(ResCSBuy, other.ResCSBuy)) return false;
      if (!object.Equals(StatisticsDataNtf, other.StatisticsDataNtf)) return false;
      if (!object.Equals(ReqCSFinBuy, other.ReqCSFinBuy)) return false;
      if (!object.Equals(ResCSFinBuy, other.ResCSFinBuy)) return false;
      if (!object.Equals(ReqCSCancelBuy, other.ReqCSCancelBuy)) return false;
      if (!object.Equals(ResCSCancelBuy, other.ResCSCancelBuy)) return false;
      if (!object.Equals(UnrecvConfirmOrderNtf, other.UnrecvConfirmOrderNtf)) return false;
      if (!object.Equals(ReqCSRecvConfirmOrder, other.ReqCSRecvConfirmOrder)) return false;
      if (!object.Equals(ResCSRecvConfirmOrder, other.ResCSRecvConfirmOrder)) return false;
      // Fields 88, 94 and 97 are compared independently. The same NtfCharpterSwitch value set
      // under field 88 in one message and under field 94 in the other makes the messages unequal.
      if (!object.Equals(CharpterSwitchNtf, other.CharpterSwitchNtf)) return false;
      if (!object.Equals(CharpterPriceNtf, other.CharpterPriceNtf)) return false;
      if (!object.Equals(ReqDirectBuyShopInfo, other.ReqDirectBuyShopInfo)) return false;
      if (!object.Equals(ResDirectBuyShopInfo, other.ResDirectBuyShopInfo)) return false;
      if (!object.Equals(ReqDirectBuyOrder, other.ReqDirectBuyOrder)) return false;
      if (!object.Equals(ResDirectBuyOrder, other.ResDirectBuyOrder)) return false;
      // Compared against the other message's field 94 only, never against its field 88.
      if (!object.Equals(CharpterOfPlayerNtf, other.CharpterOfPlayerNtf)) return false;
      if (!object.Equals(DirectBuyShopInfoNtf, other.DirectBuyShopInfoNtf)) return false;
      if (!object.Equals(DirectBuyResultInfoNtf, other.DirectBuyResultInfoNtf)) return false;
      if (!object.Equals(CharpterFreeInfoNtf, other.CharpterFreeInfoNtf)) return false;
      if (!object.Equals(CharpterGiftRelaNtf, other.CharpterGiftRelaNtf)) return false;
      if (!object.Equals(QuestRewardNtf, other.QuestRewardNtf)) return false;
      if (!object.Equals(ReqQuestRewardRecv, other.ReqQuestRewardRecv)) return false;
      if (!object.Equals(ResQuestRewardRecv, other.ResQuestRewardRecv)) return false;
      if (!object.Equals(ReqGetDlcCdcKey, other.ReqGetDlcCdcKey)) return false;
      if (!object.Equals(ResGetDlcCdcKey, other.ResGetDlcCdcKey)) return false;
      if (!object.Equals(ReqExChangeDlcCdKey, other.ReqExChangeDlcCdKey)) return false;
      if (!object.Equals(ResExChangeDlcCdKey, other.ResExChangeDlcCdKey)) return false;
      if (!object.Equals(CharpterCdkeyNtf, other.CharpterCdkeyNtf)) return false;
      if (!object.Equals(BeNodeIdNtf, other.BeNodeIdNtf)) return false;
      if (!object.Equals(ReqGetGoodsAndCheckMoney, other.ReqGetGoodsAndCheckMoney)) return false;
      if (!object.Equals(ResGetGoodsAndCheckMoney, other.ResGetGoodsAndCheckMoney)) return false;
      if (!object.Equals(AppShopInfoReq, other.AppShopInfoReq)) return false;
      if (!object.Equals(AppShopInfoRes, other.AppShopInfoRes)) return false;
      if (!object.Equals(AppShopInfoNtf, other.AppShopInfoNtf)) return false;
      if (!object.Equals(AppBuyReq, other.AppBuyReq)) return false;
      if (!object.Equals(AppBuyRes, other.AppBuyRes)) return false;
      if (!object.Equals(TxvideoVipGoodsNtf, other.TxvideoVipGoodsNtf)) return false;
      if (!object.Equals(ServicePrivacyInfoNtf, other.ServicePrivacyInfoNtf)) return false;
      if (!object.Equals(CharpterPackOfPlayerNtf, other.CharpterPackOfPlayerNtf)) return false;
      if (!object.Equals(ReqChapterPackOfPlayer, other.ReqChapterPackOfPlayer)) return false;
      // The last field is compared here, so a new field must be added above this return or it will
      // be ignored by equality.
      if (!object.Equals(ResChapterPackOfPlayer, other.ResChapterPackOfPlayer)) return false;
      // Reached only when every field matched, which includes two messages with nothing set.
      return true;
    }

    /// <summary>
    /// Starts from 1 and combines, by XOR, the hash of each set sub-message, skipping the unset
    /// ones. Equal messages have the same set fields holding equal sub-messages, so they give the
    /// same result as long as each sub-message's hash follows its own Equals.
    /// </summary>
    public override int GetHashCode() {
      // With no field set nothing is combined, so every empty MsgBody hashes to 1.
      int hash = 1;
      // The guard reads the backing field and the hash is taken through the property. This matters
      // only in that both must name the same field; a mismatched pair would hash the wrong value
      // or fail on null.
      if (reqCSAccountLogin_ != null) hash ^= ReqCSAccountLogin.GetHashCode();
      if (resCSAccountLogin_ != null) hash ^= ResCSAccountLogin.GetHashCode();
      if (reqCSAccountLogout_ != null) hash ^= ReqCSAccountLogout.GetHashCode();
      if (resCSAccountLogout_ != null) hash ^= ResCSAccountLogout.GetHashCode();
      if (reqCSStoryChoose_ != null) hash ^= ReqCSStoryChoose.GetHashCode();
      if (resCSStoryChoose_ != null) hash ^= ResCSStoryChoose.GetHashCode();
      if (reqCSRestart_ != null) hash ^= ReqCSRestart.GetHashCode();
      if (resCSRestart_ != null) hash ^= ResCSRestart.GetHashCode();
      if (reqCSBeginFromBlock_ != null) hash ^= ReqCSBeginFromBlock.GetHashCode();
      if (resCSBeginFromBlock_ != null) hash ^= ResCSBeginFromBlock.GetHashCode();
      if (reqCSRelive_ != null) hash ^= ReqCSRelive.GetHashCode();
      if (resCSRelive_ != null) hash ^= ResCSRelive.GetHashCode();
      if (reqCSUnlockChapter_ != null) hash ^= ReqCSUnlockChapter.GetHashCode();
      if (resCSUnlockChapter_ != null) hash ^= ResCSUnlockChapter.GetHashCode();
      if (reqCSBlockPath_ != null) hash ^= ReqCSBlockPath.GetHashCode();
      if (resCSBlockPath_ != null) hash ^= ResCSBlockPath.GetHashCode();
      if (reqCSLoadGame_ != null) hash ^= ReqCSLoadGame.GetHashCode();
      if (resCSLoadGame_ != null) hash ^= ResCSLoadGame.GetHashCode();
      if (reqCSSaveGame_ != null) hash ^= ReqCSSaveGame.GetHashCode();
      if (resCSSaveGame_ != null) hash ^= ResCSSaveGame.GetHashCode();
      if (reqCSInitTxVedio_ != null) hash ^= ReqCSInitTxVedio.GetHashCode();
      if (resCSInitTxVedio_ != null) hash ^= ResCSInitTxVedio.GetHashCode();
      if (reqCSGMCommand_ != null) hash ^= ReqCSGMCommand.GetHashCode();
      if (resCSGMCommand_ != null) hash ^= ResCSGMCommand.GetHashCode();
      if (reqGetCharpterInfo_ != null) hash ^= ReqGetCharpterInfo.GetHashCode();
      if (resGetCharpterInfo_ != null) hash ^= ResGetCharpterInfo.GetHashCode();
      if (reqCSGetCurrency_ != null) hash ^= ReqCSGetCurrency.GetHashCode();
      if (resCSGetCurrency_ != null) hash ^= ResCSGetCurrency.GetHashCode();
      if (reqGetSettleReward_ != null) hash ^= ReqGetSettleReward.GetHashCode();
      if (resGetSettleReward_ != null) hash ^= ResGetSettleReward.GetHashCode();
      if (reqRecvSettleReward_ != null) hash ^= ReqRecvSettleReward.GetHashCode();
      if (resRecvSettleReward_ != null) hash ^= ResRecvSettleReward.GetHashCode();
      if (reqReportShare_ != null) hash ^= ReqReportShare.GetHashCode();
      if (resReportShare_ != null) hash ^= ResReportShare.GetHashCode();
      if (ntfQuestInfo_ != null) hash ^= NtfQuestInfo.GetHashCode();
      if (personInfoNtf_ != null) hash ^= PersonInfoNtf.GetHashCode();
      if (hiddenStoryInfoNtf_ != null) hash ^= HiddenStoryInfoNtf.GetHashCode();
      if (importantEventInfoNtf_ != null) hash ^= ImportantEventInfoNtf.GetHashCode();
      if (achievementInfoNtf_ != null) hash ^= AchievementInfoNtf.GetHashCode();
      if (getVedioInfoReq_ != null) hash ^= GetVedioInfoReq.GetHashCode();
      if (vedioInfoNtf_ != null) hash ^= VedioInfoNtf.GetHashCode();
      if (getVedioInfoRes_ != null) hash ^= GetVedioInfoRes.GetHashCode();
      if (ntfLogout_ != null) hash ^= NtfLogout.GetHashCode();
      if (reqCSGetRank_ != null) hash ^= ReqCSGetRank.GetHashCode();
      if (resCSGetRank_ != null) hash ^= ResCSGetRank.GetHashCode();
      if (reqCSGetPlayerLiteInfo_ != null) hash ^= ReqCSGetPlayerLiteInfo.GetHashCode();
      if (resCSGetPlayerLiteInfo_ != null) hash ^= ResCSGetPlayerLiteInfo.GetHashCode();
      if (reqCSSendFriendCoins_ != null) hash ^= ReqCSSendFriendCoins.GetHashCode();
      if (resCSSendFriendCoins_ != null) hash ^= ResCSSendFriendCoins.GetHashCode();
      if (reqCSRecvMails_ != null) hash ^= ReqCSRecvMails.GetHashCode();
      if (resCSRecvMails_ != null) hash ^= ResCSRecvMails.GetHashCode();
      if (reqCSGetMails_ != null) hash ^= ReqCSGetMails.GetHashCode();
      if (resCSGetMails_ != null) hash ^= ResCSGetMails.GetHashCode();
      if (rankListNtf_ != null) hash ^= RankListNtf.GetHashCode();
      if (varListNtf_ != null) hash ^= VarListNtf.GetHashCode();
      if (redPointHiddenReq_ != null) hash ^= RedPointHiddenReq.GetHashCode();
      if (redPointNtf_ != null) hash ^= RedPointNtf.GetHashCode();
      if (redPointHiddenRes_ != null) hash ^= RedPointHiddenRes.GetHashCode();
      if (noviceDataNtf_ != null) hash ^= NoviceDataNtf.GetHashCode();
      if (noviceDataReq_ != null) hash ^= NoviceDataReq.GetHashCode();
      if (noviceDataRes_ != null) hash ^= NoviceDataRes.GetHashCode();
      if (mailListNtf_ != null) hash ^= MailListNtf.GetHashCode();
      if (sendFriendListNtf_ != null) hash ^= SendFriendListNtf.GetHashCode();
      if (reqCSHeartbeat_ != null) hash ^= ReqCSHeartbeat.GetHashCode();
      if (resCSHeartbeat_ != null) hash ^= ResCSHeartbeat.GetHashCode();
      if (shieldModuleNtf_ != null) hash ^= ShieldModuleNtf.GetHashCode();
      if (reqCSSetNick_ != null) hash ^= ReqCSSetNick.GetHashCode();
      if (resCSSetNick_ != null) hash ^= ResCSSetNick.GetHashCode();
      if (reqCSStatisticsFlow_ != null) hash ^= ReqCSStatisticsFlow.GetHashCode();
      if (resCSStatisticsFlow_ != null) hash ^= ResCSStatisticsFlow.GetHashCode();
      if (reqCSDoCall_ != null) hash ^= ReqCSDoCall.GetHashCode();
      if (resCSDoCall_ != null) hash ^= ResCSDoCall.GetHashCode();
      if (ntfAttrData_ != null) hash ^= NtfAttrData.GetHashCode();
      if (reqCSBuy_ != null) hash ^= ReqCSBuy.GetHashCode();
      if (resCSBuy_ != null) hash ^= ResCSBuy.GetHashCode();
      if (statisticsDataNtf_ != null) hash ^= StatisticsDataNtf.GetHashCode();
      if (reqCSFinBuy_ != null) hash ^= ReqCSFinBuy.GetHashCode();
      if (resCSFinBuy_ != null) hash ^= ResCSFinBuy.GetHashCode();
      if (reqCSCancelBuy_ != null) hash ^= ReqCSCancelBuy.GetHashCode();
      if (resCSCancelBuy_ != null) hash ^= ResCSCancelBuy.GetHashCode();
      if (unrecvConfirmOrderNtf_ != null) hash ^= UnrecvConfirmOrderNtf.GetHashCode();
      if (reqCSRecvConfirmOrder_ != null) hash ^= ReqCSRecvConfirmOrder.GetHashCode();
      if (resCSRecvConfirmOrder_ != null) hash ^= ResCSRecvConfirmOrder.GetHashCode();
      if (charpterSwitchNtf_ != null) hash ^= CharpterSwitchNtf.GetHashCode();
      if (charpterPriceNtf_ != null) hash ^= CharpterPriceNtf.GetHashCode();
      if (reqDirectBuyShopInfo_ != null) hash ^= ReqDirectBuyShopInfo.GetHashCode();
      if (resDirectBuyShopInfo_ != null) hash ^= ResDirectBuyShopInfo.GetHashCode();
      if (reqDirectBuyOrder_ != null) hash ^= ReqDirectBuyOrder.GetHashCode();
      if (resDirectBuyOrder_ != null) hash ^= ResDirectBuyOrder.GetHashCode();
      if (charpterOfPlayerNtf_ != null) hash ^= CharpterOfPlayerNtf.GetHashCode();
      if (directBuyShopInfoNtf_ != null) hash ^= DirectBuyShopInfoNtf.GetHashCode();
      if (directBuyResultInfoNtf_ != null) hash ^= DirectBuyResultInfoNtf.GetHashCode();
      if (charpterFreeInfoNtf_ != null) hash ^= CharpterFreeInfoNtf.GetHashCode();
      if (charpterGiftRelaNtf_ != null) hash ^= CharpterGiftRelaNtf.GetHashCode();
      if (questRewardNtf_ != null) hash ^= QuestRewardNtf.GetHashCode();
      if (reqQuestRewardRecv_ != null) hash ^= ReqQuestRewardRecv.GetHashCode();
      if (resQuestRewardRecv_ != null) hash ^= ResQuestRewardRecv.GetHashCode();
      if (reqGetDlcCdcKey_ != null) hash ^= ReqGetDlcCdcKey.GetHashCode();
      if (resGetDlcCdcKey_ != null) hash ^= ResGetDlcCdcKey.GetHashCode();
      if (reqExChangeDlcCdKey_ != null) hash ^= ReqExChangeDlcCdKey.GetHashCode();
      if (resExChangeDlcCdKey_ != null) hash ^= ResExChangeDlcCdKey.GetHashCode();
      if (charpterCdkeyNtf_ != null) hash ^= CharpterCdkeyNtf.GetHashCode();
      if (beNodeIdNtf_ != null) hash ^= BeNodeIdNtf.GetHashCode();
      if (reqGetGoodsAndCheckMoney_ != null) hash ^= ReqGetGoodsAndCheckMoney.GetHashCode();
      if (resGetGoodsAndCheckMoney_ != null) hash ^= ResGetGoodsAndCheckMoney.GetHashCode();
      if (appShopInfoReq_ != null) hash ^= AppShopInfoReq.GetHashCode();
      if (appShopInfoRes_ != null) hash ^= AppShopInfoRes.GetHashCode();
      if (appShopInfoNtf_ != null) hash ^= AppShopInfoNtf.GetHashCode();
      if (appBuyReq_ != null) hash ^= AppBuyReq.GetHashCode();
      if (appBuyRes_ != null) hash ^= AppBuyRes.GetHashCode();
      if (txvideoVipGoodsNtf_ != null) hash ^= TxvideoVipGoodsNtf.GetHashCode();
      if (servicePrivacyInfoNtf_ != null) hash ^= ServicePrivacyInfoNtf.GetHashCode();
      if (charpterPackOfPlayerNtf_ != null) hash ^= CharpterPackOfPlayerNtf.GetHashCode();
      if (reqChapterPackOfPlayer_ != null) hash ^= ReqChapterPackOfPlayer.GetHashCode();
      if (resChapterPackOfPlayer_ != null) hash ^= ResChapterPackOfPlayer.GetHashCode();
      // The result changes whenever any nested message changes, so a MsgBody used as a dictionary
      // key must not be modified while stored.
      return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON through JsonFormatter.ToDiagnosticString, which finds
    /// the fields through Descriptor. The output is for logs and debugging, not for the binary wire
    /// format produced by WriteTo.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field as its precomputed tag bytes followed by the nested message, in
    /// ascending field-number order, and writes nothing for unset fields. The bytes must match
    /// CalculateSize exactly. If a field is added to one method and not the other, the size and the
    /// output disagree.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      // Presence is decided by the backing field alone. A set but empty sub-message still writes
      // its tag and a zero length (10, 0) here, while an unset one writes nothing.
      if (reqCSAccountLogin_ != null) {
        // Tag 10 is 1 << 3 | 2. WriteMessage follows it with the sub-message length as a varint
        // and then the sub-message bytes, so a 3-byte sub-message in field 1 takes 10, 3 and the
        // three bytes, five in all.
        output.WriteRawTag(10);
        output.WriteMessage(ReqCSAccountLogin);
      }
      if (resCSAccountLogin_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ResCSAccountLogin);
      }
      if (reqCSAccountLogout_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ReqCSAccountLogout);
      }
      if (resCSAccountLogout_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ResCSAccountLogout);
      }
      if (reqCSStoryChoose_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ReqCSStoryChoose);
      }
      if (resCSStoryChoose_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ResCSStoryChoose);
      }
      if (reqCSRestart_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ReqCSRestart);
      }
      if (resCSRestart_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ResCSRestart);
      }
      if (reqCSBeginFromBlock_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ReqCSBeginFromBlock);
      }
      if (resCSBeginFromBlock_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ResCSBeginFromBlock);
      }
      if (reqCSRelive_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(ReqCSRelive);
      }
      if (resCSRelive_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ResCSRelive);
      }
      if (reqCSUnlockChapter_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ReqCSUnlockChapter);
      }
      if (resCSUnlockChapter_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(ResCSUnlockChapter);
      }
      if (reqCSBlockPath_ != null) {
        // Tag 122, for field 15, is the last tag that WriteRawTag receives as a single byte.
        output.WriteRawTag(122);
        output.WriteMessage(ReqCSBlockPath);
      }
      if (resCSBlockPath_ != null) {
        // Field 16's tag, 130, needs two varint bytes. The low seven bits (2) with the
        // continuation bit give 130, and 130 >> 7 = 1 follows. The pair is precomputed, so no tag
        // encoding runs at write time.
        output.WriteRawTag(130, 1);
        output.WriteMessage(ResCSBlockPath);
      }
      if (reqCSLoadGame_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(ReqCSLoadGame);
      }
      if (resCSLoadGame_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(ResCSLoadGame);
      }
      if (reqCSSaveGame_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(ReqCSSaveGame);
      }
      if (resCSSaveGame_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(ResCSSaveGame);
      }
      if (reqCSInitTxVedio_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(ReqCSInitTxVedio);
      }
      if (resCSInitTxVedio_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(ResCSInitTxVedio);
      }
      if (reqCSGMCommand_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(ReqCSGMCommand);
      }
      if (resCSGMCommand_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(ResCSGMCommand);
      }
      if (reqGetCharpterInfo_ != null) {
        // Field 27 comes right after field 24; nothing in this method writes fields 25 or 26.
        output.WriteRawTag(218, 1);
        output.WriteMessage(ReqGetCharpterInfo);
      }
      if (resGetCharpterInfo_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(ResGetCharpterInfo);
      }
      if (reqCSGetCurrency_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(ReqCSGetCurrency);
      }
      if (resCSGetCurrency_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(ResCSGetCurrency);
      }
      if (reqGetSettleReward_ != null) {
        // (250, 1) is field 31. Since 31 mod 16 = 15, the first byte is 128 + 15 × 8 + 2 = 250,
        // the highest this pattern produces.
        output.WriteRawTag(250, 1);
        output.WriteMessage(ReqGetSettleReward);
      }
      if (resGetSettleReward_ != null) {
        // Field 32 starts the first byte again at 130 and raises the second to 2, because 258 = 2
        // × 128 + 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(ResGetSettleReward);
      }
      if (reqRecvSettleReward_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ReqRecvSettleReward);
      }
      if (resRecvSettleReward_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(ResRecvSettleReward);
      }
      if (reqReportShare_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(ReqReportShare);
      }
      if (resReportShare_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(ResReportShare);
      }
      if (ntfQuestInfo_ != null) {
        // Field 39: 314 = 2 × 128 + 58, which gives (186, 2). Fields 37 and 38 are never written.
        output.WriteRawTag(186, 2);
        output.WriteMessage(NtfQuestInfo);
      }
      if (personInfoNtf_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(PersonInfoNtf);
      }
      if (hiddenStoryInfoNtf_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(HiddenStoryInfoNtf);
      }
      if (importantEventInfoNtf_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(ImportantEventInfoNtf);
      }
      if (achievementInfoNtf_ != null) {
        output.WriteRawTag(218, 2);
        output.WriteMessage(AchievementInfoNtf);
      }
      if (getVedioInfoReq_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(GetVedioInfoReq);
      }
      if (vedioInfoNtf_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(VedioInfoNtf);
      }
      if (getVedioInfoRes_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(GetVedioInfoRes);
      }
      if (ntfLogout_ != null) {
        output.WriteRawTag(250, 2);
        output.WriteMessage(NtfLogout);
      }
      if (reqCSGetRank_ != null) {
        // Field 48: 386 = 3 × 128 + 2, which gives (130, 3).
        output.WriteRawTag(130, 3);
        output.WriteMessage(ReqCSGetRank);
      }
      if (resCSGetRank_ != null) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(ResCSGetRank);
      }
      if (reqCSGetPlayerLiteInfo_ != null) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(ReqCSGetPlayerLiteInfo);
      }
      if (resCSGetPlayerLiteInfo_ != null) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(ResCSGetPlayerLiteInfo);
      }
      if (reqCSSendFriendCoins_ != null) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(ReqCSSendFriendCoins);
      }
      if (resCSSendFriendCoins_ != null) {
        output.WriteRawTag(170, 3);
        output.WriteMessage(ResCSSendFriendCoins);
      }
      if (reqCSRecvMails_ != null) {
        output.WriteRawTag(178, 3);
        output.WriteMessage(ReqCSRecvMails);
      }
      if (resCSRecvMails_ != null) {
        output.WriteRawTag(186, 3);
        output.WriteMessage(ResCSRecvMails);
      }
      if (reqCSGetMails_ != null) {
        output.WriteRawTag(194, 3);
        output.WriteMessage(ReqCSGetMails);
      }
      if (resCSGetMails_ != null) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(ResCSGetMails);
      }
      if (rankListNtf_ != null) {
        output.WriteRawTag(210, 3);
        output.WriteMessage(RankListNtf);
      }
      if (varListNtf_ != null) {
        output.WriteRawTag(218, 3);
        output.WriteMessage(VarListNtf);
      }
      if (redPointHiddenReq_ != null) {
        output.WriteRawTag(226, 3);
        output.WriteMessage(RedPointHiddenReq);
      }
      if (redPointNtf_ != null) {
        output.WriteRawTag(234, 3);
        output.WriteMessage(RedPointNtf);
      }
      if (redPointHiddenRes_ != null) {
        output.WriteRawTag(242, 3);
        output.WriteMessage(RedPointHiddenRes);
      }
      if (noviceDataNtf_ != null) {
        output.WriteRawTag(250, 3);
        output.WriteMessage(NoviceDataNtf);
      }
      if (noviceDataReq_ != null) {
        // Field 64: 514 = 4 × 128 + 2, which gives (130, 4).
        output.WriteRawTag(130, 4);
        output.WriteMessage(NoviceDataReq);
      }
      if (noviceDataRes_ != null) {
        output.WriteRawTag(138, 4);
        output.WriteMessage(NoviceDataRes);
      }
      if (mailListNtf_ != null) {
        output.WriteRawTag(146, 4);
        output.WriteMessage(MailListNtf);
      }
      if (sendFriendListNtf_ != null) {
        output.WriteRawTag(154, 4);
        output.WriteMessage(SendFriendListNtf);
      }
      if (reqCSHeartbeat_ != null) {
        output.WriteRawTag(162, 4);
        output.WriteMessage(ReqCSHeartbeat);
      }
      if (resCSHeartbeat_ != null) {
        output.WriteRawTag(170, 4);
        output.WriteMessage(ResCSHeartbeat);
      }
      if (shieldModuleNtf_ != null) {
        output.WriteRawTag(178, 4);
        output.WriteMessage(ShieldModuleNtf);
      }
      if (reqCSSetNick_ != null) {
        output.WriteRawTag(186, 4);
        output.WriteMessage(ReqCSSetNick);
      }
      if (resCSSetNick_ != null) {
        output.WriteRawTag(194, 4);
        output.WriteMessage(ResCSSetNick);
      }
      if (reqCSStatisticsFlow_ != null) {
        output.WriteRawTag(202, 4);
        output.WriteMessage(ReqCSStatisticsFlow);
      }
      if (resCSStatisticsFlow_ != null) {
        output.WriteRawTag(210, 4);
        output.WriteMessage(ResCSStatisticsFlow);
      }
      if (reqCSDoCall_ != null) {
        output.WriteRawTag(218, 4);
        output.WriteMessage(ReqCSDoCall);
      }
      if (resCSDoCall_ != null) {
        output.WriteRawTag(226, 4);
        output.WriteMessage(ResCSDoCall);
      }
      if (ntfAttrData_ != null) {
        output.WriteRawTag(234, 4);
        output.WriteMessage(NtfAttrData);
      }
      if (reqCSBuy_ != null) {
        output.WriteRawTag(242, 4);
        output.WriteMessage(ReqCSBuy);
      }
      if (resCSBuy_ != null) {
        output.WriteRawTag(250, 4);
        output.WriteMessage(ResCSBuy);
      }
      if (statisticsDataNtf_ != null) {
        // Field 80: 642 = 5 × 128 + 2, which gives (130, 5).
        output.WriteRawTag(130, 5);
        output.WriteMessage(StatisticsDataNtf);
      }
      if (reqCSFinBuy_ != null) {
        output.WriteRawTag(138, 5);
        output.WriteMessage(ReqCSFinBuy);
      }
      if (resCSFinBuy_ != null) {
        output.WriteRawTag(146, 5);
        output.WriteMessage(ResCSFinBuy);
      }
      if (reqCSCancelBuy_ != null) {
        output.WriteRawTag(154, 5);
        output.WriteMessage(ReqCSCancelBuy);
      }
      if (resCSCancelBuy_ != null) {
        output.WriteRawTag(162, 5);
        output.WriteMessage(ResCSCancelBuy);
      }
      if (unrecvConfirmOrderNtf_ != null) {
        output.WriteRawTag(170, 5);
        output.WriteMessage(UnrecvConfirmOrderNtf);
      }
      if (reqCSRecvConfirmOrder_ != null) {
        output.WriteRawTag(178, 5);
        output.WriteMessage(ReqCSRecvConfirmOrder);
      }
      if (resCSRecvConfirmOrder_ != null) {
        output.WriteRawTag(186, 5);
        output.WriteMessage(ResCSRecvConfirmOrder);
      }
      if (charpterSwitchNtf_ != null) {
        // Fields 88, 94 and 97 all write NtfCharpterSwitch values, under the tags (194, 5), (242,
        // 5) and (138, 6). A reader can tell which one it received only from the tag.
        output.WriteRawTag(194, 5);
        output.WriteMessage(CharpterSwitchNtf);
      }
      if (charpterPriceNtf_ != null) {
        output.WriteRawTag(202, 5);
        output.WriteMessage(CharpterPriceNtf);
      }
      if (reqDirectBuyShopInfo_ != null) {
        output.WriteRawTag(210, 5);
        output.WriteMessage(ReqDirectBuyShopInfo);
      }
      if (resDirectBuyShopInfo_ != null) {
        output.WriteRawTag(218, 5);
        output.WriteMessage(ResDirectBuyShopInfo);
      }
      if (reqDirectBuyOrder_ != null) {
        output.WriteRawTag(226, 5);
        output.WriteMessage(ReqDirectBuyOrder);
      }
      if (resDirectBuyOrder_ != null) {
        output.WriteRawTag(234, 5);
        output.WriteMessage(ResDirectBuyOrder);
      }
      if (charpterOfPlayerNtf_ != null) {
        output.WriteRawTag(242, 5);
        output.WriteMessage(CharpterOfPlayerNtf);
      }
      if (directBuyShopInfoNtf_ != null) {
        output.WriteRawTag(250, 5);
        output.WriteMessage(DirectBuyShopInfoNtf);
      }
      if (directBuyResultInfoNtf_ != null) {
        // Field 96: 770 = 6 × 128 + 2, which gives (130, 6).
        output.WriteRawTag(130, 6);
        output.WriteMessage(DirectBuyResultInfoNtf);
      }
      if (charpterFreeInfoNtf_ != null) {
        output.WriteRawTag(138, 6);
        output.WriteMessage(CharpterFreeInfoNtf);
      }
      if (charpterGiftRelaNtf_ != null) {
        output.WriteRawTag(146, 6);
        output.WriteMessage(CharpterGiftRelaNtf);
      }
      if (questRewardNtf_ != null) {
        output.WriteRawTag(154, 6);
        output.WriteMessage(QuestRewardNtf);
      }
      if (reqQuestRewardRecv_ != null) {
        output.WriteRawTag(162, 6);
        output.WriteMessage(ReqQuestRewardRecv);
      }
      if (resQuestRewardRecv_ != null) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(ResQuestRewardRecv);
      }
      if (reqGetDlcCdcKey_ != null) {
        output.WriteRawTag(178, 6);
        output.WriteMessage(ReqGetDlcCdcKey);
      }
      if (resGetDlcCdcKey_ != null) {
        output.WriteRawTag(186, 6);
        output.WriteMessage(ResGetDlcCdcKey);
      }
      if (reqExChangeDlcCdKey_ != null) {
        output.WriteRawTag(194, 6);
        output.WriteMessage(ReqExChangeDlcCdKey);
      }
      if (resExChangeDlcCdKey_ != null) {
        output.WriteRawTag(202, 6);
        output.WriteMessage(ResExChangeDlcCdKey);
      }
      if (charpterCdkeyNtf_ != null) {
        output.WriteRawTag(210, 6);
        output.WriteMessage(CharpterCdkeyNtf);
      }
      if (beNodeIdNtf_ != null) {
        output.WriteRawTag(218, 6);
        output.WriteMessage(BeNodeIdNtf);
      }
      if (reqGetGoodsAndCheckMoney_ != null) {
        output.WriteRawTag(226, 6);
        output.WriteMessage(ReqGetGoodsAndCheckMoney);
      }
      if (resGetGoodsAndCheckMoney_ != null) {
        output.WriteRawTag(234, 6);
        output.WriteMessage(ResGetGoodsAndCheckMoney);
      }
      if (appShopInfoReq_ != null) {
        output.WriteRawTag(242, 6);
        output.WriteMessage(AppShopInfoReq);
      }
      if (appShopInfoRes_ != null) {
        output.WriteRawTag(250, 6);
        output.WriteMessage(AppShopInfoRes);
      }
      if (appShopInfoNtf_ != null) {
        // Field 112: 898 = 7 × 128 + 2, which gives (130, 7).
        output.WriteRawTag(130, 7);
        output.WriteMessage(AppShopInfoNtf);
      }
      if (appBuyReq_ != null) {
        output.WriteRawTag(138, 7);
        output.WriteMessage(AppBuyReq);
      }
      if (appBuyRes_ != null) {
        output.WriteRawTag(146, 7);
        output.WriteMessage(AppBuyRes);
      }
      if (txvideoVipGoodsNtf_ != null) {
        output.WriteRawTag(154, 7);
        output.WriteMessage(TxvideoVipGoodsNtf);
      }
      if (servicePrivacyInfoNtf_ != null) {
        output.WriteRawTag(162, 7);
        output.WriteMessage(ServicePrivacyInfoNtf);
      }
      if (charpterPackOfPlayerNtf_ != null) {
        output.WriteRawTag(170, 7);
        output.WriteMessage(CharpterPackOfPlayerNtf);
      }
      if (reqChapterPackOfPlayer_ != null) {
        output.WriteRawTag(178, 7);
        output.WriteMessage(ReqChapterPackOfPlayer);
      }
      if (resChapterPackOfPlayer_ != null) {
        // Field 119: 954 = 7 × 128 + 58, which gives (186, 7). Tags stay at two bytes up to field
        // 2047, whose tag 16378 is still below 16384. Field 2048 and above would need three.
        output.WriteRawTag(186, 7);
        output.WriteMessage(ResChapterPackOfPlayer);
      }
    }

    /// <summary>
    /// Sums, for every set field, the tag length plus ComputeMessageSize, which counts the varint
    /// length prefix and the sub-message body. The tag lengths are hard-coded: 1 for fields 1 to 15
    /// and 2 for fields 16 to 119. They must match the tag bytes WriteTo emits.
    /// </summary>
    public int CalculateSize() {
      // An empty message totals 0, matching the nothing WriteTo writes for it.
      int size = 0;
      if (reqCSAccountLogin_ != null) {
        // One byte for tag 10. For example, a set field 1 whose sub-message serializes to 5 bytes
        // adds 1 + (1 length byte + 5) = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSAccountLogin);
      }
      if (resCSAccountLogin_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSAccountLogin);
      }
      if (reqCSAccountLogout_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSAccountLogout);
      }
      if (resCSAccountLogout_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSAccountLogout);
      }
      if (reqCSStoryChoose_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSStoryChoose);
      }
      if (resCSStoryChoose_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSStoryChoose);
      }
      if (reqCSRestart_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSRestart);
      }
      if (resCSRestart_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSRestart);
      }
      if (reqCSBeginFromBlock_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSBeginFromBlock);
      }
      if (resCSBeginFromBlock_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSBeginFromBlock);
      }
      if (reqCSRelive_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSRelive);
      }
      if (resCSRelive_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSRelive);
      }
      if (reqCSUnlockChapter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSUnlockChapter);
      }
      if (resCSUnlockChapter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSUnlockChapter);
      }
      if (reqCSBlockPath_ != null) {
        // Still 1, because tag 122 for field 15 is the last single-byte tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqCSBlockPath);
      }
      if (resCSBlockPath_ != null) {
        // The first 2-byte tag, written as (130, 1). A 200-byte sub-message here adds 2 + (2
        // length bytes, since 200 is above 127, + 200) = 204.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSBlockPath);
      }
      if (reqCSLoadGame_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSLoadGame);
      }
      if (resCSLoadGame_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSLoadGame);
      }
      if (reqCSSaveGame_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSSaveGame);
      }
      if (resCSSaveGame_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSSaveGame);
      }
      if (reqCSInitTxVedio_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSInitTxVedio);
      }
      if (resCSInitTxVedio_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSInitTxVedio);
      }
      if (reqCSGMCommand_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSGMCommand);
      }
      if (resCSGMCommand_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSGMCommand);
      }
      if (reqGetCharpterInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqGetCharpterInfo);
      }
      if (resGetCharpterInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResGetCharpterInfo);
      }
      if (reqCSGetCurrency_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSGetCurrency);
      }
      if (resCSGetCurrency_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSGetCurrency);
      }
      if (reqGetSettleReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqGetSettleReward);
      }
      // Still 2, even though the second tag byte moves from 1 to 2. Every tag from 128 to 16383
      // takes exactly two varint bytes.
      if (resGetSettleReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResGetSettleReward);
      }
      if (reqRecvSettleReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqRecvSettleReward);
      }
      if (resRecvSettleReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResRecvSettleReward);
      }
      if (reqReportShare_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqReportShare);
      }
      if (resReportShare_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResReportShare);
      }
      if (ntfQuestInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NtfQuestInfo);
      }
      if (personInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PersonInfoNtf);
      }
      if (hiddenStoryInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HiddenStoryInfoNtf);
      }
      if (importantEventInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ImportantEventInfoNtf);
      }
      if (achievementInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AchievementInfoNtf);
      }
      if (getVedioInfoReq_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetVedioInfoReq);
      }
      if (vedioInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(VedioInfoNtf);
      }
      if (getVedioInfoRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetVedioInfoRes);
      }
      if (ntfLogout_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NtfLogout);
      }
      if (reqCSGetRank_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSGetRank);
      }
      if (resCSGetRank_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSGetRank);
      }
      if (reqCSGetPlayerLiteInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSGetPlayerLiteInfo);
      }
      if (resCSGetPlayerLiteInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSGetPlayerLiteInfo);
      }
      if (reqCSSendFriendCoins_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSSendFriendCoins);
      }
      if (resCSSendFriendCoins_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSSendFriendCoins);
      }
      if (reqCSRecvMails_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSRecvMails);
      }
      if (resCSRecvMails_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSRecvMails);
      }
      if (reqCSGetMails_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSGetMails);
      }
      if (resCSGetMails_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSGetMails);
      }
      if (rankListNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RankListNtf);
      }
      if (varListNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(VarListNtf);
      }
      if (redPointHiddenReq_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RedPointHiddenReq);
      }
      if (redPointNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RedPointNtf);
      }
      if (redPointHiddenRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RedPointHiddenRes);
      }
      if (noviceDataNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NoviceDataNtf);
      }
      if (noviceDataReq_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NoviceDataReq);
      }
      if (noviceDataRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NoviceDataRes);
      }
      if (mailListNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MailListNtf);
      }
      if (sendFriendListNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SendFriendListNtf);
      }
      if (reqCSHeartbeat_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSHeartbeat);
      }
      if (resCSHeartbeat_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSHeartbeat);
      }
      if (shieldModuleNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ShieldModuleNtf);
      }
      if (reqCSSetNick_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSSetNick);
      }
      if (resCSSetNick_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSSetNick);
      }
      if (reqCSStatisticsFlow_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSStatisticsFlow);
      }
      if (resCSStatisticsFlow_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSStatisticsFlow);
      }
      if (reqCSDoCall_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSDoCall);
      }
      if (resCSDoCall_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSDoCall);
      }
      if (ntfAttrData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NtfAttrData);
      }
      if (reqCSBuy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSBuy);
      }
      if (resCSBuy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSBuy);
      }
      if (statisticsDataNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StatisticsDataNtf);
      }
      if (reqCSFinBuy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSFinBuy);
      }
      if (resCSFinBuy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSFinBuy);
      }
      if (reqCSCancelBuy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSCancelBuy);
      }
      if (resCSCancelBuy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSCancelBuy);
      }
      if (unrecvConfirmOrderNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnrecvConfirmOrderNtf);
      }
      if (reqCSRecvConfirmOrder_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqCSRecvConfirmOrder);
      }
      if (resCSRecvConfirmOrder_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResCSRecvConfirmOrder);
      }
      if (charpterSwitchNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterSwitchNtf);
      }
      if (charpterPriceNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterPriceNtf);
      }
      if (reqDirectBuyShopInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqDirectBuyShopInfo);
      }
      if (resDirectBuyShopInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResDirectBuyShopInfo);
      }
      if (reqDirectBuyOrder_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqDirectBuyOrder);
      }
      if (resDirectBuyOrder_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResDirectBuyOrder);
      }
      if (charpterOfPlayerNtf_ != null) {
        // Field 94 is sized like the other NtfCharpterSwitch fields, with two bytes of tag plus
        // the nested message.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterOfPlayerNtf);
      }
      if (directBuyShopInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DirectBuyShopInfoNtf);
      }
      if (directBuyResultInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DirectBuyResultInfoNtf);
      }
      if (charpterFreeInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterFreeInfoNtf);
      }
      if (charpterGiftRelaNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterGiftRelaNtf);
      }
      if (questRewardNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuestRewardNtf);
      }
      if (reqQuestRewardRecv_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqQuestRewardRecv);
      }
      if (resQuestRewardRecv_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResQuestRewardRecv);
      }
      if (reqGetDlcCdcKey_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqGetDlcCdcKey);
      }
      if (resGetDlcCdcKey_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResGetDlcCdcKey);
      }
      if (reqExChangeDlcCdKey_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqExChangeDlcCdKey);
      }
      if (resExChangeDlcCdKey_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResExChangeDlcCdKey);
      }
      if (charpterCdkeyNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterCdkeyNtf);
      }
      if (beNodeIdNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BeNodeIdNtf);
      }
      if (reqGetGoodsAndCheckMoney_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqGetGoodsAndCheckMoney);
      }
      if (resGetGoodsAndCheckMoney_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResGetGoodsAndCheckMoney);
      }
      if (appShopInfoReq_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AppShopInfoReq);
      }
      if (appShopInfoRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AppShopInfoRes);
      }
      if (appShopInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AppShopInfoNtf);
      }
      if (appBuyReq_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AppBuyReq);
      }
      if (appBuyRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AppBuyRes);
      }
      if (txvideoVipGoodsNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TxvideoVipGoodsNtf);
      }
      if (servicePrivacyInfoNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ServicePrivacyInfoNtf);
      }
      if (charpterPackOfPlayerNtf_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CharpterPackOfPlayerNtf);
      }
      if (reqChapterPackOfPlayer_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReqChapterPackOfPlayer);
      }
      if (resChapterPackOfPlayer_ != null) {
        // Field 119's tag (186, 7) is two bytes, like every tag from field 16 on.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResChapterPackOfPlayer);
      }
      // Example: with only field 1 set (a 3-byte sub-message) and field 40 set (a 10-byte one),
      // the total is (1 + 1 + 3) + (2 + 1 + 10) = 18. The value describes the current state, so
      // changing a field between this call and WriteTo makes them disagree.
      return size;
    }

    /// <summary>
    /// Merges another message into this one. For each field set in other, the local sub-message is
    /// created if it is missing and then merged with the other's. Fields set only here keep their
    /// values, and shared fields are combined by the sub-message's own MergeFrom rather than
    /// replaced. At this level no reference from other is stored.
    /// </summary>
    public void MergeFrom(MsgBody other) {
      // A null source is treated as nothing to merge rather than as an error.
      if (other == null) {
        return;
      }
      // Presence in other is judged by its backing field. A set but empty sub-message there still
      // causes creation here, so this field ends up set, and empty, after the merge.
      if (other.reqCSAccountLogin_ != null) {
        // Starting from a new empty instance makes a merge into an unset field amount to a copy of
        // the other's value.
        if (reqCSAccountLogin_ == null) {
          reqCSAccountLogin_ = new global::Deploy.CSReqAccountLogin();
        }
        // Goes through the getter after the possible creation, so the merge lands in this
        // message's own instance and never in other's.
        ReqCSAccountLogin.MergeFrom(other.ReqCSAccountLogin);
      }
      if (other.resCSAccountLogin_ != null) {
        if (resCSAccountLogin_ == null) {
          resCSAccountLogin_ = new global::Deploy.CSResAccountLogin();
        }
        ResCSAccountLogin.MergeFrom(other.ResCSAccountLogin);
      }
      if (other.reqCSAccountLogout_ != null) {
        if (reqCSAccountLogout_ == null) {
          reqCSAccountLogout_ = new global::Deploy.CSReqAccountLogout();
        }
        ReqCSAccountLogout.MergeFrom(other.ReqCSAccountLogout);
      }
      if (other.resCSAccountLogout_ != null) {
        if (resCSAccountLogout_ == null) {
          resCSAccountLogout_ = new global::Deploy.CSResAccountLogout();
        }
        ResCSAccountLogout.MergeFrom(other.ResCSAccountLogout);
      }
      if (other.reqCSStoryChoose_ != null) {
        if (reqCSStoryChoose_ == null) {
          reqCSStoryChoose_ = new global::Deploy.CSReqStoryChoose();
        }
        ReqCSStoryChoose.MergeFrom(other.ReqCSStoryChoose);
      }
      if (other.resCSStoryChoose_ != null) {
        if (resCSStoryChoose_ == null) {
          resCSStoryChoose_ = new global::Deploy.CSResStoryChoose();
        }
        ResCSStoryChoose.MergeFrom(other.ResCSStoryChoose);
      }
      if (other.reqCSRestart_ != null) {
        if (reqCSRestart_ == null) {
          reqCSRestart_ = new global::Deploy.CSReqRestart();
        }
        ReqCSRestart.MergeFrom(other.ReqCSRestart);
      }
      if (other.resCSRestart_ != null) {
        if (resCSRestart_ == null) {
          resCSRestart_ = new global::Deploy.CSResRestart();
        }
        ResCSRestart.MergeFrom(other.ResCSRestart);
      }
      if (other.reqCSBeginFromBlock_ != null) {
        if (reqCSBeginFromBlock_ == null) {
          reqCSBeginFromBlock_ = new global::Deploy.CSReqBeginFromBlock();
        }
        ReqCSBeginFromBlock.MergeFrom(other.ReqCSBeginFromBlock);
      }
      if (other.resCSBeginFromBlock_ != null) {
        if (resCSBeginFromBlock_ == null) {
          resCSBeginFromBlock_ = new global::Deploy.CSResBeginFromBlock();
        }
        ResCSBeginFromBlock.MergeFrom(other.ResCSBeginFromBlock);
      }
      if (other.reqCSRelive_ != null) {
        if (reqCSRelive_ == null) {
          reqCSRelive_ = new global::Deploy.CSReqRelive();
        }
        ReqCSRelive.MergeFrom(other.ReqCSRelive);
      }
      if (other.resCSRelive_ != null) {
        if (resCSRelive_ == null) {
          resCSRelive_ = new global::Deploy.CSResRelive();
        }
        ResCSRelive.MergeFrom(other.ResCSRelive);
      }
      if (other.reqCSUnlockChapter_ != null) {
        if (reqCSUnlockChapter_ == null) {
          reqCSUnlockChapter_ = new global::Deploy.CSReqUnlockChapter();
        }
        ReqCSUnlockChapter.MergeFrom(other.ReqCSUnlockChapter);
      }
      if (other.resCSUnlockChapter_ != null) {
        if (resCSUnlockChapter_ == null) {
          resCSUnlockChapter_ = new global::Deploy.CSResUnlockChapter();
        }
        ResCSUnlockChapter.MergeFrom(other.ResCSUnlockChapter);
      }
      if (other.reqCSBlockPath_ != null) {
        if (reqCSBlockPath_ == null) {
          reqCSBlockPath_ = new global::Deploy.CSReqBlockPath();
        }
        ReqCSBlockPath.MergeFrom(other.ReqCSBlockPath);
      }
      if (other.resCSBlockPath_ != null) {
        if (resCSBlockPath_ == null) {
          resCSBlockPath_ = new global::Deploy.CSResBlockPath();
        }
        ResCSBlockPath.MergeFrom(other.ResCSBlockPath);
      }
      if (other.reqCSLoadGame_ != null) {
        if (reqCSLoadGame_ == null) {
          reqCSLoadGame_ = new global::Deploy.CSReqLoadGame();
        }
        ReqCSLoadGame.MergeFrom(other.ReqCSLoadGame);
      }
      if (other.resCSLoadGame_ != null) {
        if (resCSLoadGame_ == null) {
          resCSLoadGame_ = new global::Deploy.CSResLoadGame();
        }
        ResCSLoadGame.MergeFrom(other.ResCSLoadGame);
      }
      if (other.reqCSSaveGame_ != null) {
        if (reqCSSaveGame_ == null) {
          reqCSSaveGame_ = new global::Deploy.CSReqSaveGame();
        }
        ReqCSSaveGame.MergeFrom(other.ReqCSSaveGame);
      }
      if (other.resCSSaveGame_ != null) {
        if (resCSSaveGame_ == null) {
          resCSSaveGame_ = new global::Deploy.CSResSaveGame();
        }
        ResCSSaveGame.MergeFrom(other.ResCSSaveGame);
      }
      if (other.reqCSInitTxVedio_ != null) {
        if (reqCSInitTxVedio_ == null) {
          reqCSInitTxVedio_ = new global::Deploy.CSReqInitTxVedio();
        }
        ReqCSInitTxVedio.MergeFrom(other.ReqCSInitTxVedio);
      }
      if (other.resCSInitTxVedio_ != null) {
        if (resCSInitTxVedio_ == null) {
          resCSInitTxVedio_ = new global::Deploy.CSResInitTxVedio();
        }
        ResCSInitTxVedio.MergeFrom(other.ResCSInitTxVedio);
      }
      if (other.reqCSGMCommand_ != null) {
        if (reqCSGMCommand_ == null) {
          reqCSGMCommand_ = new global::Deploy.CSReqGMCommand();
        }
        ReqCSGMCommand.MergeFrom(other.ReqCSGMCommand);
      }
      if (other.resCSGMCommand_ != null) {
        if (resCSGMCommand_ == null) {
          resCSGMCommand_ = new global::Deploy.CSResGMCommand();
        }
        ResCSGMCommand.MergeFrom(other.ResCSGMCommand);
      }
      if (other.reqGetCharpterInfo_ != null) {
        if (reqGetCharpterInfo_ == null) {
          reqGetCharpterInfo_ = new global::Deploy.CSReqGetCharpterInfo();
        }
        ReqGetCharpterInfo.MergeFrom(other.ReqGetCharpterInfo);
      }
      if (other.resGetCharpterInfo_ != null) {
        if (resGetCharpterInfo_ == null) {
          resGetCharpterInfo_ = new global::Deploy.CSResGetCharpterInfo();
        }
        ResGetCharpterInfo.MergeFrom(other.ResGetCharpterInfo);
      }
      if (other.reqCSGetCurrency_ != null) {
        if (reqCSGetCurrency_ == null) {
          reqCSGetCurrency_ = new global::Deploy.CSReqGetCurrency();
        }
        ReqCSGetCurrency.MergeFrom(other.ReqCSGetCurrency);
      }
      if (other.resCSGetCurrency_ != null) {
        if (resCSGetCurrency_ == null) {
          resCSGetCurrency_ = new global::Deploy.CSResGetCurrency();
        }
        ResCSGetCurrency.MergeFrom(other.ResCSGetCurrency);
      }
      if (other.reqGetSettleReward_ != null) {
        if (reqGetSettleReward_ == null) {
          reqGetSettleReward_ = new global::Deploy.CReqGetSettleReward();
        }
        ReqGetSettleReward.MergeFrom(other.ReqGetSettleReward);
      }
      if (other.resGetSettleReward_ != null) {
        if (resGetSettleReward_ == null) {
          resGetSettleReward_ = new global::Deploy.CResGetSettleReward();
        }
        ResGetSettleReward.MergeFrom(other.ResGetSettleReward);
      }
      if (other.reqRecvSettleReward_ != null) {
        if (reqRecvSettleReward_ == null) {
          reqRecvSettleReward_ = new global::Deploy.CReqReceiveSettleReward();
        }
        ReqRecvSettleReward.MergeFrom(other.ReqRecvSettleReward);
      }
      if (other.resRecvSettleReward_ != null) {
        if (resRecvSettleReward_ == null) {
          resRecvSettleReward_ = new global::Deploy.CResReceiveSettleReward();
        }
        ResRecvSettleReward.MergeFrom(other.ResRecvSettleReward);
      }
      if (other.reqReportShare_ != null) {
        if (reqReportShare_ == null) {
          reqReportShare_ = new global::Deploy.CSReqReportShare();
        }
        ReqReportShare.MergeFrom(other.ReqReportShare);
      }
      if (other.resReportShare_ != null) {
        if (resReportShare_ == null) {
          resReportShare_ = new global::Deploy.CSResReportShare();
        }
        ResReportShare.MergeFrom(other.ResReportShare);
      }
      if (other.ntfQuestInfo_ != null) {
        if (ntfQuestInfo_ == null) {
          ntfQuestInfo_ = new global::Deploy.NtfQuestInfo();
        }
        NtfQuestInfo.MergeFrom(other.NtfQuestInfo);
      }
      if (other.personInfoNtf_ != null) {
        if (personInfoNtf_ == null) {
          personInfoNtf_ = new global::Deploy.NtfPersonInfo();
        }
        PersonInfoNtf.MergeFrom(other.PersonInfoNtf);
      }
      if (other.hiddenStoryInfoNtf_ != null) {
        if (hiddenStoryInfoNtf_ == null) {
          hiddenStoryInfoNtf_ = new global::Deploy.NtfHiddenStoryInfo();
        }
        HiddenStoryInfoNtf.MergeFrom(other.HiddenStoryInfoNtf);
      }
      if (other.importantEventInfoNtf_ != null) {
        if (importantEventInfoNtf_ == null) {
          importantEventInfoNtf_ = new global::Deploy.NtfImportantEventInfo();
        }
        ImportantEventInfoNtf.MergeFrom(other.ImportantEventInfoNtf);
      }
      if (other.achievementInfoNtf_ != null) {
        if (achievementInfoNtf_ == null) {
          achievementInfoNtf_ = new global::Deploy.NtfAchievementInfo();
        }
        AchievementInfoNtf.MergeFrom(other.AchievementInfoNtf);
      }
      if (other.getVedioInfoReq_ != null) {
        if (getVedioInfoReq_ == null) {
          getVedioInfoReq_ = new global::Deploy.GetVedioInfoReq();
        }
        GetVedioInfoReq.MergeFrom(other.GetVedioInfoReq);
      }
      if (other.vedioInfoNtf_ != null) {
        if (vedioInfoNtf_ == null) {
          vedioInfoNtf_ = new global::Deploy.VedioInfoNtf();
        }
        VedioInfoNtf.MergeFrom(other.VedioInfoNtf);
      }
      if (other.getVedioInfoRes_ != null) {
        if (getVedioInfoRes_ == null) {
          getVedioInfoRes_ = new global::Deploy.GetVedioInfoRes();
        }
        GetVedioInfoRes.MergeFrom(other.GetVedioInfoRes);
      }
      if (other.ntfLogout_ != null) {
        if (ntfLogout_ == null) {
          ntfLogout_ = new global::Deploy.NtfLogout();
        }
        NtfLogout.MergeFrom(other.NtfLogout);
      }
      if (other.reqCSGetRank_ != null) {
        if (reqCSGetRank_ == null) {
          reqCSGetRank_ = new global::Deploy.CSReqGetRank();
        }
        ReqCSGetRank.MergeFrom(other.ReqCSGetRank);
      }
      if (other.resCSGetRank_ != null) {
        if (resCSGetRank_ == null) {
          resCSGetRank_ = new global::Deploy.CSResGetRank();
        }
        ResCSGetRank.MergeFrom(other.ResCSGetRank);
      }
      if (other.reqCSGetPlayerLiteInfo_ != null) {
        if (reqCSGetPlayerLiteInfo_ == null) {
          reqCSGetPlayerLiteInfo_ = new global::Deploy.CSReqGetPlayerLiteInfo();
        }
        ReqCSGetPlayerLiteInfo.MergeFrom(other.ReqCSGetPlayerLiteInfo);
      }
      if (other.resCSGetPlayerLiteInfo_ != null) {
        if (resCSGetPlayerLiteInfo_ == null) {
          resCSGetPlayerLiteInfo_ = new global::Deploy.CSResGetPlayerLiteInfo();
        }
        ResCSGetPlayerLiteInfo.MergeFrom(other.ResCSGetPlayerLiteInfo);
      }
      if (other.reqCSSendFriendCoins_ != null) {
        if (reqCSSendFriendCoins_ == null) {
          reqCSSendFriendCoins_ = new global::Deploy.CSReqSendFriendCoins();
        }
        ReqCSSendFriendCoins.MergeFrom(other.ReqCSSendFriendCoins);
      }
      if (other.resCSSendFriendCoins_ != null) {
        if (resCSSendFriendCoins_ == null) {
          resCSSendFriendCoins_ = new global::Deploy.CSResSendFriendCoins();
        }
        ResCSSendFriendCoins.MergeFrom(other.ResCSSendFriendCoins);
      }
      if (other.reqCSRecvMails_ != null) {
        if (reqCSRecvMails_ == null) {
          reqCSRecvMails_ = new global::Deploy.CSReqRecvMails();
        }
        ReqCSRecvMails.MergeFrom(other.ReqCSRecvMails);
      }
      if (other.resCSRecvMails_ != null) {
        if (resCSRecvMails_ == null) {
          resCSRecvMails_ = new global::Deploy.CSResRecvMails();
        }
        ResCSRecvMails.MergeFrom(other.ResCSRecvMails);
      }
      if (other.reqCSGetMails_ != null) {
        if (reqCSGetMails_ == null) {
          reqCSGetMails_ = new global::Deploy.CSReqGetMails();
        }
        ReqCSGetMails.MergeFrom(other.ReqCSGetMails);
      }
      if (other.resCSGetMails_ != null) {
        if (resCSGetMails_ == null) {
          resCSGetMails_ = new global::Deploy.CSResGetMails();
        }
        ResCSGetMails.MergeFrom(other.ResCSGetMails);
      }
      if (other.rankListNtf_ != null) {
        if (rankListNtf_ == null) {
          rankListNtf_ = new global::Deploy.NtfRankList();
        }
        RankListNtf.MergeFrom(other.RankListNtf);
      }
      if (other.varListNtf_ != null) {
        if (varListNtf_ == null) {
          varListNtf_ = new global::Deploy.NtfVarList();
        }
        VarListNtf.MergeFrom(other.VarListNtf);
      }
      if (other.redPointHiddenReq_ != null) {
        if (redPointHiddenReq_ == null) {
          redPointHiddenReq_ = new global::Deploy.RedPointHiddenReq();
        }
        RedPointHiddenReq.MergeFrom(other.RedPointHiddenReq);
      }
      if (other.redPointNtf_ != null) {
        if (redPointNtf_ == null) {
          redPointNtf_ = new global::Deploy.RedPointsNtf();
        }
        RedPointNtf.MergeFrom(other.RedPointNtf);
      }
      if (other.redPointHiddenRes_ != null) {
        if (redPointHiddenRes_ == null) {
          redPointHiddenRes_ = new global::Deploy.RedPointHiddenRes();
        }
        RedPointHiddenRes.MergeFrom(other.RedPointHiddenRes);
      }
      if (other.noviceDataNtf_ != null) {
        if (noviceDataNtf_ == null) {
          noviceDataNtf_ = new global::Deploy.NoviceDataNtf();
        }
        NoviceDataNtf.MergeFrom(other.NoviceDataNtf);
      }
      if (other.noviceDataReq_ != null) {
        if (noviceDataReq_ == null) {
          noviceDataReq_ = new global::Deploy.NoviceDataReq();
        }
        NoviceDataReq.MergeFrom(other.NoviceDataReq);
      }
      if (other.noviceDataRes_ != null) {
        if (noviceDataRes_ == null) {
          noviceDataRes_ = new global::Deploy.NoviceDataRes();
        }
        NoviceDataRes.MergeFrom(other.NoviceDataRes);
      }
      if (other.mailListNtf_ != null) {
        if (mailListNtf_ == null) {
          mailListNtf_ = new global::Deploy.NtfMailList();
        }
        MailListNtf.MergeFrom(other.MailListNtf);
      }
      if (other.sendFriendListNtf_ != null) {
        if (sendFriendListNtf_ == null) {
          sendFriendListNtf_ = new global::Deploy.NtfSendFriendList();
        }
        SendFriendListNtf.MergeFrom(other.SendFriendListNtf);
      }
      if (other.reqCSHeartbeat_ != null) {
        if (reqCSHeartbeat_ == null) {
          reqCSHeartbeat_ = new global::Deploy.CSReqHeartbeat();
        }
        ReqCSHeartbeat.MergeFrom(other.ReqCSHeartbeat);
      }
      if (other.resCSHeartbeat_ != null) {
        if (resCSHeartbeat_ == null) {
          resCSHeartbeat_ = new global::Deploy.CSResHeartbeat();
        }
        ResCSHeartbeat.MergeFrom(other.ResCSHeartbeat);
      }
      if (other.shieldModuleNtf_ != null) {
        if (shieldModuleNtf_ == null) {
          shieldModuleNtf_ = new global::Deploy.ShieldModuleNtf();
        }
        ShieldModuleNtf.MergeFrom(other.ShieldModuleNtf);
      }
      if (other.reqCSSetNick_ != null) {
        if (reqCSSetNick_ == null) {
          reqCSSetNick_ = new global::Deploy.CSReqSetNick();
        }
        ReqCSSetNick.MergeFrom(other.ReqCSSetNick);
      }
      if (other.resCSSetNick_ != null) {
        if (resCSSetNick_ == null) {
          resCSSetNick_ = new global::Deploy.CSResSetNick();
        }
        ResCSSetNick.MergeFrom(other.ResCSSetNick);
      }
      if (other.reqCSStatisticsFlow_ != null) {
        if (reqCSStatisticsFlow_ == null) {
          reqCSStatisticsFlow_ = new global::Deploy.CSReqStatisticsFlow();
        }
        ReqCSStatisticsFlow.MergeFrom(other.ReqCSStatisticsFlow);
      }
      if (other.resCSStatisticsFlow_ != null) {
        if (resCSStatisticsFlow_ == null) {
          resCSStatisticsFlow_ = new global::Deploy.CSResStatisticsFlow();
        }
        ResCSStatisticsFlow.MergeFrom(other.ResCSStatisticsFlow);
      }
      if (other.reqCSDoCall_ != null) {
        if (reqCSDoCall_ == null) {
          reqCSDoCall_ = new global::Deploy.CSReqDoCall();
        }
        ReqCSDoCall.MergeFrom(other.ReqCSDoCall);
      }
      if (other.resCSDoCall_ != null) {
        if (resCSDoCall_ == null) {
          resCSDoCall_ = new global::Deploy.CSResDoCall();
        }
        ResCSDoCall.MergeFrom(other.ResCSDoCall);
      }
      if (other.ntfAttrData_ != null) {
        if (ntfAttrData_ == null) {
          ntfAttrData_ = new global::Deploy.NtfAttrData();
        }
        NtfAttrData.MergeFrom(other.NtfAttrData);
      }
      if (other.reqCSBuy_ != null) {
        if (reqCSBuy_ == null) {
          reqCSBuy_ = new global::Deploy.CSReqBuy();
        }
        ReqCSBuy.MergeFrom(other.ReqCSBuy);
      }
      if (other.resCSBuy_ != null) {
        if (resCSBuy_ == null) {
          resCSBuy_ = new global::Deploy.CSResBuy();
        }
        ResCSBuy.MergeFrom(other.ResCSBuy);
      }
      if (other.statisticsDataNtf_ != null) {
        if (statisticsDataNtf_ == null) {
          statisticsDataNtf_ = new global::Deploy.NtfStatisticsData();
        }
        StatisticsDataNtf.MergeFrom(other.StatisticsDataNtf);
      }
      if (other.reqCSFinBuy_ != null) {
        if (reqCSFinBuy_ == null) {
          reqCSFinBuy_ = new global::Deploy.CSReqFinBuy();
        }
        ReqCSFinBuy.MergeFrom(other.ReqCSFinBuy);
      }
      if (other.resCSFinBuy_ != null) {
        if (resCSFinBuy_ == null) {
          resCSFinBuy_ = new global::Deploy.CSResFinBuy();
        }
        ResCSFinBuy.MergeFrom(other.ResCSFinBuy);
      }
      if (other.reqCSCancelBuy_ != null) {
        if (reqCSCancelBuy_ == null) {
          reqCSCancelBuy_ = new global::Deploy.CSReqCancelBuy();
        }
        ReqCSCancelBuy.MergeFrom(other.ReqCSCancelBuy);
      }
      if (other.resCSCancelBuy_ != null) {
        if (resCSCancelBuy_ == null) {
          resCSCancelBuy_ = new global::Deploy.CSResCancelBuy();
        }
        ResCSCancelBuy.MergeFrom(other.ResCSCancelBuy);
      }
      if (other.unrecvConfirmOrderNtf_ != null) {
        if (unrecvConfirmOrderNtf_ == null) {
          unrecvConfirmOrderNtf_ = new global::Deploy.NtfUnRecvConfirmOrder();
        }
        UnrecvConfirmOrderNtf.MergeFrom(other.UnrecvConfirmOrderNtf);
      }
      if (other.reqCSRecvConfirmOrder_ != null) {
        if (reqCSRecvConfirmOrder_ == null) {
          reqCSRecvConfirmOrder_ = new global::Deploy.CSReqRecvConfirmOrder();
        }
        ReqCSRecvConfirmOrder.MergeFrom(other.ReqCSRecvConfirmOrder);
      }
      if (other.resCSRecvConfirmOrder_ != null) {
        if (resCSRecvConfirmOrder_ == null) {
          resCSRecvConfirmOrder_ = new global::Deploy.CSResRecvConfirmOrder();
        }
        ResCSRecvConfirmOrder.MergeFrom(other.ResCSRecvConfirmOrder);
      }
      if (other.charpterSwitchNtf_ != null) {
        // Fields 88, 94 and 97 each get their own new NtfCharpterSwitch when missing, so merging
        // never makes two fields share one object.
        if (charpterSwitchNtf_ == null) {
          charpterSwitchNtf_ = new global::Deploy.NtfCharpterSwitch();
        }
        CharpterSwitchNtf.MergeFrom(other.CharpterSwitchNtf);
      }
      if (other.charpterPriceNtf_ != null) {
        if (charpterPriceNtf_ == null) {
          charpterPriceNtf_ = new global::Deploy.NtfCharpterPrice();
        }
        CharpterPriceNtf.MergeFrom(other.CharpterPriceNtf);
      }
      if (other.reqDirectBuyShopInfo_ != null) {
        if (reqDirectBuyShopInfo_ == null) {
          reqDirectBuyShopInfo_ = new global::Deploy.CSDirectBuyShopInfoReq();
        }
        ReqDirectBuyShopInfo.MergeFrom(other.ReqDirectBuyShopInfo);
      }
      if (other.resDirectBuyShopInfo_ != null) {
        if (resDirectBuyShopInfo_ == null) {
          resDirectBuyShopInfo_ = new global::Deploy.CSDirectBuyShopInfoRes();
        }
        ResDirectBuyShopInfo.MergeFrom(other.ResDirectBuyShopInfo);
      }
      if (other.reqDirectBuyOrder_ != null) {
        if (reqDirectBuyOrder_ == null) {
          reqDirectBuyOrder_ = new global::Deploy.CSDirectBuyOrderReq();
        }
        ReqDirectBuyOrder.MergeFrom(other.ReqDirectBuyOrder);
      }
      if (other.resDirectBuyOrder_ != null) {
        if (resDirectBuyOrder_ == null) {
          resDirectBuyOrder_ = new global::Deploy.CSDirectBuyOrderRes();
        }
        ResDirectBuyOrder.MergeFrom(other.ResDirectBuyOrder);
      }
      if (other.charpterOfPlayerNtf_ != null) {
        // Field 94 is merged only from other's field 94, never from its field 88.
        if (charpterOfPlayerNtf_ == null) {
          charpterOfPlayerNtf_ = new global::Deploy.NtfCharpterSwitch();
        }
        CharpterOfPlayerNtf.MergeFrom(other.CharpterOfPlayerNtf);
      }
      if (other.directBuyShopInfoNtf_ != null) {
        if (directBuyShopInfoNtf_ == null) {
          directBuyShopInfoNtf_ = new global::Deploy.NtfDirectBuyShopInfo();
        }
        DirectBuyShopInfoNtf.MergeFrom(other.DirectBuyShopInfoNtf);
      }
      if (other.directBuyResultInfoNtf_ != null) {
        if (directBuyResultInfoNtf_ == null) {
          directBuyResultInfoNtf_ = new global::Deploy.NtfDirectBuyResultInfo();
        }
        DirectBuyResultInfoNtf.MergeFrom(other.DirectBuyResultInfoNtf);
      }
      if (other.charpterFreeInfoNtf_ != null) {
        if (charpterFreeInfoNtf_ == null) {
          charpterFreeInfoNtf_ = new global::Deploy.NtfCharpterSwitch();
        }
        CharpterFreeInfoNtf.MergeFrom(other.CharpterFreeInfoNtf);
      }
      if (other.charpterGiftRelaNtf_ != null) {
        if (charpterGiftRelaNtf_ == null) {
          charpterGiftRelaNtf_ = new global::Deploy.NtfCharpterGiftRela();
        }
        CharpterGiftRelaNtf.MergeFrom(other.CharpterGiftRelaNtf);
      }
      if (other.questRewardNtf_ != null) {
        if (questRewardNtf_ == null) {
          questRewardNtf_ = new global::Deploy.NtfQuestRewardInfo();
        }
        QuestRewardNtf.MergeFrom(other.QuestRewardNtf);
      }
      if (other.reqQuestRewardRecv_ != null) {
        if (reqQuestRewardRecv_ == null) {
          reqQuestRewardRecv_ = new global::Deploy.CSQuestRewardRecvReq();
        }
        ReqQuestRewardRecv.MergeFrom(other.ReqQuestRewardRecv);
      }
      if (other.resQuestRewardRecv_ != null) {
        if (resQuestRewardRecv_ == null) {
          resQuestRewardRecv_ = new global::Deploy.CSQuestRewardRecvRes();
        }
        ResQuestRewardRecv.MergeFrom(other.ResQuestRewardRecv);
      }
      if (other.reqGetDlcCdcKey_ != null) {
        if (reqGetDlcCdcKey_ == null) {
          reqGetDlcCdcKey_ = new global::Deploy.CSGetDlcCdKeyReq();
        }
        ReqGetDlcCdcKey.MergeFrom(other.ReqGetDlcCdcKey);
      }
      if (other.resGetDlcCdcKey_ != null) {
        if (resGetDlcCdcKey_ == null) {
          resGetDlcCdcKey_ = new global::Deploy.CSGetDlcCdKeyRes();
        }
        ResGetDlcCdcKey.MergeFrom(other.ResGetDlcCdcKey);
      }
      if (other.reqExChangeDlcCdKey_ != null) {
        if (reqExChangeDlcCdKey_ == null) {
          reqExChangeDlcCdKey_ = new global::Deploy.CSExChangeDlcCdKeyReq();
        }
        ReqExChangeDlcCdKey.MergeFrom(other.ReqExChangeDlcCdKey);
      }
      if (other.resExChangeDlcCdKey_ != null) {
        if (resExChangeDlcCdKey_ == null) {
          resExChangeDlcCdKey_ = new global::Deploy.CSExChangeDlcCdKeyRes();
        }
        ResExChangeDlcCdKey.MergeFrom(other.ResExChangeDlcCdKey);
      }
      if (other.charpterCdkeyNtf_ != null) {
        if (charpterCdkeyNtf_ == null) {
          charpterCdkeyNtf_ = new global::Deploy.NtfCharpterCdkey();
        }
        CharpterCdkeyNtf.MergeFrom(other.CharpterCdkeyNtf);
      }
      if (other.beNodeIdNtf_ != null) {
        if (beNodeIdNtf_ == null) {
          beNodeIdNtf_ = new global::Deploy.NtfBeNodeId();
        }
        BeNodeIdNtf.MergeFrom(other.BeNodeIdNtf);
      }
      if (other.reqGetGoodsAndCheckMoney_ != null) {
        if (reqGetGoodsAndCheckMoney_ == null) {
          reqGetGoodsAndCheckMoney_ = new global::Deploy.CSGetGoodsAndCheckMoneyReq();
        }
        ReqGetGoodsAndCheckMoney.MergeFrom(other.ReqGetGoodsAndCheckMoney);
      }
      if (other.resGetGoodsAndCheckMoney_ != null) {
        if (resGetGoodsAndCheckMoney_ == null) {
          resGetGoodsAndCheckMoney_ = new global::Deploy.CSGetGoodsAndCheckMoneyRes();
        }
        ResGetGoodsAndCheckMoney.MergeFrom(other.ResGetGoodsAndCheckMoney);
      }
      if (other.appShopInfoReq_ != null) {
        if (appShopInfoReq_ == null) {
          appShopInfoReq_ = new global::Deploy.CSReqAppShopInfo();
        }
        AppShopInfoReq.MergeFrom(other.AppShopInfoReq);
      }
      if (other.appShopInfoRes_ != null) {
        if (appShopInfoRes_ == null) {
          appShopInfoRes_ = new global::Deploy.CSResAppShopInfo();
        }
        AppShopInfoRes.MergeFrom(other.AppShopInfoRes);
      }
      if (other.appShopInfoNtf_ != null) {
        if (appShopInfoNtf_ == null) {
          appShopInfoNtf_ = new global::Deploy.CSNtfAppShopInfo();
        }
        AppShopInfoNtf.MergeFrom(other.AppShopInfoNtf);
      }
      if (other.appBuyReq_ != null) {
        if (appBuyReq_ == null) {
          appBuyReq_ = new global::Deploy.CSReqAppBuy();
        }
        AppBuyReq.MergeFrom(other.AppBuyReq);
      }
      if (other.appBuyRes_ != null) {
        if (appBuyRes_ == null) {
          appBuyRes_ = new global::Deploy.CSResAppBuy();
        }
        AppBuyRes.MergeFrom(other.AppBuyRes);
      }
      if (other.txvideoVipGoodsNtf_ != null) {
        if (txvideoVipGoodsNtf_ == null) {
          txvideoVipGoodsNtf_ = new global::Deploy.NtfTxVideoVipShopInfo();
        }
        TxvideoVipGoodsNtf.MergeFrom(other.TxvideoVipGoodsNtf);
      }
      if (other.servicePrivacyInfoNtf_ != null) {
        if (servicePrivacyInfoNtf_ == null) {
          servicePrivacyInfoNtf_ = new global::Deploy.NtfServicePrivacyInfo();
        }
        ServicePrivacyInfoNtf.MergeFrom(other.ServicePrivacyInfoNtf);
      }
      if (other.charpterPackOfPlayerNtf_ != null) {
        if (charpterPackOfPlayerNtf_ == null) {
          charpterPackOfPlayerNtf_ = new global::Deploy.NtfCharptePackOfPlayer();
        }
        CharpterPackOfPlayerNtf.MergeFrom(other.CharpterPackOfPlayerNtf);
      }
      if (other.reqChapterPackOfPlayer_ != null) {
        if (reqChapterPackOfPlayer_ == null) {
          reqChapterPackOfPlayer_ = new global::Deploy.ReqCharptePackOfPlayer();
        }
        ReqChapterPackOfPlayer.MergeFrom(other.ReqChapterPackOfPlayer);
      }
      if (other.resChapterPackOfPlayer_ != null) {
        if (resChapterPackOfPlayer_ == null) {
          resChapterPackOfPlayer_ = new global::Deploy.ResCharptePackOfPlayer();
        }
        // The last merge step. Fields declared later but left out here would be ignored by
        // MergeFrom(MsgBody) while still being copied by the other members that list them.
        ResChapterPackOfPlayer.MergeFrom(other.ResChapterPackOfPlayer);
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input. Each recognised tag
    /// fills its field, and any other tag is skipped. The method merges rather than resets, so
    /// parsing into a MsgBody that already has fields set combines the input with them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      // Holds the decoded tag, field number × 8 + wire type, not the raw bytes.
      uint tag;
      // An empty input returns 0 at once and leaves the message unchanged. Apart from an
      // exception, the loop has no other way out.
      while ((tag = input.ReadTag()) != 0) {
      // Each case label is the decoded tag of one field with wire type 2, so the labels run 10,
      // 18, … 954 in steps of eight, except where numbers are unused.
      switch(tag) {
          // Every tag not listed is skipped whole by SkipLastField. That includes the unused
          // numbers 25, 26, 37 and 38, numbers above 119, and a known number sent with another
          // wire type (field 1 as a varint would arrive as tag 8). The class has nowhere to keep
          // these, so writing the message back out drops them.
          default:
            input.SkipLastField();
            break;
          // Field 1 with wire type 2. Any other wire type for field 1 produces a different tag and
          // goes to default.
          case 10: {
            // Reuses an existing sub-message instead of replacing it. If field 1 appears twice in
            // the input, the second occurrence is merged into the first, and a value already
            // present before parsing is merged into as well.
            if (reqCSAccountLogin_ == null) {
              reqCSAccountLogin_ = new global::Deploy.CSReqAccountLogin();
            }
            // ReadMessage reads the length prefix and confines the sub-message to that many bytes,
            // so it cannot consume the fields that follow. On truncated or malformed data it
            // throws, and fields read before the failure stay set in this instance.
            input.ReadMessage(reqCSAccountLogin_);
            break;
          }
          case 18: {
            if (resCSAccountLogin_ == null) {
              resCSAccountLogin_ = new global::Deploy.CSResAccountLogin();
            }
            input.ReadMessage(resCSAccountLogin_);
            break;
          }
          case 26: {
            if (reqCSAccountLogout_ == null) {
              reqCSAccountLogout_ = new global::Deploy.CSReqAccountLogout();
            }
            input.ReadMessage(reqCSAccountLogout_);
            break;
          }
          case 34: {
            if (resCSAccountLogout_ == null) {
              resCSAccountLogout_ = new global::Deploy.CSResAccountLogout();
            }
            input.ReadMessage(resCSAccountLogout_);
            break;
          }
          case 42: {
            if (reqCSStoryChoose_ == null) {
              reqCSStoryChoose_ = new global::Deploy.CSReqStoryChoose();
            }
            input.ReadMessage(reqCSStoryChoose_);
            break;
          }
          case 50: {
            if (resCSStoryChoose_ == null) {
              resCSStoryChoose_ = new global::Deploy.CSResStoryChoose();
            }
            input.ReadMessage(resCSStoryChoose_);
            break;
          }
          case 58: {
            if (reqCSRestart_ == null) {
              reqCSRestart_ = new global::Deploy.CSReqRestart();
            }
            input.ReadMessage(reqCSRestart_);
            break;
          }
          case 66: {
            if (resCSRestart_ == null) {
              resCSRestart_ = new global::Deploy.CSResRestart();
            }
            input.ReadMessage(resCSRestart_);
            break;
          }
          case 74: {
            if (reqCSBeginFromBlock_ == null) {
              reqCSBeginFromBlock_ = new global::Deploy.CSReqBeginFromBlock();
            }
            input.ReadMessage(reqCSBeginFromBlock_);
            break;
          }
          case 82: {
            if (resCSBeginFromBlock_ == null) {
              resCSBeginFromBlock_ = new global::Deploy.CSResBeginFromBlock();
            }
            input.ReadMessage(resCSBeginFromBlock_);
            break;
          }
          case 90: {
            if (reqCSRelive_ == null) {
              reqCSRelive_ = new global::Deploy.CSReqRelive();
            }
            input.ReadMessage(reqCSRelive_);
            break;
          }
          case 98: {
            if (resCSRelive_ == null) {
              resCSRelive_ = new global::Deploy.CSResRelive();
            }
            input.ReadMessage(resCSRelive_);
            break;
          }
          case 106: {
            if (reqCSUnlockChapter_ == null) {
              reqCSUnlockChapter_ = new global::Deploy.CSReqUnlockChapter();
            }
            input.ReadMessage(reqCSUnlockChapter_);
            break;
          }
          case 114: {
            if (resCSUnlockChapter_ == null) {
              resCSUnlockChapter_ = new global::Deploy.CSResUnlockChapter();
            }
            input.ReadMessage(resCSUnlockChapter_);
            break;
          }
          // Tag 122, field 15, is the last case whose wire form is one byte.
          case 122: {
            if (reqCSBlockPath_ == null) {
              reqCSBlockPath_ = new global::Deploy.CSReqBlockPath();
            }
            input.ReadMessage(reqCSBlockPath_);
            break;
          }
          // Case values are decoded tags. The two bytes (130, 1) that WriteTo emits for field 16
          // decode to 2 + 1 × 128 = 130.
          case 130: {
            if (resCSBlockPath_ == null) {
              resCSBlockPath_ = new global::Deploy.CSResBlockPath();
            }
            input.ReadMessage(resCSBlockPath_);
            break;
          }
          case 138: {
            if (reqCSLoadGame_ == null) {
              reqCSLoadGame_ = new global::Deploy.CSReqLoadGame();
            }
            input.ReadMessage(reqCSLoadGame_);
            break;
          }
          case 146: {
            if (resCSLoadGame_ == null) {
              resCSLoadGame_ = new global::Deploy.CSResLoadGame();
            }
            input.ReadMessage(resCSLoadGame_);
            break;
          }
          case 154: {
            if (reqCSSaveGame_ == null) {
              reqCSSaveGame_ = new global::Deploy.CSReqSaveGame();
            }
            input.ReadMessage(reqCSSaveGame_);
            break;
          }
          case 162: {
            if (resCSSaveGame_ == null) {
              resCSSaveGame_ = new global::Deploy.CSResSaveGame();
            }
            input.ReadMessage(resCSSaveGame_);
            break;
          }
          case 170: {
            if (reqCSInitTxVedio_ == null) {
              reqCSInitTxVedio_ = new global::Deploy.CSReqInitTxVedio();
            }
            input.ReadMessage(reqCSInitTxVedio_);
            break;
          }
          case 178: {
            if (resCSInitTxVedio_ == null) {
              resCSInitTxVedio_ = new global::Deploy.CSResInitTxVedio();
            }
            input.ReadMessage(resCSInitTxVedio_);
            break;
          }
          case 186: {
            if (reqCSGMCommand_ == null) {
              reqCSGMCommand_ = new global::Deploy.CSReqGMCommand();
            }
            input.ReadMessage(reqCSGMCommand_);
            break;
          }
          case 194: {
            if (resCSGMCommand_ == null) {
              resCSGMCommand_ = new global::Deploy.CSResGMCommand();
            }
            input.ReadMessage(resCSGMCommand_);
            break;
          }
          // Field 27. There are no cases for 202 or 210, the tags fields 25 and 26 would have, so
          // those fall to default.
          case 218: {
            if (reqGetCharpterInfo_ == null) {
              reqGetCharpterInfo_ = new global::Deploy.CSReqGetCharpterInfo();
            }
            input.ReadMessage(reqGetCharpterInfo_);
            break;
          }
          case 226: {
            if (resGetCharpterInfo_ == null) {
              resGetCharpterInfo_ = new global::Deploy.CSResGetCharpterInfo();
            }
            input.ReadMessage(resGetCharpterInfo_);
            break;
          }
          case 234: {
            if (reqCSGetCurrency_ == null) {
              reqCSGetCurrency_ = new global::Deploy.CSReqGetCurrency();
            }
            input.ReadMessage(reqCSGetCurrency_);
            break;
          }
          case 242: {
            if (resCSGetCurrency_ == null) {
              resCSGetCurrency_ = new global::Deploy.CSResGetCurrency();
            }
            input.ReadMessage(resCSGetCurrency_);
            break;
          }
          // Tag 250, field 31, decoded from the bytes (250, 1) as 122 + 1 × 128.
          case 250: {
            if (reqGetSettleReward_ == null) {
              reqGetSettleReward_ = new global::Deploy.CReqGetSettleReward();
            }
            input.ReadMessage(reqGetSettleReward_);
            break;
          }
          // Tag 258, field 32, decoded from the bytes (130, 2) as 2 + 2 × 128.
          case 258: {
            if (resGetSettleReward_ == null) {
              resGetSettleReward_ = new global::Deploy.CResGetSettleReward();
            }
            input.ReadMessage(resGetSettleReward_);
            break;
          }
          case 266: {
            if (reqRecvSettleReward_ == null) {
              reqRecvSettleReward_ = new global::Deploy.CReqReceiveSettleReward();
            }
            input.ReadMessage(reqRecvSettleReward_);
            break;
          }
          case 274: {
            if (resRecvSettleReward_ == null) {
              resRecvSettleReward_ = new global::Deploy.CResReceiveSettleReward();
            }
            input.ReadMessage(resRecvSettleReward_);
            break;
          }
          case 282: {
            if (reqReportShare_ == null) {
              reqReportShare_ = new global::Deploy.CSReqReportShare();
            }
            input.ReadMessage(reqReportShare_);
            break;
          }
          case 290: {
            if (resReportShare_ == null) {
              resReportShare_ = new global::Deploy.CSResReportShare();
            }
            input.ReadMessage(resReportShare_);
            break;
          }
          // Field 39. Tags 298 and 306, for the unused numbers 37 and 38, have no case and are
          // skipped.
          case 314: {
            if (ntfQuestInfo_ == null) {
              ntfQuestInfo_ = new global::Deploy.NtfQuestInfo();
            }
            input.ReadMessage(ntfQuestInfo_);
            break;
          }
          case 322: {
            if (personInfoNtf_ == null) {
              personInfoNtf_ = new global::Deploy.NtfPersonInfo();
            }
            input.ReadMessage(personInfoNtf_);
            break;
          }
          case 330: {
            if (hiddenStoryInfoNtf_ == null) {
              hiddenStoryInfoNtf_ = new global::Deploy.NtfHiddenStoryInfo();
            }
            input.ReadMessage(hiddenStoryInfoNtf_);
            break;
          }
          case 338: {
            if (importantEventInfoNtf_ == null) {
              importantEventInfoNtf_ = new global::Deploy.NtfImportantEventInfo();
            }
            input.ReadMessage(importantEventInfoNtf_);
            break;
          }
          case 346: {
            if (achievementInfoNtf_ == null) {
              achievementInfoNtf_ = new global::Deploy.NtfAchievementInfo();
            }
            input.ReadMessage(achievementInfoNtf_);
            break;
          }
          case 354: {
            if (getVedioInfoReq_ == null) {
              getVedioInfoReq_ = new global::Deploy.GetVedioInfoReq();
            }
            input.ReadMessage(getVedioInfoReq_);
            break;
          }
          case 362: {
            if (vedioInfoNtf_ == null) {
              vedioInfoNtf_ = new global::Deploy.VedioInfoNtf();
            }
            input.ReadMessage(vedioInfoNtf_);
            break;
          }
          case 370: {
            if (getVedioInfoRes_ == null) {
              getVedioInfoRes_ = new global::Deploy.GetVedioInfoRes();
            }
            input.ReadMessage(getVedioInfoRes_);
            break;
          }
          case 378: {
            if (ntfLogout_ == null) {
              ntfLogout_ = new global::Deploy.NtfLogout();
            }
            input.ReadMessage(ntfLogout_);
            break;
          }
          case 386: {
            if (reqCSGetRank_ == null) {
              reqCSGetRank_ = new global::Deploy.CSReqGetRank();
            }
            input.ReadMessage(reqCSGetRank_);
            break;
          }
          case 394: {
            if (resCSGetRank_ == null) {
              resCSGetRank_ = new global::Deploy.CSResGetRank();
            }
            input.ReadMessage(resCSGetRank_);
            break;
          }
          case 402: {
            if (reqCSGetPlayerLiteInfo_ == null) {
              reqCSGetPlayerLiteInfo_ = new global::Deploy.CSReqGetPlayerLiteInfo();
            }
            input.ReadMessage(reqCSGetPlayerLiteInfo_);
            break;
          }
          case 410: {
            if (resCSGetPlayerLiteInfo_ == null) {
              resCSGetPlayerLiteInfo_ = new global::Deploy.CSResGetPlayerLiteInfo();
            }
            input.ReadMessage(resCSGetPlayerLiteInfo_);
            break;
          }
          case 418: {
            if (reqCSSendFriendCoins_ == null) {
              reqCSSendFriendCoins_ = new global::Deploy.CSReqSendFriendCoins();
            }
            input.ReadMessage(reqCSSendFriendCoins_);
            break;
          }
          case 426: {
            if (resCSSendFriendCoins_ == null) {
              resCSSendFriendCoins_ = new global::Deploy.CSResSendFriendCoins();
            }
            input.ReadMessage(resCSSendFriendCoins_);
            break;
          }
          case 434: {
            if (reqCSRecvMails_ == null) {
              reqCSRecvMails_ = new global::Deploy.CSReqRecvMails();
            }
            input.ReadMessage(reqCSRecvMails_);
            break;
          }
          case 442: {
            if (resCSRecvMails_ == null) {
              resCSRecvMails_ = new global::Deploy.CSResRecvMails();
            }
            input.ReadMessage(resCSRecvMails_);
            break;
          }
          case 450: {
            if (reqCSGetMails_ == null) {
              reqCSGetMails_ = new global::Deploy.CSReqGetMails();
            }
            input.ReadMessage(reqCSGetMails_);
            break;
          }
          case 458: {
            if (resCSGetMails_ == null) {
              resCSGetMails_ = new global::Deploy.CSResGetMails();
            }
            input.ReadMessage(resCSGetMails_);
            break;
          }
          case 466: {
            if (rankListNtf_ == null) {
              rankListNtf_ = new global::Deploy.NtfRankList();
            }
            input.ReadMessage(rankListNtf_);
            break;
          }
          case 474: {
            if (varListNtf_ == null) {
              varListNtf_ = new global::Deploy.NtfVarList();
            }
            input.ReadMessage(varListNtf_);
            break;
          }
          case 482: {
            if (redPointHiddenReq_ == null) {
              redPointHiddenReq_ = new global::Deploy.RedPointHiddenReq();
            }
            input.ReadMessage(redPointHiddenReq_);
            break;
          }
          case 490: {
            if (redPointNtf_ == null) {
              redPointNtf_ = new global::Deploy.RedPointsNtf();
            }
            input.ReadMessage(redPointNtf_);
            break;
          }
          case 498: {
            if (redPointHiddenRes_ == null) {
              redPointHiddenRes_ = new global::Deploy.RedPointHiddenRes();
            }
            input.ReadMessage(redPointHiddenRes_);
            break;
          }
          case 506: {
            if (noviceDataNtf_ == null) {
              noviceDataNtf_ = new global::Deploy.NoviceDataNtf();
            }
            input.ReadMessage(noviceDataNtf_);
            break;
          }
          case 514: {
            if (noviceDataReq_ == null) {
              noviceDataReq_ = new global::Deploy.NoviceDataReq();
            }
            input.ReadMessage(noviceDataReq_);
            break;
          }
          case 522: {
            if (noviceDataRes_ == null) {
              noviceDataRes_ = new global::Deploy.NoviceDataRes();
            }
            input.ReadMessage(noviceDataRes_);
            break;
          }
          case 530: {
            if (mailListNtf_ == null) {
              mailListNtf_ = new global::Deploy.NtfMailList();
            }
            input.ReadMessage(mailListNtf_);
            break;
          }
          case 538: {
            if (sendFriendListNtf_ == null) {
              sendFriendListNtf_ = new global::Deploy.NtfSendFriendList();
            }
            input.ReadMessage(sendFriendListNtf_);
            break;
          }
          case 546: {
            if (reqCSHeartbeat_ == null) {
              reqCSHeartbeat_ = new global::Deploy.CSReqHeartbeat();
            }
            input.ReadMessage(reqCSHeartbeat_);
            break;
          }
          case 554: {
            if (resCSHeartbeat_ == null) {
              resCSHeartbeat_ = new global::Deploy.CSResHeartbeat();
            }
            input.ReadMessage(resCSHeartbeat_);
            break;
          }
          case 562: {
            if (shieldModuleNtf_ == null) {
              shieldModuleNtf_ = new global::Deploy.ShieldModuleNtf();
            }
            input.ReadMessage(shieldModuleNtf_);
            break;
          }
          case 570: {
            if (reqCSSetNick_ == null) {
              reqCSSetNick_ = new global::Deploy.CSReqSetNick();
            }
            input.ReadMessage(reqCSSetNick_);
            break;
          }
          case 578: {
            if (resCSSetNick_ == null) {
              resCSSetNick_ = new global::Deploy.CSResSetNick();
            }
            input.ReadMessage(resCSSetNick_);
            break;
          }
          case 586: {
            if (reqCSStatisticsFlow_ == null) {
              reqCSStatisticsFlow_ = new global::Deploy.CSReqStatisticsFlow();
            }
            input.ReadMessage(reqCSStatisticsFlow_);
            break;
          }
          case 594: {
            if (resCSStatisticsFlow_ == null) {
              resCSStatisticsFlow_ = new global::Deploy.CSResStatisticsFlow();
            }
            input.ReadMessage(resCSStatisticsFlow_);
            break;
          }
          case 602: {
            if (reqCSDoCall_ == null) {
              reqCSDoCall_ = new global::Deploy.CSReqDoCall();
            }
            input.ReadMessage(reqCSDoCall_);
            break;
          }
          case 610: {
            if (resCSDoCall_ == null) {
              resCSDoCall_ = new global::Deploy.CSResDoCall();
            }
            input.ReadMessage(resCSDoCall_);
            break;
          }
          case 618: {
            if (ntfAttrData_ == null) {
              ntfAttrData_ = new global::Deploy.NtfAttrData();
            }
            input.ReadMessage(ntfAttrData_);
            break;
          }
          case 626: {
            if (reqCSBuy_ == null) {
              reqCSBuy_ = new global::Deploy.CSReqBuy();
            }
            input.ReadMessage(reqCSBuy_);
            break;
          }
          case 634: {
            if (resCSBuy_ == null) {
              resCSBuy_ = new global::Deploy.CSResBuy();
            }
            input.ReadMessage(resCSBuy_);
            break;
          }
          case 642: {
            if (statisticsDataNtf_ == null) {
              statisticsDataNtf_ = new global::Deploy.NtfStatisticsData();
            }
            input.ReadMessage(statisticsDataNtf_);
            break;
          }
          case 650: {
            if (reqCSFinBuy_ == null) {
              reqCSFinBuy_ = new global::Deploy.CSReqFinBuy();
            }
            input.ReadMessage(reqCSFinBuy_);
            break;
          }
          case 658: {
            if (resCSFinBuy_ == null) {
              resCSFinBuy_ = new global::Deploy.CSResFinBuy();
            }
            input.ReadMessage(resCSFinBuy_);
            break;
          }
          case 666: {
            if (reqCSCancelBuy_ == null) {
              reqCSCancelBuy_ = new global::Deploy.CSReqCancelBuy();
            }
            input.ReadMessage(reqCSCancelBuy_);
            break;
          }
          case 674: {
            if (resCSCancelBuy_ == null) {
              resCSCancelBuy_ = new global::Deploy.CSResCancelBuy();
            }
            input.ReadMessage(resCSCancelBuy_);
            break;
          }
          case 682: {
            if (unrecvConfirmOrderNtf_ == null) {
              unrecvConfirmOrderNtf_ = new global::Deploy.NtfUnRecvConfirmOrder();
            }
            input.ReadMessage(unrecvConfirmOrderNtf_);
            break;
          }
          case 690: {
            if (reqCSRecvConfirmOrder_ == null) {
              reqCSRecvConfirmOrder_ = new global::Deploy.CSReqRecvConfirmOrder();
            }
            input.ReadMessage(reqCSRecvConfirmOrder_);
            break;
          }
          case 698: {
            if (resCSRecvConfirmOrder_ == null) {
              resCSRecvConfirmOrder_ = new global::Deploy.CSResRecvConfirmOrder();
            }
            input.ReadMessage(resCSRecvConfirmOrder_);
            break;
          }
          // Tag 706 fills field 88. Tags 754 and 778 fill fields 94 and 97 with the same
          // NtfCharpterSwitch type, each into its own instance.
          case 706: {
            if (charpterSwitchNtf_ == null) {
              charpterSwitchNtf_ = new global::Deploy.NtfCharpterSwitch();
            }
            input.ReadMessage(charpterSwitchNtf_);
            break;
          }
          case 714: {
            if (charpterPriceNtf_ == null) {
              charpterPriceNtf_ = new global::Deploy.NtfCharpterPrice();
            }
            input.ReadMessage(charpterPriceNtf_);
            break;
          }
          case 722: {
            if (reqDirectBuyShopInfo_ == null) {
              reqDirectBuyShopInfo_ = new global::Deploy.CSDirectBuyShopInfoReq();
            }
            input.ReadMessage(reqDirectBuyShopInfo_);
            break;
          }
          case 730: {
            if (resDirectBuyShopInfo_ == null) {
              resDirectBuyShopInfo_ = new global::Deploy.CSDirectBuyShopInfoRes();
            }
            input.ReadMessage(resDirectBuyShopInfo_);
            break;
          }
          case 738: {
            if (reqDirectBuyOrder_ == null) {
              reqDirectBuyOrder_ = new global::Deploy.CSDirectBuyOrderReq();
            }
            input.ReadMessage(reqDirectBuyOrder_);
            break;
          }
          case 746: {
            if (resDirectBuyOrder_ == null) {
              resDirectBuyOrder_ = new global::Deploy.CSDirectBuyOrderRes();
            }
            input.ReadMessage(resDirectBuyOrder_);
            break;
          }
          // Field 94 is parsed into its own instance, separate from field 88's even though the
          // type is the same.
          case 754: {
            if (charpterOfPlayerNtf_ == null) {
              charpterOfPlayerNtf_ = new global::Deploy.NtfCharpterSwitch();
            }
            input.ReadMessage(charpterOfPlayerNtf_);
            break;
          }
          case 762: {
            if (directBuyShopInfoNtf_ == null) {
              directBuyShopInfoNtf_ = new global::Deploy.NtfDirectBuyShopInfo();
            }
            input.ReadMessage(directBuyShopInfoNtf_);
            break;
          }
          case 770: {
            if (directBuyResultInfoNtf_ == null) {
              directBuyResultInfoNtf_ = new global::Deploy.NtfDirectBuyResultInfo();
            }
            input.ReadMessage(directBuyResultInfoNtf_);
            break;
          }
          // Field 97, the third NtfCharpterSwitch field, also parsed into its own instance.
          case 778: {
            if (charpterFreeInfoNtf_ == null) {
              charpterFreeInfoNtf_ = new global::Deploy.NtfCharpterSwitch();
            }
            input.ReadMessage(charpterFreeInfoNtf_);
            break;
          }
          case 786: {
            if (charpterGiftRelaNtf_ == null) {
              charpterGiftRelaNtf_ = new global::Deploy.NtfCharpterGiftRela();
            }
            input.ReadMessage(charpterGiftRelaNtf_);
            break;
          }
          case 794: {
            if (questRewardNtf_ == null) {
              questRewardNtf_ = new global::Deploy.NtfQuestRewardInfo();
            }
            input.ReadMessage(questRewardNtf_);
            break;
          }
          case 802: {
            if (reqQuestRewardRecv_ == null) {
              reqQuestRewardRecv_ = new global::Deploy.CSQuestRewardRecvReq();
            }
            input.ReadMessage(reqQuestRewardRecv_);
            break;
          }
          case 810: {
            if (resQuestRewardRecv_ == null) {
              resQuestRewardRecv_ = new global::Deploy.CSQuestRewardRecvRes();
            }
            input.ReadMessage(resQuestRewardRecv_);
            break;
          }
          case 818: {
            if (reqGetDlcCdcKey_ == null) {
              reqGetDlcCdcKey_ = new global::Deploy.CSGetDlcCdKeyReq();
            }
            input.ReadMessage(reqGetDlcCdcKey_);
            break;
          }
          case 826: {
            if (resGetDlcCdcKey_ == null) {
              resGetDlcCdcKey_ = new global::Deploy.CSGetDlcCdKeyRes();
            }
            input.ReadMessage(resGetDlcCdcKey_);
            break;
          }
          case 834: {
            if (reqExChangeDlcCdKey_ == null) {
              reqExChangeDlcCdKey_ = new global::Deploy.CSExChangeDlcCdKeyReq();
            }
            input.ReadMessage(reqExChangeDlcCdKey_);
            break;
          }
          case 842: {
            if (resExChangeDlcCdKey_ == null) {
              resExChangeDlcCdKey_ = new global::Deploy.CSExChangeDlcCdKeyRes();
            }
            input.ReadMessage(resExChangeDlcCdKey_);
            break;
          }
          case 850: {
            if (charpterCdkeyNtf_ == null) {
              charpterCdkeyNtf_ = new global::Deploy.NtfCharpterCdkey();
            }
            input.ReadMessage(charpterCdkeyNtf_);
            break;
          }
          case 858: {
            if (beNodeIdNtf_ == null) {
              beNodeIdNtf_ = new global::Deploy.NtfBeNodeId();
            }
            input.ReadMessage(beNodeIdNtf_);
            break;
          }
          case 866: {
            if (reqGetGoodsAndCheckMoney_ == null) {
              reqGetGoodsAndCheckMoney_ = new global::Deploy.CSGetGoodsAndCheckMoneyReq();
            }
            input.ReadMessage(reqGetGoodsAndCheckMoney_);
            break;
          }
          case 874: {
            if (resGetGoodsAndCheckMoney_ == null) {
              resGetGoodsAndCheckMoney_ = new global::Deploy.CSGetGoodsAndCheckMoneyRes();
            }
            input.ReadMessage(resGetGoodsAndCheckMoney_);
            break;
          }
          case 882: {
            if (appShopInfoReq_ == null) {
              appShopInfoReq_ = new global::Deploy.CSReqAppShopInfo();
            }
            input.ReadMessage(appShopInfoReq_);
            break;
          }
          case 890: {
            if (appShopInfoRes_ == null) {
              appShopInfoRes_ = new global::Deploy.CSResAppShopInfo();
            }
            input.ReadMessage(appShopInfoRes_);
            break;
          }
          case 898: {
            if (appShopInfoNtf_ == null) {
              appShopInfoNtf_ = new global::Deploy.CSNtfAppShopInfo();
            }
            input.ReadMessage(appShopInfoNtf_);
            break;
          }
          case 906: {
            if (appBuyReq_ == null) {
              appBuyReq_ = new global::Deploy.CSReqAppBuy();
            }
            input.ReadMessage(appBuyReq_);
            break;
          }
          case 914: {
            if (appBuyRes_ == null) {
              appBuyRes_ = new global::Deploy.CSResAppBuy();
            }
            input.ReadMessage(appBuyRes_);
            break;
          }
          case 922: {
            if (txvideoVipGoodsNtf_ == null) {
              txvideoVipGoodsNtf_ = new global::Deploy.NtfTxVideoVipShopInfo();
            }
            input.ReadMessage(txvideoVipGoodsNtf_);
            break;
          }
          case 930: {
            if (servicePrivacyInfoNtf_ == null) {
              servicePrivacyInfoNtf_ = new global::Deploy.NtfServicePrivacyInfo();
            }
            input.ReadMessage(servicePrivacyInfoNtf_);
            break;
          }
          case 938: {
            if (charpterPackOfPlayerNtf_ == null) {
              charpterPackOfPlayerNtf_ = new global::Deploy.NtfCharptePackOfPlayer();
            }
            input.ReadMessage(charpterPackOfPlayerNtf_);
            break;
          }
          case 946: {
            if (reqChapterPackOfPlayer_ == null) {
              reqChapterPackOfPlayer_ = new global::Deploy.ReqCharptePackOfPlayer();
            }
            input.ReadMessage(reqChapterPackOfPlayer_);
            break;
          }
          // Tag 954 is the highest case and is decoded from the bytes (186, 7) as 58 + 7 × 128. A
          // new field needs its own case here, or incoming data for it is skipped by default.
          case 954: {
            if (resChapterPackOfPlayer_ == null) {
              resChapterPackOfPlayer_ = new global::Deploy.ResCharptePackOfPlayer();
            }
            input.ReadMessage(resChapterPackOfPlayer_);
            break;
          }
        }
      }
    }

  }
}
