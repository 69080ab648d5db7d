/*
 * Wire message with one int32 field, Reserver1 (field number 1), that serializes, parses, merges,
 * clones and compares itself through the Google.Protobuf IMessage contract. Zero counts as unset:
 * WriteTo and CalculateSize both leave it out, and MergeFrom(other) copies only non-zero values,
 * so these methods must keep the same zero test to agree with each other. Parsing goes through the
 * static Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class CSReqGetCurrency : pb::IMessage<CSReqGetCurrency> {
      public const int Reserver1FieldNumber = 1;
      private int reserver1_;

      public CSReqGetCurrency() {
      }

      public CSReqGetCurrency(CSReqGetCurrency other) : this() {
        reserver1_ = other.reserver1_;
      }

      public static pb::MessageParser<CSReqGetCurrency> Parser { get { return _parser; } }
      private static readonly pb::MessageParser<CSReqGetCurrency> _parser = new pb::MessageParser<CSReqGetCurrency>(() => new CSReqGetCurrency());

      public static pbr::MessageDescriptor Descriptor {
        // The index must match this message's position in MsgReflection's descriptor list, which
        // reflection and ToString's JSON output use.
        get { return MsgReflection.Descriptor.MessageTypes[65]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public CSReqGetCurrency Clone() {
        return new CSReqGetCurrency(this);
      }

      public int Reserver1 {
        get { return reserver1_; }
        set {
          reserver1_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as CSReqGetCurrency);
      }

      public bool Equals(CSReqGetCurrency other) {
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
        if (Reserver1 != 0) hash ^= Reserver1.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        if (Reserver1 != 0) {
          // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint).
          output.WriteRawTag(8);
          output.WriteInt32(Reserver1);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (Reserver1 != 0) {
          // One tag byte plus the varint length; for example 300 takes 2 bytes, giving 3, while
          // any negative value takes 10 bytes.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reserver1);
        }
        return size;
      }

      public void MergeFrom(CSReqGetCurrency other) {
        if (other == null) {
          return;
        }
        if (other.Reserver1 != 0) {
          Reserver1 = other.Reserver1;
        }
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at end of input, which ends the loop; if a tag for field 1 appears
        // more than once, the last value read wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Tags this type does not recognize are skipped instead of failing the parse.
              input.SkipLastField();
              break;
            case 8: {
              Reserver1 = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

}
