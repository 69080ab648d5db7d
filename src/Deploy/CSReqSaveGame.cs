/*
 * Defines two protobuf message classes for saving game progress. The request carries a play time,
 * lists of played blocks and nodes, the current block and node, and a play-state flag. The
 * response carries completion data, two booleans, a share-show type and an online count. Each
 * class serializes with WriteTo, sizes itself with CalculateSize and rebuilds from a
 * CodedInputStream with MergeFrom, and all three walk the same field tags. Fields at their default
 * value (zero, empty string, false, null or empty list) are left off the wire, so CalculateSize
 * and WriteTo must apply the same conditions or length prefixes for nested messages go wrong.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Deploy
{

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqSaveGame : pb::IMessage<CSReqSaveGame> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty message each time, which MergeFrom then
    /// fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<CSReqSaveGame> _parser = new pb::MessageParser<CSReqSaveGame>(() => new CSReqSaveGame());
    public static pb::MessageParser<CSReqSaveGame> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor at position 17 in MsgReflection's MessageTypes list, so
      // the index must follow the message order there.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqSaveGame() {
    }

    /// <summary>
    /// The two repeated lists are cloned so the copy and the source can change independently;
    /// strings and scalars are assigned directly because they are immutable or value types.
    /// </summary>
    public CSReqSaveGame(CSReqSaveGame other) : this() {
      lastPlayTime_ = other.lastPlayTime_;
      blockPlayed_ = other.blockPlayed_.Clone();
      curPlayBlock_ = other.curPlayBlock_;
      nodePlayed_ = other.nodePlayed_.Clone();
      curPlayNode_ = other.curPlayNode_;
      flag_ = other.flag_;
    }

    public CSReqSaveGame Clone() {
      return new CSReqSaveGame(this);
    }

    /// <summary>Field number for the "lastPlayTime" field.</summary>
    public const int LastPlayTimeFieldNumber = 1;
    private float lastPlayTime_;
    public float LastPlayTime {
      get { return lastPlayTime_; }
      set {
        lastPlayTime_ = value;
      }
    }

    /// <summary>Field number for the "blockPlayed" field.</summary>
    public const int BlockPlayedFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited, so every string in the list carries
    /// its own tag and length prefix on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_blockPlayed_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit the list in place instead of
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<string> blockPlayed_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> BlockPlayed {
      get { return blockPlayed_; }
    }

    /// <summary>Field number for the "curPlayBlock" field.</summary>
    public const int CurPlayBlockFieldNumber = 3;
    private string curPlayBlock_ = "";
    public string CurPlayBlock {
      get { return curPlayBlock_; }
      set {
        // Null throws; the empty string is the unset value and is not written.
        curPlayBlock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nodePlayed" field.</summary>
    public const int NodePlayedFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, field 4 length-delimited, with one tag per string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_nodePlayed_codec
        = pb::FieldCodec.ForString(34);
    private readonly pbc::RepeatedField<string> nodePlayed_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> NodePlayed {
      get { return nodePlayed_; }
    }

    /// <summary>Field number for the "curPlayNode" field.</summary>
    public const int CurPlayNodeFieldNumber = 5;
    private string curPlayNode_ = "";
    public string CurPlayNode {
      get { return curPlayNode_; }
      set {
        curPlayNode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 6;
    /// <summary>
    /// The zero enum value is the default and is omitted from WriteTo and CalculateSize.
    /// </summary>
    private Deploy.PlayState flag_ = 0;
    public Deploy.PlayState Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqSaveGame);
    }

    public bool Equals(CSReqSaveGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses float !=, so two distinct instances that both hold NaN compare unequal.
      if (LastPlayTime != other.LastPlayTime) return false;
      // RepeatedField equality compares entries in order, so the same strings in a different order
      // are unequal.
      if(!blockPlayed_.Equals(other.blockPlayed_)) return false;
      if (CurPlayBlock != other.CurPlayBlock) return false;
      if(!nodePlayed_.Equals(other.nodePlayed_)) return false;
      if (CurPlayNode != other.CurPlayNode) return false;
      if (Flag != other.Flag) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in each scalar's hash only when it is non-default, so defaults add
      // nothing; the list hashes are always mixed in.
      int hash = 1;
      if (LastPlayTime != 0F) hash ^= LastPlayTime.GetHashCode();
      hash ^= blockPlayed_.GetHashCode();
      if (CurPlayBlock.Length != 0) hash ^= CurPlayBlock.GetHashCode();
      hash ^= nodePlayed_.GetHashCode();
      if (CurPlayNode.Length != 0) hash ^= CurPlayNode.GetHashCode();
      if (Flag != 0) hash ^= Flag.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON for debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 13 is (1 << 3) | 5: field 1 as a fixed 32-bit value, followed by the four float bytes.
      if (LastPlayTime != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(LastPlayTime);
      }
      // Writes nothing for an empty list; otherwise each entry is written with tag 18 and a length
      // prefix.
      blockPlayed_.WriteTo(output, _repeated_blockPlayed_codec);
      if (CurPlayBlock.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CurPlayBlock);
      }
      nodePlayed_.WriteTo(output, _repeated_nodePlayed_codec);
      if (CurPlayNode.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CurPlayNode);
      }
      if (Flag != 0) {
        // Tag 48 is (6 << 3) | 0, a varint carrying the enum's int value.
        output.WriteRawTag(48);
        output.WriteEnum((int) Flag);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LastPlayTime != 0F) {
        // One tag byte plus the fixed four float bytes, matching WriteTo.
        size += 1 + 4;
      }
      size += blockPlayed_.CalculateSize(_repeated_blockPlayed_codec);
      if (CurPlayBlock.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes; the extra 1 is the tag,
        // because tags 26 and 42 each fit in one byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurPlayBlock);
      }
      size += nodePlayed_.CalculateSize(_repeated_nodePlayed_codec);
      if (CurPlayNode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurPlayNode);
      }
      if (Flag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Flag);
      }
      return size;
    }

    /// <summary>
    /// A null other is ignored. Only non-zero or non-empty scalars overwrite, so a merge can never
    /// reset a field back to zero or empty.
    /// </summary>
    public void MergeFrom(CSReqSaveGame other) {
      if (other == null) {
        return;
      }
      if (other.LastPlayTime != 0F) {
        LastPlayTime = other.LastPlayTime;
      }
      // Repeated fields are appended, not replaced: merging [a] into [b] gives [b, a].
      blockPlayed_.Add(other.blockPlayed_);
      if (other.CurPlayBlock.Length != 0) {
        CurPlayBlock = other.CurPlayBlock;
      }
      nodePlayed_.Add(other.nodePlayed_);
      if (other.CurPlayNode.Length != 0) {
        CurPlayNode = other.CurPlayNode;
      }
      if (other.Flag != 0) {
        Flag = other.Flag;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Fields may arrive in any order,
      // and for a repeated scalar tag the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped according to their wire type and are not kept.
            input.SkipLastField();
            break;
          case 13: {
            LastPlayTime = input.ReadFloat();
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one string to the list.
            blockPlayed_.AddEntriesFrom(input, _repeated_blockPlayed_codec);
            break;
          }
          case 26: {
            CurPlayBlock = input.ReadString();
            break;
          }
          case 34: {
            nodePlayed_.AddEntriesFrom(input, _repeated_nodePlayed_codec);
            break;
          }
          case 42: {
            CurPlayNode = input.ReadString();
            break;
          }
          case 48: {
            // Assigns the field directly and casts whatever int was read, including values that
            // match no named PlayState member.
            flag_ = (global::Deploy.PlayState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }
  #endregion

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResSaveGame : pb::IMessage<CSResSaveGame> {
    private static readonly pb::MessageParser<CSResSaveGame> _parser = new pb::MessageParser<CSResSaveGame>(() => new CSResSaveGame());
    public static pb::MessageParser<CSResSaveGame> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 18 in MsgReflection's MessageTypes, the entry right after the request's 17.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResSaveGame() {
    }

    public CSResSaveGame(CSResSaveGame other) : this() {
      // Deep-clones the nested message when present and leaves null as null, so the copy shares no
      // mutable state with the source.
      CompletePercent = other.completePercent_ != null ? other.CompletePercent.Clone() : null;
      hasNew_ = other.hasNew_;
      isOnePass_ = other.isOnePass_;
      showType_ = other.showType_;
      totalOnlineCount_ = other.totalOnlineCount_;
    }

    public CSResSaveGame Clone() {
      return new CSResSaveGame(this);
    }

    /// <summary>Field number for the "completePercent" field.</summary>
    public const int CompletePercentFieldNumber = 4;
    /// <summary>
    /// Null means absent; unlike the scalars, this field's presence is tracked separately from its
    /// contents.
    /// </summary>
    private global::Deploy.GameCompletePercent completePercent_;
    public global::Deploy.GameCompletePercent CompletePercent {
      get { return completePercent_; }
      set {
        completePercent_ = value;
      }
    }

    /// <summary>Field number for the "hasNew" field.</summary>
    public const int HasNewFieldNumber = 3;
    private bool hasNew_;
    public bool HasNew {
      get { return hasNew_; }
      set {
        hasNew_ = value;
      }
    }

    /// <summary>Field number for the "isOnePass" field.</summary>
    public const int IsOnePassFieldNumber = 1;
    private bool isOnePass_;
    public bool IsOnePass {
      get { return isOnePass_; }
      set {
        isOnePass_ = value;
      }
    }

    /// <summary>Field number for the "showType" field.</summary>
    public const int ShowTypeFieldNumber = 2;
    /// <summary>
    /// Enum from the PkgRes namespace; zero is the default and is omitted.
    /// </summary>
    private global::PkgRes.ShareShowType showType_ = 0;
    public global::PkgRes.ShareShowType ShowType {
      get { return showType_; }
      set {
        showType_ = value;
      }
    }

    /// <summary>Field number for the "totalOnlineCount" field.</summary>
    public const int TotalOnlineCountFieldNumber = 5;
    private uint totalOnlineCount_;
    public uint TotalOnlineCount {
      get { return totalOnlineCount_; }
      set {
        totalOnlineCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResSaveGame);
    }

    public bool Equals(CSResSaveGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise uses the nested message's own
      // equality.
      if (!object.Equals(CompletePercent, other.CompletePercent)) return false;
      if (HasNew != other.HasNew) return false;
      if (IsOnePass != other.IsOnePass) return false;
      if (ShowType != other.ShowType) return false;
      if (TotalOnlineCount != other.TotalOnlineCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (completePercent_ != null) hash ^= CompletePercent.GetHashCode();
      if (HasNew != false) hash ^= HasNew.GetHashCode();
      if (IsOnePass != false) hash ^= IsOnePass.GetHashCode();
      if (ShowType != 0) hash ^= ShowType.GetHashCode();
      if (TotalOnlineCount != 0) hash ^= TotalOnlineCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order 1 to 5, not declaration order. Tags 8, 16 and 24 are varints (n
    /// &lt;&lt; 3), 34 is field 4 length-delimited, and 40 is field 5 as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsOnePass != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsOnePass);
      }
      if (ShowType != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ShowType);
      }
      if (HasNew != false) {
        output.WriteRawTag(24);
        output.WriteBool(HasNew);
      }
      if (completePercent_ != null) {
        output.WriteRawTag(34);
        // WriteMessage writes the nested message's length before its bytes, which relies on that
        // message's CalculateSize.
        output.WriteMessage(CompletePercent);
      }
      if (TotalOnlineCount != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(TotalOnlineCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (completePercent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompletePercent);
      }
      if (HasNew != false) {
        // A true bool costs one tag byte plus one varint byte.
        size += 1 + 1;
      }
      if (IsOnePass != false) {
        size += 1 + 1;
      }
      if (ShowType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShowType);
      }
      if (TotalOnlineCount != 0) {
        // Varint size of the count: 1 byte for values up to 127, and up to 5 bytes for the largest
        // uint.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalOnlineCount);
      }
      return size;
    }

    public void MergeFrom(CSResSaveGame other) {
      if (other == null) {
        return;
      }
      // Merges the nested message field by field instead of replacing it, creating an empty local
      // instance first so the merge has a target.
      if (other.completePercent_ != null) {
        if (completePercent_ == null) {
          completePercent_ = new global::Deploy.GameCompletePercent();
        }
        CompletePercent.MergeFrom(other.CompletePercent);
      }
      if (other.HasNew != false) {
        HasNew = other.HasNew;
      }
      if (other.IsOnePass != false) {
        IsOnePass = other.IsOnePass;
      }
      if (other.ShowType != 0) {
        ShowType = other.ShowType;
      }
      if (other.TotalOnlineCount != 0) {
        TotalOnlineCount = other.TotalOnlineCount;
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
            IsOnePass = input.ReadBool();
            break;
          }
          case 16: {
            showType_ = (global::PkgRes.ShareShowType) input.ReadEnum();
            break;
          }
          case 24: {
            HasNew = input.ReadBool();
            break;
          }
          case 34: {
            // A repeated tag 34 merges into the existing nested message instead of replacing it,
            // following protobuf's rule for embedded messages.
            if (completePercent_ == null) {
              completePercent_ = new global::Deploy.GameCompletePercent();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(completePercent_);
            break;
          }
          case 40: {
            TotalOnlineCount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
  #endregion
}
