/*
 * Stores one settlement reward entry as a protobuf message of seven unsigned integers and one
 * nested MoneyNew, and converts it to and from the protobuf wire format. WriteTo emits the fields
 * in ascending field number, CalculateSize counts the same bytes, and MergeFrom(CodedInputStream)
 * reads them back; the static Parser runs that read on a fresh instance. Zero and null count as
 * absent: they are not written, not hashed, and MergeFrom(other) never copies them over existing
 * values. The enum after the class names values for Status, but the field itself is a plain uint.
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
  public sealed class CItemGetSettleReward : pb::IMessage<CItemGetSettleReward> {
    /// <summary>
    /// Parser creates each result through this factory, so every parse starts from an instance with
    /// all numbers at zero and RewardMoney null.
    /// </summary>
    private static readonly pb::MessageParser<CItemGetSettleReward> _parser = new pb::MessageParser<CItemGetSettleReward>(() => new CItemGetSettleReward());

    /// <summary>Field number for the "reward_index" field.</summary>
    public const int RewardIndexFieldNumber = 1;
    private uint rewardIndex_;

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    private uint status_;

    /// <summary>Field number for the "reward_money" field.</summary>
    public const int RewardMoneyFieldNumber = 3;
    private global::Deploy.MoneyNew rewardMoney_;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private uint type_;

    /// <summary>Field number for the "condition" field.</summary>
    public const int ConditionFieldNumber = 5;
    private uint condition_;

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 6;
    private uint value_;

    /// <summary>Field number for the "rewardId" field.</summary>
    public const int RewardIdFieldNumber = 7;
    private uint rewardId_;

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 8;
    private uint chapterId_;


    public CItemGetSettleReward() {
    }

    /// <summary>
    /// Copy constructor behind Clone: the seven uint fields are copied by value, while RewardMoney
    /// goes through MoneyNew.Clone instead of being assigned directly, and stays null when other
    /// has none.
    /// </summary>
    public CItemGetSettleReward(CItemGetSettleReward other) : this() {
      rewardIndex_ = other.rewardIndex_;
      status_ = other.status_;
      RewardMoney = other.rewardMoney_ != null ? other.RewardMoney.Clone() : null;
      type_ = other.type_;
      condition_ = other.condition_;
      value_ = other.value_;
      rewardId_ = other.rewardId_;
      chapterId_ = other.chapterId_;
    }

    public static pb::MessageParser<CItemGetSettleReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by position 45 in MsgReflection's descriptor list; ToString's JSON
      // output works from this descriptor.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[45]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CItemGetSettleReward Clone() {
      return new CItemGetSettleReward(this);
    }

    public uint RewardIndex {
      get { return rewardIndex_; }
      set {
        rewardIndex_ = value;
      }
    }

    public uint Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    public global::Deploy.MoneyNew RewardMoney {
      get { return rewardMoney_; }
      set {
        rewardMoney_ = value;
      }
    }

    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public uint Condition {
      get { return condition_; }
      set {
        condition_ = value;
      }
    }

    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    public uint RewardId {
      get { return rewardId_; }
      set {
        rewardId_ = value;
      }
    }

    public uint ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CItemGetSettleReward);
    }

    public bool Equals(CItemGetSettleReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RewardIndex != other.RewardIndex) return false;
      if (Status != other.Status) return false;
      // object.Equals treats two null RewardMoney values as equal and a null against a non-null
      // one as unequal.
      if (!object.Equals(RewardMoney, other.RewardMoney)) return false;
      if (Type != other.Type) return false;
      if (Condition != other.Condition) return false;
      if (Value != other.Value) return false;
      if (RewardId != other.RewardId) return false;
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so messages that Equals calls
    /// equal always get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (RewardIndex != 0) hash ^= RewardIndex.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (rewardMoney_ != null) hash ^= RewardMoney.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Condition != 0) hash ^= Condition.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (RewardId != 0) hash ^= RewardId.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each non-zero field is written as a one-byte tag and then its value. The tag is the field
    /// number times 8 plus the wire type: RewardIndex is field 1, varint type 0, giving 8, and
    /// RewardMoney is field 3, length-delimited type 2, giving 26. If every field is zero, nothing
    /// is written.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RewardIndex != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RewardIndex);
      }
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Status);
      }
      if (rewardMoney_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RewardMoney);
      }
      if (Type != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Type);
      }
      if (Condition != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Condition);
      }
      if (Value != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Value);
      }
      if (RewardId != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(RewardId);
      }
      if (ChapterId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(ChapterId);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits, because ComputeMessageSize uses this to write
    /// the length prefix when the message is nested; change both together. A RewardIndex of 300
    /// takes two varint bytes, so 3 with its tag.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RewardIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardIndex);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Status);
      }
      if (rewardMoney_ != null) {
        // An empty but non-null RewardMoney still costs 2 bytes: the tag and a one-byte zero
        // length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardMoney);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (Condition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Condition);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      if (RewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardId);
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChapterId);
      }
      return size;
    }

    /// <summary>
    /// Overlays other on this message: each non-zero scalar in other replaces the current value,
    /// and zero leaves it alone, so a merge can never reset a field to 0. A null other changes
    /// nothing.
    /// </summary>
    public void MergeFrom(CItemGetSettleReward other) {
      if (other == null) {
        return;
      }
      if (other.RewardIndex != 0) {
        RewardIndex = other.RewardIndex;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      // RewardMoney is merged field by field into this message's own instance, which is created
      // empty first if needed.
      if (other.rewardMoney_ != null) {
        if (rewardMoney_ == null) {
          rewardMoney_ = new global::Deploy.MoneyNew();
        }
        RewardMoney.MergeFrom(other.RewardMoney);
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Condition != 0) {
        Condition = other.Condition;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.RewardId != 0) {
        RewardId = other.RewardId;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of input. A field repeated in the stream keeps its
    /// last value. Unknown tags are skipped and not stored, so rewriting the message drops them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RewardIndex = input.ReadUInt32();
            break;
          }
          case 16: {
            Status = input.ReadUInt32();
            break;
          }
          // A second reward_money record is read into the existing instance and merges into it
          // instead of replacing it.
          case 26: {
            if (rewardMoney_ == null) {
              rewardMoney_ = new global::Deploy.MoneyNew();
            }
            input.ReadMessage(rewardMoney_);
            break;
          }
          case 32: {
            Type = input.ReadUInt32();
            break;
          }
          case 40: {
            Condition = input.ReadUInt32();
            break;
          }
          case 48: {
            Value = input.ReadUInt32();
            break;
          }
          case 56: {
            RewardId = input.ReadUInt32();
            break;
          }
          case 64: {
            ChapterId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>Values of CItemGetSettleReward.Status, numbered as SettleStatus.</summary>
  public enum CItemGetSettleReward_Status {
    /// <summary>
    /// Status is a uint, so numbers other than these three can still be stored and sent; nothing
    /// here checks the range.
    /// </summary>
    ECanNotReceive = 0,
    ERecevieAble = 1,
    ERecevied = 2,
  }

  #endregion

}

#endregion Designer generated code
