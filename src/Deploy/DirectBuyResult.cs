/*
 * Describes one direct-buy result with three int32 fields, ShopId, MailShip and Source, and
 * handles their protobuf binary encoding. A field is written only when it is non-zero, and
 * CalculateSize counts exactly those same fields, so a message with all three at 0 encodes to zero
 * bytes. Reading overwrites each field as its tag appears, while MergeFrom from another message
 * copies only that message's non-zero fields. NtfDirectBuyResultInfo holds these messages in a
 * list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DirectBuyResult : pb::IMessage<DirectBuyResult> {
    private static readonly pb::MessageParser<DirectBuyResult> _parser = new pb::MessageParser<DirectBuyResult>(() => new DirectBuyResult());
    public static pb::MessageParser<DirectBuyResult> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[148]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DirectBuyResult Clone() {
      return new DirectBuyResult(this);
    }

    public const int ShopIdFieldNumber = 1;
    private int shopId_;

    public const int MailShipFieldNumber = 2;
    /// <summary>
    /// Stored and sent as a plain int; ENtfDirectBuyOrderMailShip in Types names the value 0, yet
    /// the setter accepts any integer.
    /// </summary>
    private int mailShip_;

    public const int SourceFieldNumber = 3;
    private int source_;

    public DirectBuyResult() {
    }

    /// <summary>
    /// Copy constructor used by Clone; with only int fields, the copy shares nothing with its
    /// source.
    /// </summary>
    public DirectBuyResult(DirectBuyResult other) : this() {
      shopId_ = other.shopId_;
      mailShip_ = other.mailShip_;
      source_ = other.source_;
    }


    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    public int MailShip {
      get { return mailShip_; }
      set {
        mailShip_ = value;
      }
    }

    public int Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DirectBuyResult);
    }

    public bool Equals(DirectBuyResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (MailShip != other.MailShip) return false;
      if (Source != other.Source) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out, so a message with every field at 0 hashes to 1, as does any
      // message it equals.
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (MailShip != 0) hash ^= MailShip.GetHashCode();
      if (Source != 0) hash ^= Source.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopId != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0, each field number
        // shifted left by 3.
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (MailShip != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MailShip);
      }
      if (Source != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Source);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        // One tag byte plus the varint length: ShopId = 300 needs two bytes of value, for 3 bytes
        // in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (MailShip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailShip);
      }
      if (Source != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Source);
      }
      return size;
    }

    public void MergeFrom(DirectBuyResult other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        // Copies only non-zero fields, so merging a message whose MailShip is 0 leaves this
        // MailShip unchanged.
        ShopId = other.ShopId;
      }
      if (other.MailShip != 0) {
        MailShip = other.MailShip;
      }
      if (other.Source != 0) {
        Source = other.Source;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so encoding this message again leaves them
            // out.
            input.SkipLastField();
            break;
          case 8: {
            ShopId = input.ReadInt32();
            break;
          }
          case 16: {
            MailShip = input.ReadInt32();
            break;
          }
          case 24: {
            Source = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Groups the enum that names MailShip values; the fields above store plain ints and never
    /// convert to it.
    /// </summary>
    public static class Types {
      /// <summary>Values of MailShip; 0, the unset default, is a purchase not shipped by mail.</summary>
      public enum ENtfDirectBuyOrderMailShip {
        NOTFROMMAIL = 0,
      }
    }

  }

}

#endregion Designer generated code
