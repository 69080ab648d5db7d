/*
 * Defines four protobuf messages and converts each to and from the wire format.
 * CCharpterExploration holds two uint counters. SettleRewardInfo groups a list of
 * CItemGetSettleReward entries with one CCharpterExploration and a flag. CResGetSettleReward has
 * the same first three fields plus a map from string to SettleRewardInfo. CReqReceiveSettleReward
 * pairs a string chapter id with a uint reward id. Every class follows one pattern: WriteTo emits
 * fields in ascending number, CalculateSize must match it byte for byte, and
 * MergeFrom(CodedInputStream) reads them back and skips unknown tags. Default values (0, false,
 * empty string, null message, empty collection) are never written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CCharpterExploration : pb::IMessage<CCharpterExploration> {
    private static readonly pb::MessageParser<CCharpterExploration> _parser = new pb::MessageParser<CCharpterExploration>(() => new CCharpterExploration());

    /// <summary>Field number for the "charpter_exploration" field.</summary>
    public const int CharpterExplorationFieldNumber = 1;
    private uint charpterExploration_;

    /// <summary>Field number for the "global_exploration" field.</summary>
    public const int GlobalExplorationFieldNumber = 2;
    private uint globalExploration_;



    public CCharpterExploration() {
    }

    public CCharpterExploration(CCharpterExploration other) : this() {
      charpterExploration_ = other.charpterExploration_;
      globalExploration_ = other.globalExploration_;
    }

    public static pb::MessageParser<CCharpterExploration> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 46 in MsgReflection's descriptor list; ToString's JSON output depends on it.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[46]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CCharpterExploration Clone() {
      return new CCharpterExploration(this);
    }

    public uint CharpterExploration {
      get { return charpterExploration_; }
      set {
        charpterExploration_ = value;
      }
    }

    public uint GlobalExploration {
      get { return globalExploration_; }
      set {
        globalExploration_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CCharpterExploration);
    }

    public bool Equals(CCharpterExploration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharpterExploration != other.CharpterExploration) return false;
      if (GlobalExploration != other.GlobalExploration) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CharpterExploration != 0) hash ^= CharpterExploration.GetHashCode();
      if (GlobalExploration != 0) hash ^= GlobalExploration.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 and tag 16 is field 2, both varints (field number times 8 plus wire type
    /// 0). A counter of 0 is left out, so an all-zero message writes no bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CharpterExploration != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CharpterExploration);
      }
      if (GlobalExploration != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(GlobalExploration);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CharpterExploration != 0) {
        // One tag byte plus the varint length of the counter, e.g. 200 needs two varint bytes, so
        // 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CharpterExploration);
      }
      if (GlobalExploration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GlobalExploration);
      }
      return size;
    }

    /// <summary>
    /// Non-zero counters in other overwrite these; a zero counter never clears an existing value.
    /// </summary>
    public void MergeFrom(CCharpterExploration other) {
      if (other == null) {
        return;
      }
      if (other.CharpterExploration != 0) {
        CharpterExploration = other.CharpterExploration;
      }
      if (other.GlobalExploration != 0) {
        GlobalExploration = other.GlobalExploration;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 0 marks the end of input; if a field appears twice, its last value is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CharpterExploration = input.ReadUInt32();
            break;
          }
          case 16: {
            GlobalExploration = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SettleRewardInfo : pb::IMessage<SettleRewardInfo> {
    private static readonly pb::MessageParser<SettleRewardInfo> _parser = new pb::MessageParser<SettleRewardInfo>(() => new SettleRewardInfo());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2: every list element is written under its own tag 10,
    /// followed by a length-prefixed CItemGetSettleReward.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.CItemGetSettleReward> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.CItemGetSettleReward.Parser);
    /// <summary>
    /// Readonly, with a getter only, so callers edit this list in place instead of replacing it;
    /// the copy constructor can still reassign it because readonly fields may be set inside a
    /// constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.CItemGetSettleReward> rewardList_ = new pbc::RepeatedField<global::Deploy.CItemGetSettleReward>();

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 1;

    /// <summary>Field number for the "expploration" field.</summary>
    public const int ExpplorationFieldNumber = 2;
    /// <summary>
    /// Null marks the field absent; a non-null but empty instance is still written as tag 18 with a
    /// zero length.
    /// </summary>
    private global::Deploy.CCharpterExploration expploration_;

    /// <summary>Field number for the "hasNew" field.</summary>
    public const int HasNewFieldNumber = 3;
    private bool hasNew_;



    public SettleRewardInfo() {
    }

    public SettleRewardInfo(SettleRewardInfo other) : this() {
      // RepeatedField.Clone gives the copy its own list, so adding to or removing from one list
      // does not change the other.
      rewardList_ = other.rewardList_.Clone();
      Expploration = other.expploration_ != null ? other.Expploration.Clone() : null;
      hasNew_ = other.hasNew_;
    }

    public static pb::MessageParser<SettleRewardInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[47]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SettleRewardInfo Clone() {
      return new SettleRewardInfo(this);
    }

    public pbc::RepeatedField<global::Deploy.CItemGetSettleReward> RewardList {
      get { return rewardList_; }
    }

    public global::Deploy.CCharpterExploration Expploration {
      get { return expploration_; }
      set {
        expploration_ = value;
      }
    }

    public bool HasNew {
      get { return hasNew_; }
      set {
        hasNew_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SettleRewardInfo);
    }

    public bool Equals(SettleRewardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same rewards in a different order make
      // the messages unequal.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if (!object.Equals(Expploration, other.Expploration)) return false;
      if (HasNew != other.HasNew) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty; empty lists hash alike, so equal
      // messages still hash the same.
      hash ^= rewardList_.GetHashCode();
      if (expploration_ != null) hash ^= Expploration.GetHashCode();
      if (HasNew != false) hash ^= HasNew.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The list goes first, each entry with tag 10, and an empty list writes nothing. Tag 18 is
      // field 2, length-delimited, and tag 24 is field 3, varint.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (expploration_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Expploration);
      }
      if (HasNew != false) {
        output.WriteRawTag(24);
        output.WriteBool(HasNew);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (expploration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Expploration);
      }
      if (HasNew != false) {
        // One byte for tag 24 and one byte for the bool, which is encoded as a single varint byte.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(SettleRewardInfo other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones instead of replacing the list, so merging
      // the same message twice doubles the entry count.
      rewardList_.Add(other.rewardList_);
      if (other.expploration_ != null) {
        if (expploration_ == null) {
          expploration_ = new global::Deploy.CCharpterExploration();
        }
        Expploration.MergeFrom(other.Expploration);
      }
      // A false in other never clears a true here.
      if (other.HasNew != false) {
        HasNew = other.HasNew;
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
            // Each tag-10 record adds one entry, so entries spread over many records are collected
            // in stream order.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 18: {
            if (expploration_ == null) {
              expploration_ = new global::Deploy.CCharpterExploration();
            }
            input.ReadMessage(expploration_);
            break;
          }
          case 24: {
            HasNew = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Fields 1 to 3 use the same numbers, types and tags as SettleRewardInfo, so bytes written by
  /// one type parse as the other. SettleRewardInfo skips tag 34, and a CResGetSettleReward read
  /// from SettleRewardInfo bytes has an empty map.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CResGetSettleReward : pb::IMessage<CResGetSettleReward> {
    private static readonly pb::MessageParser<CResGetSettleReward> _parser = new pb::MessageParser<CResGetSettleReward>(() => new CResGetSettleReward());
    private static readonly pb::FieldCodec<global::Deploy.CItemGetSettleReward> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.CItemGetSettleReward.Parser);
    private readonly pbc::RepeatedField<global::Deploy.CItemGetSettleReward> rewardList_ = new pbc::RepeatedField<global::Deploy.CItemGetSettleReward>();
    /// <summary>
    /// Each map entry is written under tag 34 (field 4, wire type 2) as a small nested record.
    /// Inside it, the string key is field 1 with tag 10 and the SettleRewardInfo value is field 2
    /// with tag 18. These two tags apply only inside the entry, not at the top level.
    /// </summary>
    private static readonly pbc::MapField<string, global::Deploy.SettleRewardInfo>.Codec _map_settleRewardInfoMap_codec
        = new pbc::MapField<string, global::Deploy.SettleRewardInfo>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Deploy.SettleRewardInfo.Parser), 34);
    private readonly pbc::MapField<string, global::Deploy.SettleRewardInfo> settleRewardInfoMap_ = new pbc::MapField<string, global::Deploy.SettleRewardInfo>();

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 1;

    /// <summary>Field number for the "expploration" field.</summary>
    public const int ExpplorationFieldNumber = 2;
    private global::Deploy.CCharpterExploration expploration_;

    /// <summary>Field number for the "hasNew" field.</summary>
    public const int HasNewFieldNumber = 3;
    private bool hasNew_;

    /// <summary>Field number for the "settleRewardInfoMap" field.</summary>
    public const int SettleRewardInfoMapFieldNumber = 4;



    public CResGetSettleReward() {
    }

    public CResGetSettleReward(CResGetSettleReward other) : this() {
      rewardList_ = other.rewardList_.Clone();
      Expploration = other.expploration_ != null ? other.Expploration.Clone() : null;
      hasNew_ = other.hasNew_;
      // The map is cloned so the copy has its own dictionary; adding or removing keys in one does
      // not change the other.
      settleRewardInfoMap_ = other.settleRewardInfoMap_.Clone();
    }

    public static pb::MessageParser<CResGetSettleReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[48]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CResGetSettleReward Clone() {
      return new CResGetSettleReward(this);
    }

    public pbc::RepeatedField<global::Deploy.CItemGetSettleReward> RewardList {
      get { return rewardList_; }
    }

    public global::Deploy.CCharpterExploration Expploration {
      get { return expploration_; }
      set {
        expploration_ = value;
      }
    }

    public bool HasNew {
      get { return hasNew_; }
      set {
        hasNew_ = value;
      }
    }

    public pbc::MapField<string, global::Deploy.SettleRewardInfo> SettleRewardInfoMap {
      get { return settleRewardInfoMap_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CResGetSettleReward);
    }

    public bool Equals(CResGetSettleReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if (!object.Equals(Expploration, other.Expploration)) return false;
      if (HasNew != other.HasNew) return false;
      // Map equality compares keys and values and ignores the order of entries.
      if (!SettleRewardInfoMap.Equals(other.SettleRewardInfoMap)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= rewardList_.GetHashCode();
      if (expploration_ != null) hash ^= Expploration.GetHashCode();
      if (HasNew != false) hash ^= HasNew.GetHashCode();
      // The map hash is always mixed in, like the list hash, so empty collections do not break the
      // link between Equals and GetHashCode.
      hash ^= SettleRewardInfoMap.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (expploration_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Expploration);
      }
      if (HasNew != false) {
        output.WriteRawTag(24);
        output.WriteBool(HasNew);
      }
      // The map is written last, matching field number 4; an empty map writes nothing.
      settleRewardInfoMap_.WriteTo(output, _map_settleRewardInfoMap_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (expploration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Expploration);
      }
      if (HasNew != false) {
        size += 1 + 1;
      }
      // Adds the tag, length, key and value bytes of every map entry, mirroring what WriteTo
      // emits.
      size += settleRewardInfoMap_.CalculateSize(_map_settleRewardInfoMap_codec);
      return size;
    }

    public void MergeFrom(CResGetSettleReward other) {
      if (other == null) {
        return;
      }
      // As in SettleRewardInfo, the list is appended to rather than replaced, and the nested
      // exploration message is merged into this message's own instance.
      rewardList_.Add(other.rewardList_);
      if (other.expploration_ != null) {
        if (expploration_ == null) {
          expploration_ = new global::Deploy.CCharpterExploration();
        }
        Expploration.MergeFrom(other.Expploration);
      }
      if (other.HasNew != false) {
        HasNew = other.HasNew;
      }
      settleRewardInfoMap_.Add(other.settleRewardInfoMap_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 18: {
            if (expploration_ == null) {
              expploration_ = new global::Deploy.CCharpterExploration();
            }
            input.ReadMessage(expploration_);
            break;
          }
          case 24: {
            HasNew = input.ReadBool();
            break;
          }
          case 34: {
            // Each tag-34 record carries one key/value pair, so a map with three keys arrives as
            // three separate tag-34 records.
            settleRewardInfoMap_.AddEntriesFrom(input, _map_settleRewardInfoMap_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CReqReceiveSettleReward : pb::IMessage<CReqReceiveSettleReward> {
    private static readonly pb::MessageParser<CReqReceiveSettleReward> _parser = new pb::MessageParser<CReqReceiveSettleReward>(() => new CReqReceiveSettleReward());

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so the Length checks below never see
    /// null; an empty string means the field is absent.
    /// </summary>
    private string chapterId_ = "";

    /// <summary>Field number for the "rewardId" field.</summary>
    public const int RewardIdFieldNumber = 2;
    private uint rewardId_;



    public CReqReceiveSettleReward() {
    }

    public CReqReceiveSettleReward(CReqReceiveSettleReward other) : this() {
      // Strings are immutable in C#, so sharing the reference gives the copy an independent value.
      chapterId_ = other.chapterId_;
      rewardId_ = other.rewardId_;
    }

    public static pb::MessageParser<CReqReceiveSettleReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CReqReceiveSettleReward Clone() {
      return new CReqReceiveSettleReward(this);
    }

    public string ChapterId {
      get { return chapterId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a chapter id can be cleared only
        // by setting it to the empty string.
        chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public uint RewardId {
      get { return rewardId_; }
      set {
        rewardId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CReqReceiveSettleReward);
    }

    public bool Equals(CReqReceiveSettleReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      if (RewardId != other.RewardId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty ChapterId counts as default and is left out of the hash, just as WriteTo leaves
      // it out of the output.
      if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
      if (RewardId != 0) hash ^= RewardId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1, length-delimited: the string is written as its UTF-8 byte count and
      // then the bytes.
      if (ChapterId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ChapterId);
      }
      if (RewardId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RewardId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ChapterId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, e.g. "12" gives 1 + 2 =
        // 3, so 4 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
      }
      if (RewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardId);
      }
      return size;
    }

    public void MergeFrom(CReqReceiveSettleReward other) {
      if (other == null) {
        return;
      }
      // An empty ChapterId in other never overwrites one that is already set here.
      if (other.ChapterId.Length != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.RewardId != 0) {
        RewardId = other.RewardId;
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
            // ReadString decodes UTF-8; an empty string read here leaves the message the same as
            // if the field were absent.
            ChapterId = input.ReadString();
            break;
          }
          case 16: {
            RewardId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
