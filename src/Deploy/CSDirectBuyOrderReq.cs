/*
 * Holds the six fields of a direct-buy order request and converts them to and from the protobuf
 * binary wire format. WriteTo and CalculateSize skip the same fields: any field holding its
 * default (0 or an empty string). A default field therefore costs no bytes, and a reader sees it
 * as unset. MergeFrom(CodedInputStream) reads tags until ReadTag returns 0 at the end of input and
 * overwrites each scalar it meets, so a field repeated in the stream keeps its last value. Parser
 * builds a fresh instance for each parse, and Clone copies all six fields into a new one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSDirectBuyOrderReq : pb::IMessage<CSDirectBuyOrderReq> {
    /// <summary>
    /// One shared parser for all parses; its factory lambda gives each parse a new empty message to
    /// merge into.
    /// </summary>
    private static readonly pb::MessageParser<CSDirectBuyOrderReq> _parser = new pb::MessageParser<CSDirectBuyOrderReq>(() => new CSDirectBuyOrderReq());
    public static pb::MessageParser<CSDirectBuyOrderReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the MessageTypes list of MsgReflection,
      // so this index ties the class to one entry there.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[152]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSDirectBuyOrderReq Clone() {
      return new CSDirectBuyOrderReq(this);
    }

    public const int ConfIdFieldNumber = 1;
    private int confId_;

    public const int RewardPoolIdFieldNumber = 2;
    private int rewardPoolId_;

    public const int BuySrcFieldNumber = 3;
    /// <summary>
    /// Enum field defaulting to 0; the read path casts the raw integer, so a value with no declared
    /// member of DirectBuySource can still be stored here.
    /// </summary>
    private global::Deploy.DirectBuySource buySrc_ = 0;

    public const int TicketFieldNumber = 4;
    private string ticket_ = "";

    public const int OpenkeyFieldNumber = 5;
    private string openkey_ = "";

    public const int IsVipFieldNumber = 6;
    private int isVip_;

    public CSDirectBuyOrderReq() {
    }

    /// <summary>
    /// Copy constructor behind Clone; every field is a value type or an immutable string, so a
    /// field-by-field copy gives an independent message.
    /// </summary>
    public CSDirectBuyOrderReq(CSDirectBuyOrderReq other) : this() {
      confId_ = other.confId_;
      rewardPoolId_ = other.rewardPoolId_;
      buySrc_ = other.buySrc_;
      ticket_ = other.ticket_;
      openkey_ = other.openkey_;
      isVip_ = other.isVip_;
    }


    public int ConfId {
      get { return confId_; }
      set {
        confId_ = value;
      }
    }

    public int RewardPoolId {
      get { return rewardPoolId_; }
      set {
        rewardPoolId_ = value;
      }
    }

    public global::Deploy.DirectBuySource BuySrc {
      get { return buySrc_; }
      set {
        buySrc_ = value;
      }
    }

    public string Ticket {
      get { return ticket_; }
      set {
        // CheckNotNull throws on null, which keeps Ticket non-null; Equals, GetHashCode, WriteTo
        // and CalculateSize all read Ticket.Length and depend on that.
        ticket_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Openkey {
      get { return openkey_; }
      set {
        // Same non-null rule as Ticket, for the same Length checks on Openkey.
        openkey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int IsVip {
      get { return isVip_; }
      set {
        isVip_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSDirectBuyOrderReq);
    }

    /// <summary>
    /// Compares all six fields by value, and strings by content; a null argument gives false before
    /// any field is read.
    /// </summary>
    public bool Equals(CSDirectBuyOrderReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfId != other.ConfId) return false;
      if (RewardPoolId != other.RewardPoolId) return false;
      if (BuySrc != other.BuySrc) return false;
      if (Ticket != other.Ticket) return false;
      if (Openkey != other.Openkey) return false;
      if (IsVip != other.IsVip) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field; equal messages have the same
    /// non-default fields, so they get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ConfId != 0) hash ^= ConfId.GetHashCode();
      if (RewardPoolId != 0) hash ^= RewardPoolId.GetHashCode();
      if (BuySrc != 0) hash ^= BuySrc.GetHashCode();
      if (Ticket.Length != 0) hash ^= Ticket.GetHashCode();
      if (Openkey.Length != 0) hash ^= Openkey.GetHashCode();
      if (IsVip != 0) hash ^= IsVip.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfId != 0) {
        // The tag is the field number shifted left by 3, ORed with wire type 0 (varint): field 1
        // gives 8, field 3 gives 24, and field 6 gives 48.
        output.WriteRawTag(8);
        output.WriteInt32(ConfId);
      }
      if (RewardPoolId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RewardPoolId);
      }
      if (BuySrc != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) BuySrc);
      }
      if (Ticket.Length != 0) {
        // Strings use wire type 2 (length-delimited): field 4 gives (4 << 3) | 2 = 34, and field 5
        // gives 42.
        output.WriteRawTag(34);
        output.WriteString(Ticket);
      }
      if (Openkey.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Openkey);
      }
      if (IsVip != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsVip);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ConfId != 0) {
        // The 1 is the one-byte tag. ConfId = 5 takes 1 + 1 = 2 bytes, while a negative int32 is
        // written as a 10-byte varint, so ConfId = -1 takes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfId);
      }
      if (RewardPoolId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardPoolId);
      }
      if (BuySrc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuySrc);
      }
      if (Ticket.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ticket);
      }
      if (Openkey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Openkey);
      }
      if (IsVip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsVip);
      }
      return size;
    }

    public void MergeFrom(CSDirectBuyOrderReq other) {
      if (other == null) {
        return;
      }
      // Only non-default fields of other are copied, so a 0 or an empty string in other never
      // clears a value already set here.
      if (other.ConfId != 0) {
        ConfId = other.ConfId;
      }
      if (other.RewardPoolId != 0) {
        RewardPoolId = other.RewardPoolId;
      }
      if (other.BuySrc != 0) {
        BuySrc = other.BuySrc;
      }
      if (other.Ticket.Length != 0) {
        Ticket = other.Ticket;
      }
      if (other.Openkey.Length != 0) {
        Openkey = other.Openkey;
      }
      if (other.IsVip != 0) {
        IsVip = other.IsVip;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped rather than rejected, so a stream carrying extra fields still
          // parses, but those fields are dropped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ConfId = input.ReadInt32();
            break;
          }
          case 16: {
            RewardPoolId = input.ReadInt32();
            break;
          }
          case 24: {
            // Writes the backing field directly, casting from the raw integer, so an enum number
            // with no declared member is kept as it is.
            buySrc_ = (global::Deploy.DirectBuySource) input.ReadEnum();
            break;
          }
          case 34: {
            Ticket = input.ReadString();
            break;
          }
          case 42: {
            Openkey = input.ReadString();
            break;
          }
          case 48: {
            IsVip = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
