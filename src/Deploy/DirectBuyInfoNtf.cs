/*
 * Carries a list of DirectBuyGoodsInfo messages as repeated field 1 and reads and writes that list
 * in protobuf binary form. All encoding of the list goes through one shared codec, so WriteTo,
 * CalculateSize and the stream MergeFrom agree on tag 10 and on how each element is framed. The
 * list reference is read-only but its contents can change, so callers fill it through BuyInfoList.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DirectBuyInfoNtf : pb::IMessage<DirectBuyInfoNtf> {
    private static readonly pb::MessageParser<DirectBuyInfoNtf> _parser = new pb::MessageParser<DirectBuyInfoNtf>(() => new DirectBuyInfoNtf());
    public static pb::MessageParser<DirectBuyInfoNtf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[150]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DirectBuyInfoNtf Clone() {
      return new DirectBuyInfoNtf(this);
    }

    public const int BuyInfoListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, (1 &lt;&lt; 3) | 2; each element is written as its own
    /// length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.DirectBuyGoodsInfo> _repeated_buyInfoList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.DirectBuyGoodsInfo.Parser);
    private readonly pbc::RepeatedField<global::Deploy.DirectBuyGoodsInfo> buyInfoList_ = new pbc::RepeatedField<global::Deploy.DirectBuyGoodsInfo>();

    public DirectBuyInfoNtf() {
    }

    public DirectBuyInfoNtf(DirectBuyInfoNtf other) : this() {
      // Cloning the RepeatedField gives the copy its own list, so adding to one message's list
      // leaves the other's unchanged.
      buyInfoList_ = other.buyInfoList_.Clone();
    }


    public pbc::RepeatedField<global::Deploy.DirectBuyGoodsInfo> BuyInfoList {
      get { return buyInfoList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DirectBuyInfoNtf);
    }

    public bool Equals(DirectBuyInfoNtf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements pairwise in order, so the same goods in a
      // different order are not equal.
      if(!buyInfoList_.Equals(other.buyInfoList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= buyInfoList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per element; an empty list writes nothing, and CalculateSize then
      // returns 0.
      buyInfoList_.WriteTo(output, _repeated_buyInfoList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += buyInfoList_.CalculateSize(_repeated_buyInfoList_codec);
      return size;
    }

    public void MergeFrom(DirectBuyInfoNtf other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones instead of replacing them; merging the same
      // message twice adds its entries twice.
      buyInfoList_.Add(other.buyInfoList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry adds to the end of the list, so entries spread through the stream
            // are collected in the order they arrive.
            buyInfoList_.AddEntriesFrom(input, _repeated_buyInfoList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
