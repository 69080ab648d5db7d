/*
 * Defines the wire messages for currency, task-share and quest traffic, using the Google.Protobuf
 * runtime. Each class keeps a shared parser and gets its descriptor by position from
 * MsgReflection. A copy constructor backs Clone. Equals and GetHashCode look at every field.
 * WriteTo and CalculateSize both skip fields that hold their default value, so the two must stay
 * in step. Data comes in through MergeFrom(CodedInputStream), which reads tagged fields until the
 * stream ends, or through MergeFrom(other), which overlays the non-default fields of another
 * instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  ///<br>
  /// >>> [Cmd=11101]||
  /// 主界面获取货币
  /// 响应:CSResGetCurrency
  /// 推送:无// 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSResGetCurrency : pb::IMessage<CSResGetCurrency> {
    /// <summary>
    /// One parser per message type, shared by all callers; its factory makes an empty instance that
    /// parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CSResGetCurrency> _parser = new pb::MessageParser<CSResGetCurrency>(() => new CSResGetCurrency());
    public static pb::MessageParser<CSResGetCurrency> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by index from the message list in MsgReflection, so this index
      // must match the declaration order there; a mismatch would give ToString and reflection the
      // wrong field layout.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[67]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResGetCurrency() {
    }

    /// <summary>
    /// Coins is copied by value; BaseCfg and the chapter list go through their own Clone, and a
    /// null BaseCfg stays null in the copy.
    /// </summary>
    public CSResGetCurrency(CSResGetCurrency other) : this() {
      coins_ = other.coins_;
      BaseCfg = other.baseCfg_ != null ? other.BaseCfg.Clone() : null;
      charpterList_ = other.charpterList_.Clone();
    }

    public CSResGetCurrency Clone() {
      return new CSResGetCurrency(this);
    }

    public const int CoinsFieldNumber = 1;
    private ulong coins_;

    public const int BaseCfgFieldNumber = 2;
    private global::Deploy.CurrencyCfgBaseVarInfo baseCfg_;

    public const int CharpterListFieldNumber = 3;
    /// <summary>
    /// The list is readonly and never null, and has no setter, so callers change it in place; an
    /// empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.CharpterInfo> charpterList_ = new pbc::RepeatedField<global::Deploy.CharpterInfo>();
    /// <summary>
    /// Tag 26 is field 3 shifted left three bits with wire type 2 (length-delimited), that is
    /// 3*8+2; each element is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.CharpterInfo> _repeated_charpterList_codec
        = pb::FieldCodec.ForMessage<global::Deploy.CharpterInfo>(26, global::Deploy.CharpterInfo.Parser);

    /// <summary>
    /// 现有货币数量

    /// </summary>
    public ulong Coins {
      get { return coins_; }
      set {
        coins_ = value;
      }
    }

    /// <summary>
    /// 奖励配置 
    /// </summary>
    public global::Deploy.CurrencyCfgBaseVarInfo BaseCfg {
      get { return baseCfg_; }
      set {
        baseCfg_ = value;
      }
    }

    /// <summary>
    /// 章节进度
    /// </summary>
    public pbc::RepeatedField<global::Deploy.CharpterInfo> CharpterList {
      get { return charpterList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResGetCurrency);
    }

    public bool Equals(CSResGetCurrency other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // BaseCfg is compared with object.Equals, so two nulls are equal and null against non-null
      // is not; the list is compared element by element in order.
      if (Coins != other.Coins) return false;
      if (!object.Equals(BaseCfg, other.BaseCfg)) return false;
      if(!charpterList_.Equals(other.charpterList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Default values (zero, null) leave the hash untouched, so an unset field and an explicit
      // zero hash alike, matching Equals; the fields are combined with XOR.
      if (Coins != 0UL) hash ^= Coins.GetHashCode();
      if (baseCfg_ != null) hash ^= BaseCfg.GetHashCode();
      hash ^= charpterList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint); zero coins are not written, so the reader sees
      // the default 0.
      if (Coins != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Coins);
      }
      if (baseCfg_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BaseCfg);
      }
      // An empty chapter list adds nothing to the output.
      charpterList_.WriteTo(output, _repeated_charpterList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Coins != 0UL) {
        // One byte for the tag plus the varint length; for example Coins = 300 needs two varint
        // bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Coins);
      }
      if (baseCfg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseCfg);
      }
      size += charpterList_.CalculateSize(_repeated_charpterList_codec);
      return size;
    }

    /// <summary>
    /// Non-zero scalars overwrite, BaseCfg is merged field by field, and chapters are appended
    /// rather than replaced: merging 3 entries into a list of 2 leaves 5.
    /// </summary>
    public void MergeFrom(CSResGetCurrency other) {
      if (other == null) {
        return;
      }
      if (other.Coins != 0UL) {
        Coins = other.Coins;
      }
      if (other.baseCfg_ != null) {
        // An empty BaseCfg is made first, so the merge copies into an object this instance owns
        // instead of sharing other.BaseCfg.
        if (baseCfg_ == null) {
          baseCfg_ = new global::Deploy.CurrencyCfgBaseVarInfo();
        }
        BaseCfg.MergeFrom(other.BaseCfg);
      }
      charpterList_.Add(other.charpterList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag gives 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed here are skipped and not stored, so writing this message back out
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            Coins = input.ReadUInt64();
            break;
          }
          case 18: {
            // If field 2 shows up more than once, each occurrence is merged into the same instance
            // rather than replacing it.
            if (baseCfg_ == null) {
              baseCfg_ = new global::Deploy.CurrencyCfgBaseVarInfo();
            }
            input.ReadMessage(baseCfg_);
            break;
          }
          case 26: {
            // Each occurrence of tag 26 appends to the list; existing entries are kept.
            charpterList_.AddEntriesFrom(input, _repeated_charpterList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///<br>
  /// >>> [Ntf=20104]||
  /// 服务器推保底任务信息给客户端请求:无
  /// 响应:无
  /// 推送:任务信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfTaskInfo : pb::IMessage<NtfTaskInfo> {
    /// <summary>
    /// Has no fields: every instance serializes to zero bytes, and any two non-null instances are
    /// equal.
    /// </summary>
    private static readonly pb::MessageParser<NtfTaskInfo> _parser = new pb::MessageParser<NtfTaskInfo>(() => new NtfTaskInfo());
    public static pb::MessageParser<NtfTaskInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[68]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfTaskInfo() {
    }

    /// <summary>
    /// Nothing to copy, since the message carries no fields.
    /// </summary>
    public NtfTaskInfo(NtfTaskInfo other) : this() {
    }

    public NtfTaskInfo Clone() {
      return new NtfTaskInfo(this);
    }

    public override bool Equals(object other) {
      return Equals(other as NtfTaskInfo);
    }

    public bool Equals(NtfTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances count as equal.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which matches the size of 0 below.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(NtfTaskInfo other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every field that arrives is skipped, because this message defines none.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  ///<br>
  /// >>> [Cmd=11016]||
  /// 任务分享上报
  /// 响应:CSResReportShare
  /// 推送:无// 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSReqReportShare : pb::IMessage<CSReqReportShare> {
    /// <summary>
    /// Request carrying a single enum value; it follows the same parse and serialize pattern as the
    /// other messages.
    /// </summary>
    private static readonly pb::MessageParser<CSReqReportShare> _parser = new pb::MessageParser<CSReqReportShare>(() => new CSReqReportShare());
    public static pb::MessageParser<CSReqReportShare> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[69]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqReportShare() {
    }

    public CSReqReportShare(CSReqReportShare other) : this() {
      shareType_ = other.shareType_;
    }

    public CSReqReportShare Clone() {
      return new CSReqReportShare(this);
    }

    public const int ShareTypeFieldNumber = 1;
    /// <summary>
    /// The type is PkgRes.ShareType; its zero value is treated as unset throughout this class.
    /// </summary>
    private global::PkgRes.ShareType shareType_;

    public global::PkgRes.ShareType ShareType {
      get { return shareType_; }
      set {
        shareType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqReportShare);
    }

    public bool Equals(CSReqReportShare other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShareType != other.ShareType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An enum at 0 leaves the hash at 1, the same as a fresh instance.
      if (ShareType != 0) hash ^= ShareType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ShareType != 0) {
        output.WriteRawTag(8);
        // The enum goes out as its integer value in a varint under tag 8, field 1.
        output.WriteEnum((int) ShareType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ShareType != 0) {
        // One tag byte plus the varint size of the enum's integer value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShareType);
      }
      return size;
    }

    public void MergeFrom(CSReqReportShare other) {
      if (other == null) {
        return;
      }
      // A zero ShareType in other cannot reset a non-zero value here.
      if (other.ShareType != 0) {
        ShareType = other.ShareType;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The integer read is cast straight to the enum, so a number that has no named member
            // still gets stored as that raw value.
            shareType_ = (global::PkgRes.ShareType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///<br>
  /// >>> [Cmd=11017]||
  /// 任务分享上报
  /// 响应:无
  /// 推送:无// 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSResReportShare : pb::IMessage<CSResReportShare> {
    /// <summary>
    /// Response carrying two MoneyNew sub-messages as fields 1 and 2.
    /// </summary>
    private static readonly pb::MessageParser<CSResReportShare> _parser = new pb::MessageParser<CSResReportShare>(() => new CSResReportShare());
    public static pb::MessageParser<CSResReportShare> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[70]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResReportShare() {
    }

    public CSResReportShare(CSResReportShare other) : this() {
      // Each sub-message is cloned on its own, so changes to the copy do not reach the source; a
      // null stays null.
      RewardMoney = other.rewardMoney_ != null ? other.RewardMoney.Clone() : null;
      NowMoney = other.nowMoney_ != null ? other.NowMoney.Clone() : null;
    }

    public CSResReportShare Clone() {
      return new CSResReportShare(this);
    }

    public const int RewardMoneyFieldNumber = 1;
    /// <summary>
    /// Both fields are sub-messages that stay null until set or read; tags 10 and 18 are fields 1
    /// and 2 with wire type 2 (1*8+2 and 2*8+2).
    /// </summary>
    private global::Deploy.MoneyNew rewardMoney_;

    public const int NowMoneyFieldNumber = 2;
    private global::Deploy.MoneyNew nowMoney_;
    /// <summary>
    /// 当前分享获得的奖励(由服务器判断是否完成)

    /// </summary>
    public global::Deploy.MoneyNew RewardMoney {
      get { return rewardMoney_; }
      set {
        rewardMoney_ = value;
      }
    }

    public global::Deploy.MoneyNew NowMoney {
      get { return nowMoney_; }
      set {
        nowMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResReportShare);
    }

    public bool Equals(CSResReportShare other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side before it calls MoneyNew's own Equals.
      if (!object.Equals(RewardMoney, other.RewardMoney)) return false;
      if (!object.Equals(NowMoney, other.NowMoney)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (rewardMoney_ != null) hash ^= RewardMoney.GetHashCode();
      if (nowMoney_ != null) hash ^= NowMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A null field is left out of the output, so the receiver also sees null after parsing.
      if (rewardMoney_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RewardMoney);
      }
      if (nowMoney_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NowMoney);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (rewardMoney_ != null) {
        // One tag byte plus the sub-message's length prefix and body, as ComputeMessageSize counts
        // them.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardMoney);
      }
      if (nowMoney_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NowMoney);
      }
      return size;
    }

    public void MergeFrom(CSResReportShare other) {
      if (other == null) {
        return;
      }
      if (other.rewardMoney_ != null) {
        // Each field is merged into an instance owned here, created empty if missing, so other's
        // objects are never shared.
        if (rewardMoney_ == null) {
          rewardMoney_ = new global::Deploy.MoneyNew();
        }
        RewardMoney.MergeFrom(other.RewardMoney);
      }
      if (other.nowMoney_ != null) {
        if (nowMoney_ == null) {
          nowMoney_ = new global::Deploy.MoneyNew();
        }
        NowMoney.MergeFrom(other.NowMoney);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of a tag merge into the existing sub-message, following
            // protobuf rules for message fields.
            if (rewardMoney_ == null) {
              rewardMoney_ = new global::Deploy.MoneyNew();
            }
            input.ReadMessage(rewardMoney_);
            break;
          }
          case 18: {
            if (nowMoney_ == null) {
              nowMoney_ = new global::Deploy.MoneyNew();
            }
            input.ReadMessage(nowMoney_);
            break;
          }
        }
      }
    }

  }

  #region Messages
  /// <summary>
  /// Record of four numeric values that NtfQuestInfo keeps in its map by integer key.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Quest : pb::IMessage<Quest> {
    private static readonly pb::MessageParser<Quest> _parser = new pb::MessageParser<Quest>(() => new Quest());
    public static pb::MessageParser<Quest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[71]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Quest() {
    }

    /// <summary>
    /// All four fields are value types, so a plain field copy is a full copy.
    /// </summary>
    public Quest(Quest other) : this() {
      progress_ = other.progress_;
      status_ = other.status_;
      upperLimit_ = other.upperLimit_;
      expireTime_ = other.expireTime_;
    }

    public Quest Clone() {
      return new Quest(this);
    }

    public const int ProgressFieldNumber = 1;
    private int progress_;
    public int Progress {
      get { return progress_; }
      set {
        progress_ = value;
      }
    }

    public const int StatusFieldNumber = 2;
    private int status_;
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    public const int UpperLimitFieldNumber = 3;
    private int upperLimit_;
    public int UpperLimit {
      get { return upperLimit_; }
      set {
        upperLimit_ = value;
      }
    }

    public const int ExpireTimeFieldNumber = 4;
    /// <summary>
    /// A 64-bit value carried as field 4; it travels as a varint like the three int fields.
    /// </summary>
    private long expireTime_;
    public long ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Quest);
    }

    public bool Equals(Quest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Progress != other.Progress) return false;
      if (Status != other.Status) return false;
      if (UpperLimit != other.UpperLimit) return false;
      if (ExpireTime != other.ExpireTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed in, so a fresh Quest hashes to 1.
      if (Progress != 0) hash ^= Progress.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (UpperLimit != 0) hash ^= UpperLimit.GetHashCode();
      if (ExpireTime != 0L) hash ^= ExpireTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (field*8); zero-valued fields are
      // not written.
      if (Progress != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Progress);
      }
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      if (UpperLimit != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UpperLimit);
      }
      if (ExpireTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ExpireTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Progress != 0) {
        // A negative int32 is sign-extended to 64 bits on the wire: Progress = -1 takes 10 varint
        // bytes, so it adds 11 here, while Progress = 5 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Progress);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (UpperLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpperLimit);
      }
      if (ExpireTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTime);
      }
      return size;
    }

    public void MergeFrom(Quest other) {
      if (other == null) {
        return;
      }
      // Only non-zero values in other win: if this Progress is 5 and other Progress is 0, it stays
      // 5, so a merge cannot clear a field back to zero.
      if (other.Progress != 0) {
        Progress = other.Progress;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.UpperLimit != 0) {
        UpperLimit = other.UpperLimit;
      }
      if (other.ExpireTime != 0L) {
        ExpireTime = other.ExpireTime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A field that appears twice takes its last value, since each case just assigns.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Progress = input.ReadInt32();
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 24: {
            UpperLimit = input.ReadInt32();
            break;
          }
          case 32: {
            ExpireTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Notification with a bool flag and a map from integer keys to Quest records.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfQuestInfo : pb::IMessage<NtfQuestInfo> {
    private static readonly pb::MessageParser<NtfQuestInfo> _parser = new pb::MessageParser<NtfQuestInfo>(() => new NtfQuestInfo());
    public static pb::MessageParser<NtfQuestInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[72]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfQuestInfo() {
    }

    public NtfQuestInfo(NtfQuestInfo other) : this() {
      // The flag is copied, and the map goes through MapField.Clone, so the copy does not share
      // the map object.
      isAll_ = other.isAll_;
      questMap_ = other.questMap_.Clone();
    }

    public NtfQuestInfo Clone() {
      return new NtfQuestInfo(this);
    }

    public const int IsAllFieldNumber = 1;
    private bool isAll_;
    public bool IsAll {
      get { return isAll_; }
      set {
        isAll_ = value;
      }
    }

    public const int QuestMapFieldNumber = 2;
    /// <summary>
    /// The map is readonly and never null and has no setter; callers add and remove entries in
    /// place.
    /// </summary>
    private readonly pbc::MapField<int, global::Deploy.Quest> questMap_ = new pbc::MapField<int, global::Deploy.Quest>();
    /// <summary>
    /// Each map entry is written as a nested message under tag 18 (field 2, wire type 2): the key
    /// is field 1 as a varint (tag 8) and the Quest value is field 2 (tag 18) inside that entry.
    /// </summary>
    private static readonly pbc::MapField<int, global::Deploy.Quest>.Codec _map_questMap_codec
        = new pbc::MapField<int, global::Deploy.Quest>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Deploy.Quest.Parser), 18);
    public pbc::MapField<int, global::Deploy.Quest> QuestMap {
      get { return questMap_; }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfQuestInfo);
    }

    public bool Equals(NtfQuestInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsAll != other.IsAll) return false;
      // MapField equality compares the key sets and the Quest values under each key.
      if (!QuestMap.Equals(other.QuestMap)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A false flag is the default and leaves the hash alone.
      if (IsAll != false) hash ^= IsAll.GetHashCode();
      hash ^= QuestMap.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsAll != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsAll);
      }
      // Writes one tagged entry per key; an empty map writes nothing.
      questMap_.WriteTo(output, _map_questMap_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (IsAll != false) {
        // One byte for tag 8 plus one byte for the bool's varint.
        size += 1 + 1;
      }
      size += questMap_.CalculateSize(_map_questMap_codec);
      return size;
    }

    public void MergeFrom(NtfQuestInfo other) {
      if (other == null) {
        return;
      }
      // A false IsAll in other cannot clear a true value here.
      if (other.IsAll != false) {
        IsAll = other.IsAll;
      }
      // Entries from other are added to this map.
      questMap_.Add(other.questMap_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsAll = input.ReadBool();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 holds one key/value entry; by protobuf map rules, a key
            // seen again takes the later value.
            questMap_.AddEntriesFrom(input, _map_questMap_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
