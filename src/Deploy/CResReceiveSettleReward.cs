/*
 * Holds two optional MoneyNew sub-messages, CurMoney and AddMoney, and moves them to and from the
 * protobuf binary wire format. An instance comes from Parser or a constructor. It is filled
 * through the setters or one of the two MergeFrom overloads, then sent with CalculateSize and
 * WriteTo, which must agree byte for byte. A null field means absent: it is skipped on write, left
 * out of the hash, and created on demand when a merge or parse first meets it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Deploy {

  /// <summary>CResReceiveSettleReward</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CResReceiveSettleReward : pb::IMessage<CResReceiveSettleReward>
      , global::System.IEquatable<CResReceiveSettleReward>, pb::IDeepCloneable<CResReceiveSettleReward>
  {
    /// <summary>
    /// Shared parser whose factory hands out a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CResReceiveSettleReward> _parser = new pb::MessageParser<CResReceiveSettleReward>(() => new CResReceiveSettleReward());
    public static pb::MessageParser<CResReceiveSettleReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type's descriptor by its position in the MsgReflection message list, so the
      // index must point at the matching entry.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[50]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CResReceiveSettleReward() {
    }

    public CResReceiveSettleReward(CResReceiveSettleReward other) : this() {
      // Null stays null rather than becoming an empty MoneyNew, so the copy keeps the same field
      // presence as the source.
      CurMoney = other.curMoney_ != null ? other.CurMoney.Clone() : null;
      AddMoney = other.addMoney_ != null ? other.AddMoney.Clone() : null;
    }

    public CResReceiveSettleReward Clone() {
      return new CResReceiveSettleReward(this);
    }

    /// <summary>Field number for the "curMoney" field.</summary>
    public const int CurMoneyFieldNumber = 1;
    private global::Deploy.MoneyNew curMoney_;
    public global::Deploy.MoneyNew CurMoney {
      get { return curMoney_; }
      set {
        curMoney_ = value;
      }
    }

    /// <summary>Field number for the "addMoney" field.</summary>
    public const int AddMoneyFieldNumber = 2;
    private global::Deploy.MoneyNew addMoney_;
    public global::Deploy.MoneyNew AddMoney {
      get { return addMoney_; }
      set {
        addMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CResReceiveSettleReward);
    }

    public bool Equals(CResReceiveSettleReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(CurMoney, other.CurMoney)) return false;
      if (!object.Equals(AddMoney, other.AddMoney)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (curMoney_ != null) hash ^= CurMoney.GetHashCode();
      if (addMoney_ != null) hash ^= AddMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (curMoney_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), from (1 << 3) | 2; tag 18 below
        // is (2 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(CurMoney);
      }
      if (addMoney_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AddMoney);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (curMoney_ != null) {
        // One tag byte plus the sub-message's length prefix and body; this must mirror WriteTo,
        // because an outer length computed from it would otherwise misframe the stream.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurMoney);
      }
      if (addMoney_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddMoney);
      }
      return size;
    }

    public void MergeFrom(CResReceiveSettleReward other) {
      if (other == null) {
        return;
      }
      if (other.curMoney_ != null) {
        // Merging into an absent field first creates an empty MoneyNew, so values from other are
        // merged in field by field rather than its instance being shared.
        if (curMoney_ == null) {
          curMoney_ = new global::Deploy.MoneyNew();
        }
        CurMoney.MergeFrom(other.CurMoney);
      }
      if (other.addMoney_ != null) {
        if (addMoney_ == null) {
          addMoney_ = new global::Deploy.MoneyNew();
        }
        AddMoney.MergeFrom(other.AddMoney);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; tags not listed are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (curMoney_ == null) {
              curMoney_ = new global::Deploy.MoneyNew();
            }
            // A repeated occurrence of field 1 merges into the existing instance instead of
            // replacing it.
            input.ReadMessage(curMoney_);
            break;
          }
          case 18: {
            if (addMoney_ == null) {
              addMoney_ = new global::Deploy.MoneyNew();
            }
            input.ReadMessage(addMoney_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
