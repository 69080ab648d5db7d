/*
 * Wraps a RankTime value and an ordered list of RankInfo entries as a protocol buffers message,
 * using the same write, size, merge and parse paths as MailDetail, which embeds it as field 11.
 * The list is created with the object and offered only through a getter, so it is never null and
 * callers change it in place. Merging and parsing append to the list instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonProto {

  /// <summary>排名变化</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RankBalanceInfo : pb::IMessage<RankBalanceInfo> {
    private static readonly pb::MessageParser<RankBalanceInfo> _parser = new pb::MessageParser<RankBalanceInfo>(() => new RankBalanceInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankBalanceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position among the message types in CommonReflection's file
      // descriptor and must follow that order.
      get { return global::CommonProto.CommonReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankBalanceInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankBalanceInfo(RankBalanceInfo other) : this() {
      rankTime_ = other.rankTime_;
      // RepeatedField.Clone also clones each RankInfo element, so the copy's list and its entries
      // can change without touching the source.
      rankInfo_ = other.rankInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankBalanceInfo Clone() {
      return new RankBalanceInfo(this);
    }

    /// <summary>Field number for the "rankTime" field.</summary>
    public const int RankTimeFieldNumber = 1;
    private int rankTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankTime {
      get { return rankTime_; }
      set {
        rankTime_ = value;
      }
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 (2 × 8 + 2) with the length-delimited wire type; the codec writes it
    /// before each RankInfo, so every entry is its own record on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::CommonProto.RankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(18, global::CommonProto.RankInfo.Parser);
    private readonly pbc::RepeatedField<global::CommonProto.RankInfo> rankInfo_ = new pbc::RepeatedField<global::CommonProto.RankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CommonProto.RankInfo> RankInfo {
      get { return rankInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankBalanceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankBalanceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankTime != other.RankTime) return false;
      // List equality goes element by element in order, so the same entries in a different order
      // compare unequal.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankTime != 0) hash ^= RankTime.GetHashCode();
      // The list's hash is always mixed in, even when it is empty, because the list itself is
      // never null.
      hash ^= rankInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RankTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankTime);
      }
      // An empty list writes nothing; otherwise each entry follows RankTime as its own tag, length
      // and body.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankTime);
      }
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankBalanceInfo other) {
      if (other == null) {
        return;
      }
      if (other.RankTime != 0) {
        RankTime = other.RankTime;
      }
      // Appends the source's entries rather than replacing them, so merging the same source twice
      // doubles the list.
      rankInfo_.Add(other.rankInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankTime = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one entry, so entries spread through the stream are
            // gathered in the order they arrive.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
