/*
 * Wraps a single int32 field, Reserver1, as protobuf field 1, with parsing, serialization,
 * merging, cloning and field-wise equality. Zero is the default and behaves as absent: it is not
 * written, not counted in the size, not mixed into the hash and not copied by MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Deploy {

  /// <summary>CSReqGetCharpterInfo</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqGetCharpterInfo : pb::IMessage<CSReqGetCharpterInfo>
      , global::System.IEquatable<CSReqGetCharpterInfo>, pb::IDeepCloneable<CSReqGetCharpterInfo>
  {
    private static readonly pb::MessageParser<CSReqGetCharpterInfo> _parser = new pb::MessageParser<CSReqGetCharpterInfo>(() => new CSReqGetCharpterInfo());
    public static pb::MessageParser<CSReqGetCharpterInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[52]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqGetCharpterInfo() {
    }

    public CSReqGetCharpterInfo(CSReqGetCharpterInfo other) : this() {
      reserver1_ = other.reserver1_;
    }

    public CSReqGetCharpterInfo Clone() {
      return new CSReqGetCharpterInfo(this);
    }

    /// <summary>Field number for the "reserver1" field.</summary>
    public const int Reserver1FieldNumber = 1;
    private int reserver1_;
    public int Reserver1 {
      get { return reserver1_; }
      set {
        reserver1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqGetCharpterInfo);
    }

    public bool Equals(CSReqGetCharpterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Reserver1 != other.Reserver1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Leaving 0 out keeps a default instance's hash at 1.
      if (Reserver1 != 0) hash ^= Reserver1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Reserver1 != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), from (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Reserver1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Reserver1 != 0) {
        // Example: 5 takes 1 + 1 = 2 bytes; a negative value is sign-extended to a 10-byte varint,
        // so -1 takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reserver1);
      }
      return size;
    }

    public void MergeFrom(CSReqGetCharpterInfo other) {
      if (other == null) {
        return;
      }
      // Because 0 counts as unset, merging a message whose Reserver1 is 0 leaves the current value
      // unchanged; a merge cannot reset it to 0.
      if (other.Reserver1 != 0) {
        Reserver1 = other.Reserver1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any other tag, including field 1 sent with a non-varint wire type, goes to
          // SkipLastField and is ignored.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 repeats in the stream, the last value read wins.
            Reserver1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
