/*
 * Carries a list of TxVideoGoodsInfo messages as repeated field 1 and converts it to and from
 * protobuf binary form. A single static codec handles the tag and the length prefix of each
 * element, and the write, size and read paths share it, so their framing stays the same.
 * GoodsInfoList returns the live list, so callers add goods to it directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfTxVideoVipShopInfo : pb::IMessage<NtfTxVideoVipShopInfo> {
    private static readonly pb::MessageParser<NtfTxVideoVipShopInfo> _parser = new pb::MessageParser<NtfTxVideoVipShopInfo>(() => new NtfTxVideoVipShopInfo());
    public static pb::MessageParser<NtfTxVideoVipShopInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[147]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfTxVideoVipShopInfo Clone() {
      return new NtfTxVideoVipShopInfo(this);
    }

    public const int GoodsInfoListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 with length-delimited wire type; each element is
    /// parsed by TxVideoGoodsInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.TxVideoGoodsInfo> _repeated_goodsInfoList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.TxVideoGoodsInfo.Parser);
    private readonly pbc::RepeatedField<global::Deploy.TxVideoGoodsInfo> goodsInfoList_ = new pbc::RepeatedField<global::Deploy.TxVideoGoodsInfo>();

    public NtfTxVideoVipShopInfo() {
    }

    public NtfTxVideoVipShopInfo(NtfTxVideoVipShopInfo other) : this() {
      // The copy gets its own list through RepeatedField.Clone instead of sharing this one.
      goodsInfoList_ = other.goodsInfoList_.Clone();
    }


    public pbc::RepeatedField<global::Deploy.TxVideoGoodsInfo> GoodsInfoList {
      get { return goodsInfoList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfTxVideoVipShopInfo);
    }

    public bool Equals(NtfTxVideoVipShopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters in this comparison: two lists holding the same goods in swapped positions
      // are not equal.
      if(!goodsInfoList_.Equals(other.goodsInfoList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= goodsInfoList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list, and one tag-10 entry for each element in list order.
      goodsInfoList_.WriteTo(output, _repeated_goodsInfoList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += goodsInfoList_.CalculateSize(_repeated_goodsInfoList_codec);
      return size;
    }

    public void MergeFrom(NtfTxVideoVipShopInfo other) {
      if (other == null) {
        return;
      }
      // Adds other's goods after the existing ones; nothing here removes duplicates.
      goodsInfoList_.Add(other.goodsInfoList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry appends to the list, so goods spread across the stream are
            // collected in the order read.
            goodsInfoList_.AddEntriesFrom(input, _repeated_goodsInfoList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
