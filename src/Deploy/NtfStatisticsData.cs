/*
 * Defines NtfStatisticsData, six int32 counters (Flower and Egg variants of Day, Total and Week
 * counts) stored as varint fields 1 to 6. Every member treats each counter alike: zero means
 * unset, so zeros are left off the wire, kept out of the hash and ignored by MergeFrom(other).
 * WriteTo and CalculateSize walk the same six fields in field-number order. Parsing keeps the last
 * value seen per field and skips any unknown tag, so an empty input yields all zeros.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  /// 攻陷属性 - 统计字段
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfStatisticsData : pb::IMessage<NtfStatisticsData> {
    private static readonly pb::MessageParser<NtfStatisticsData> _parser = new pb::MessageParser<NtfStatisticsData>(() => new NtfStatisticsData());
    public static pb::MessageParser<NtfStatisticsData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 121, just after NtfAttrData's 120, in MsgReflection's message list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[121]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfStatisticsData() {
    }

    /// <summary>
    /// Copies all six ints, so nothing is shared with the source.
    /// </summary>
    public NtfStatisticsData(NtfStatisticsData other) : this() {
      flowerDayCount_ = other.flowerDayCount_;
      eggDayCount_ = other.eggDayCount_;
      flowerTotalCount_ = other.flowerTotalCount_;
      eggTotalCount_ = other.eggTotalCount_;
      flowerWeekCount_ = other.flowerWeekCount_;
      eggWeekCount_ = other.eggWeekCount_;
    }

    public NtfStatisticsData Clone() {
      return new NtfStatisticsData(this);
    }

    /// <summary>Field number for the "FlowerDayCount" field.</summary>
    public const int FlowerDayCountFieldNumber = 1;
    /// <summary>
    /// Field numbers alternate Flower and Egg: day counts are 1 and 2, total counts 3 and 4, week
    /// counts 5 and 6; renumbering would break decoding of bytes written with the old numbers.
    /// </summary>
    private int flowerDayCount_;
    public int FlowerDayCount {
      get { return flowerDayCount_; }
      set {
        flowerDayCount_ = value;
      }
    }

    /// <summary>Field number for the "EggDayCount" field.</summary>
    public const int EggDayCountFieldNumber = 2;
    private int eggDayCount_;
    public int EggDayCount {
      get { return eggDayCount_; }
      set {
        eggDayCount_ = value;
      }
    }

    /// <summary>Field number for the "FlowerTotalCount" field.</summary>
    public const int FlowerTotalCountFieldNumber = 3;
    private int flowerTotalCount_;
    public int FlowerTotalCount {
      get { return flowerTotalCount_; }
      set {
        flowerTotalCount_ = value;
      }
    }

    /// <summary>Field number for the "EggTotalCount" field.</summary>
    public const int EggTotalCountFieldNumber = 4;
    private int eggTotalCount_;
    public int EggTotalCount {
      get { return eggTotalCount_; }
      set {
        eggTotalCount_ = value;
      }
    }

    /// <summary>Field number for the "FlowerWeekCount" field.</summary>
    public const int FlowerWeekCountFieldNumber = 5;
    private int flowerWeekCount_;
    public int FlowerWeekCount {
      get { return flowerWeekCount_; }
      set {
        flowerWeekCount_ = value;
      }
    }

    /// <summary>Field number for the "EggWeekCount" field.</summary>
    public const int EggWeekCountFieldNumber = 6;
    private int eggWeekCount_;
    public int EggWeekCount {
      get { return eggWeekCount_; }
      set {
        eggWeekCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfStatisticsData);
    }

    public bool Equals(NtfStatisticsData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FlowerDayCount != other.FlowerDayCount) return false;
      if (EggDayCount != other.EggDayCount) return false;
      if (FlowerTotalCount != other.FlowerTotalCount) return false;
      if (EggTotalCount != other.EggTotalCount) return false;
      if (FlowerWeekCount != other.FlowerWeekCount) return false;
      if (EggWeekCount != other.EggWeekCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XOR of the nonzero counters on top of 1; equal values in two fields cancel, e.g.
      // FlowerDayCount 4 and EggDayCount 4 give 1^4^4 = 1, the same hash as an all-zero instance.
      if (FlowerDayCount != 0) hash ^= FlowerDayCount.GetHashCode();
      if (EggDayCount != 0) hash ^= EggDayCount.GetHashCode();
      if (FlowerTotalCount != 0) hash ^= FlowerTotalCount.GetHashCode();
      if (EggTotalCount != 0) hash ^= EggTotalCount.GetHashCode();
      if (FlowerWeekCount != 0) hash ^= FlowerWeekCount.GetHashCode();
      if (EggWeekCount != 0) hash ^= EggWeekCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FlowerDayCount != 0) {
        // Each tag is the field number times 8 plus wire type 0: 8, 16, 24, 32, 40 and 48 for
        // fields 1 to 6.
        output.WriteRawTag(8);
        output.WriteInt32(FlowerDayCount);
      }
      if (EggDayCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EggDayCount);
      }
      if (FlowerTotalCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FlowerTotalCount);
      }
      if (EggTotalCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EggTotalCount);
      }
      if (FlowerWeekCount != 0) {
        // Week counts go out after total counts because their field numbers are 5 and 6.
        output.WriteRawTag(40);
        output.WriteInt32(FlowerWeekCount);
      }
      if (EggWeekCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EggWeekCount);
      }
    }

    public int CalculateSize() {
      // Sums one tag byte plus the varint length for each nonzero counter: values 1 to 127 cost 2
      // bytes, 128 to 16383 cost 3, and negatives cost 11; all six at 50 total 12 bytes.
      int size = 0;
      if (FlowerDayCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerDayCount);
      }
      if (EggDayCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EggDayCount);
      }
      if (FlowerTotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerTotalCount);
      }
      if (EggTotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EggTotalCount);
      }
      if (FlowerWeekCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerWeekCount);
      }
      if (EggWeekCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EggWeekCount);
      }
      return size;
    }

    public void MergeFrom(NtfStatisticsData other) {
      if (other == null) {
        return;
      }
      // Only nonzero counters from other overwrite, and they replace rather than add, so merging
      // day counts of 3 and then 4 yields 4, not 7.
      if (other.FlowerDayCount != 0) {
        FlowerDayCount = other.FlowerDayCount;
      }
      if (other.EggDayCount != 0) {
        EggDayCount = other.EggDayCount;
      }
      if (other.FlowerTotalCount != 0) {
        FlowerTotalCount = other.FlowerTotalCount;
      }
      if (other.EggTotalCount != 0) {
        EggTotalCount = other.EggTotalCount;
      }
      if (other.FlowerWeekCount != 0) {
        FlowerWeekCount = other.FlowerWeekCount;
      }
      if (other.EggWeekCount != 0) {
        EggWeekCount = other.EggWeekCount;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input. A repeated tag overwrites the earlier value, and any
      // other tag, including a counter sent with a different wire type, goes to SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FlowerDayCount = input.ReadInt32();
            break;
          }
          case 16: {
            EggDayCount = input.ReadInt32();
            break;
          }
          case 24: {
            FlowerTotalCount = input.ReadInt32();
            break;
          }
          case 32: {
            EggTotalCount = input.ReadInt32();
            break;
          }
          case 40: {
            FlowerWeekCount = input.ReadInt32();
            break;
          }
          case 48: {
            EggWeekCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
