/*
 * Defines NtfAttrData, a message of two int32 counters, FlowerCount and EggCount, stored as varint
 * fields 1 and 2. A counter of zero is treated as unset: it is left off the wire, kept out of the
 * hash and ignored by MergeFrom(other). As a result, a zero sent by a peer cannot be told apart
 * from an absent field. Parsing overwrites each counter with the last value read and skips any
 * other tag.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  /// 攻陷属性 - 属性变化
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfAttrData : pb::IMessage<NtfAttrData> {
    private static readonly pb::MessageParser<NtfAttrData> _parser = new pb::MessageParser<NtfAttrData>(() => new NtfAttrData());
    public static pb::MessageParser<NtfAttrData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 120 must match this message's place in MsgReflection's message types.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[120]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfAttrData() {
    }

    /// <summary>
    /// Both fields are ints, so the copy is fully independent of the source.
    /// </summary>
    public NtfAttrData(NtfAttrData other) : this() {
      flowerCount_ = other.flowerCount_;
      eggCount_ = other.eggCount_;
    }

    public NtfAttrData Clone() {
      return new NtfAttrData(this);
    }

    /// <summary>Field number for the "FlowerCount" field.</summary>
    public const int FlowerCountFieldNumber = 1;
    private int flowerCount_;
    public int FlowerCount {
      get { return flowerCount_; }
      set {
        flowerCount_ = value;
      }
    }

    /// <summary>Field number for the "EggCount" field.</summary>
    public const int EggCountFieldNumber = 2;
    private int eggCount_;
    public int EggCount {
      get { return eggCount_; }
      set {
        eggCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfAttrData);
    }

    public bool Equals(NtfAttrData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FlowerCount != other.FlowerCount) return false;
      if (EggCount != other.EggCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Example: FlowerCount 3 and EggCount 5 give 1^3=2, then 2^5=7; FlowerCount 5 and EggCount 3
      // also give 7.
      if (FlowerCount != 0) hash ^= FlowerCount.GetHashCode();
      if (EggCount != 0) hash ^= EggCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FlowerCount != 0) {
        // Tag 8 is field 1 with the varint wire type; the 16 below is field 2.
        output.WriteRawTag(8);
        output.WriteInt32(FlowerCount);
      }
      if (EggCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EggCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FlowerCount != 0) {
        // One tag byte plus the varint: FlowerCount 100 takes 1 + 1 = 2 bytes, 200 takes 1 + 2 =
        // 3, and any negative count takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerCount);
      }
      if (EggCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EggCount);
      }
      return size;
    }

    public void MergeFrom(NtfAttrData other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves this counter as it is, so MergeFrom(other) cannot reset a count to
      // zero; only a direct assignment to the property does that.
      if (other.FlowerCount != 0) {
        FlowerCount = other.FlowerCount;
      }
      if (other.EggCount != 0) {
        EggCount = other.EggCount;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A counter sent under a different wire type arrives with another tag and goes to
      // SkipLastField, so it is dropped rather than read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FlowerCount = input.ReadInt32();
            break;
          }
          case 16: {
            EggCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
