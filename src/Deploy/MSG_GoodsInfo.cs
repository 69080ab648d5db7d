/*
 * Defines three protobuf message types for shop goods data and silences the missing-XML-doc,
 * obsolete-use and CLS-attribute warnings across them. Each class handles the protobuf wire format
 * directly. WriteTo emits the set fields in ascending field number. CalculateSize must predict
 * exactly the bytes WriteTo writes. MergeFrom(CodedInputStream) maps each decoded tag back to a
 * property. A value of 0 or the empty string counts as unset, so it is not written, not hashed and
 * not merged. The third class nests the first as a repeated field, through a codec keyed on tag
 * 34.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  /// 商城直售信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DirectBuyGoodsInfo : pb::IMessage<DirectBuyGoodsInfo> {
    /// <summary>
    /// A single parser is shared by all callers. Its factory builds an empty instance that
    /// MergeFrom then fills, so each ParseFrom call returns a fresh message.
    /// </summary>
    private static readonly pb::MessageParser<DirectBuyGoodsInfo> _parser = new pb::MessageParser<DirectBuyGoodsInfo>(() => new DirectBuyGoodsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DirectBuyGoodsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this message's descriptor by its position in the file descriptor's message list.
      // Reflection and ToString depend on that index pointing at this type.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[144]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation, so library code that holds only an IMessage reaches the
      // same static descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Field numbers here skip 3, 4, 9, 12, 14 and 16. Tags for those numbers in incoming bytes
    /// fall to the default branch of MergeFrom and are dropped.
    /// </summary>
    public const int ConfIdFieldNumber = 1;
    private int confId_;

    public const int BuyTypeFieldNumber = 2;
    private int buyType_;

    /// <summary>
    /// 奖励组id
    /// </summary>
    public const int RewardPoolIdFieldNumber = 5;
    private int rewardPoolId_;

    /// <summary>
    /// 原价
    /// </summary>
    public const int PriceFieldNumber = 6;
    private int price_;

    /// <summary>
    /// 折扣价
    /// </summary>
    public const int DiscountPriceFieldNumber = 7;
    private int discountPrice_;

    public const int NameFieldNumber = 8;
    /// <summary>
    /// Starts as string.Empty rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never dereference null. The setter keeps that rule.
    /// </summary>
    private string name_ = string.Empty;

    public const int GoodsExidFieldNumber = 10;
    private int goodsExid_;

    public const int MaxBuyNumFieldNumber = 11;
    private int maxBuyNum_;

    public const int ApplePayIdFieldNumber = 13;
    /// <summary>
    /// Same empty-not-null rule as name_, enforced by the ApplePayId setter.
    /// </summary>
    private string applePayId_ = string.Empty;

    public const int LimitNumFieldNumber = 15;
    private int limitNum_;

    /// <summary>
    /// From field 17 upward, field number × 8 exceeds 127, so the tag takes two varint bytes. This
    /// is why WriteTo passes two tag bytes and CalculateSize adds 2 for fields 17 to 23.
    /// </summary>
    public const int GoodsTypeFieldNumber = 17;
    private int goodsType_;

    public const int GoodsSubTypeFieldNumber = 18;
    private int goodsSubType_;

    public const int GoodsCountFieldNumber = 19;
    private int goodsCount_;

    /// <summary>
    /// 赠送商品id
    /// </summary>
    public const int GoodsGiftTypeFieldNumber = 20;
    private int goodsGiftType_;

    public const int GoodsGiftSubTypeFieldNumber = 21;
    private int goodsGiftSubType_;

    public const int GoodsGiftCountFieldNumber = 22;
    private int goodsGiftCount_;

    /// <summary>
    /// 是否全部解锁之后才生效 0不是 1是
    /// </summary>
    public const int IsAllChapterFieldNumber = 23;
    private int isAllChapter_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DirectBuyGoodsInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DirectBuyGoodsInfo(DirectBuyGoodsInfo other) : this() {
      // Every field is an int or an immutable string, so copying them one by one gives a clone
      // that later property sets on either object cannot affect.
      confId_ = other.confId_;
      buyType_ = other.buyType_;
      rewardPoolId_ = other.rewardPoolId_;
      price_ = other.price_;
      discountPrice_ = other.discountPrice_;
      name_ = other.name_;
      goodsExid_ = other.goodsExid_;
      maxBuyNum_ = other.maxBuyNum_;
      applePayId_ = other.applePayId_;
      limitNum_ = other.limitNum_;
      goodsType_ = other.goodsType_;
      goodsSubType_ = other.goodsSubType_;
      goodsCount_ = other.goodsCount_;
      goodsGiftType_ = other.goodsGiftType_;
      goodsGiftSubType_ = other.goodsGiftSubType_;
      goodsGiftCount_ = other.goodsGiftCount_;
      isAllChapter_ = other.isAllChapter_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DirectBuyGoodsInfo Clone() {
      // Delegates to the copy constructor, so Clone and the constructor stay in step when fields
      // are added.
      return new DirectBuyGoodsInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfId {
      get { return confId_; }
      set {
        confId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyType {
      get { return buyType_; }
      set {
        buyType_ = value;
      }
    }

    /// <summary>
    /// 奖励组id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardPoolId {
      get { return rewardPoolId_; }
      set {
        rewardPoolId_ = value;
      }
    }

    /// <summary>
    /// 原价
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>
    /// 折扣价
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiscountPrice {
      get { return discountPrice_; }
      set {
        discountPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. To clear the name, assign
        // string.Empty, which also keeps field 8 off the wire.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsExid {
      get { return goodsExid_; }
      set {
        goodsExid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxBuyNum {
      get { return maxBuyNum_; }
      set {
        maxBuyNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplePayId {
      get { return applePayId_; }
      set {
        // Null is rejected here as well. An empty string is the unset value and is not serialized.
        applePayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LimitNum {
      get { return limitNum_; }
      set {
        limitNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsType {
      get { return goodsType_; }
      set {
        goodsType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsSubType {
      get { return goodsSubType_; }
      set {
        goodsSubType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsCount {
      get { return goodsCount_; }
      set {
        goodsCount_ = value;
      }
    }

    /// <summary>
    /// 赠送商品id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsGiftType {
      get { return goodsGiftType_; }
      set {
        goodsGiftType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsGiftSubType {
      get { return goodsGiftSubType_; }
      set {
        goodsGiftSubType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsGiftCount {
      get { return goodsGiftCount_; }
      set {
        goodsGiftCount_ = value;
      }
    }

    /// <summary>
    /// 是否全部解锁之后才生效 0不是 1是
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsAllChapter {
      get { return isAllChapter_; }
      set {
        isAllChapter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or any other type into null, which the typed overload reports as
      // unequal.
      return Equals(other as DirectBuyGoodsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DirectBuyGoodsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut. It skips the field comparisons when an object is compared with
      // itself.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfId != other.ConfId) return false;
      if (BuyType != other.BuyType) return false;
      if (RewardPoolId != other.RewardPoolId) return false;
      if (Price != other.Price) return false;
      if (DiscountPrice != other.DiscountPrice) return false;
      // String != is ordinal and case-sensitive, so names that differ only in letter case make two
      // messages unequal.
      if (Name != other.Name) return false;
      if (GoodsExid != other.GoodsExid) return false;
      if (MaxBuyNum != other.MaxBuyNum) return false;
      if (ApplePayId != other.ApplePayId) return false;
      if (LimitNum != other.LimitNum) return false;
      if (GoodsType != other.GoodsType) return false;
      if (GoodsSubType != other.GoodsSubType) return false;
      if (GoodsCount != other.GoodsCount) return false;
      if (GoodsGiftType != other.GoodsGiftType) return false;
      if (GoodsGiftSubType != other.GoodsGiftSubType) return false;
      if (GoodsGiftCount != other.GoodsGiftCount) return false;
      if (IsAllChapter != other.IsAllChapter) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. An int's hash is its own value,
      // so ConfId 5 with BuyType 5 cancels out to 1, the same as an empty message. Such collisions
      // only cost lookup speed, since Equals still checks every field. Equal messages always get
      // equal hashes.
      int hash = 1;
      if (ConfId != 0) hash ^= ConfId.GetHashCode();
      if (BuyType != 0) hash ^= BuyType.GetHashCode();
      if (RewardPoolId != 0) hash ^= RewardPoolId.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (DiscountPrice != 0) hash ^= DiscountPrice.GetHashCode();
      // Empty strings are left out of the hash just as they are left out of the wire form.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (GoodsExid != 0) hash ^= GoodsExid.GetHashCode();
      if (MaxBuyNum != 0) hash ^= MaxBuyNum.GetHashCode();
      if (ApplePayId.Length != 0) hash ^= ApplePayId.GetHashCode();
      if (LimitNum != 0) hash ^= LimitNum.GetHashCode();
      if (GoodsType != 0) hash ^= GoodsType.GetHashCode();
      if (GoodsSubType != 0) hash ^= GoodsSubType.GetHashCode();
      if (GoodsCount != 0) hash ^= GoodsCount.GetHashCode();
      if (GoodsGiftType != 0) hash ^= GoodsGiftType.GetHashCode();
      if (GoodsGiftSubType != 0) hash ^= GoodsGiftSubType.GetHashCode();
      if (GoodsGiftCount != 0) hash ^= GoodsGiftCount.GetHashCode();
      if (IsAllChapter != 0) hash ^= IsAllChapter.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library formatter, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfId != 0) {
        // Tag byte = field number × 8 + wire type. Field 1 with varint type 0 gives 8, field 2
        // gives 16, field 5 gives 40. The reader accepts fields in any order.
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values to a 10-byte varint, so a negative value here
        // costs 11 bytes with its tag.
        output.WriteInt32(ConfId);
      }
      if (BuyType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuyType);
      }
      if (RewardPoolId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RewardPoolId);
      }
      if (Price != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Price);
      }
      if (DiscountPrice != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(DiscountPrice);
      }
      if (Name.Length != 0) {
        // 66 = 8 × 8 + 2. Wire type 2 means a length prefix followed by the string's UTF-8 bytes.
        output.WriteRawTag(66);
        output.WriteString(Name);
      }
      if (GoodsExid != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(GoodsExid);
      }
      if (MaxBuyNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(MaxBuyNum);
      }
      if (ApplePayId.Length != 0) {
        // 106 = 13 × 8 + 2, the length-delimited tag for field 13.
        output.WriteRawTag(106);
        output.WriteString(ApplePayId);
      }
      if (LimitNum != 0) {
        // 120 = 15 × 8, still small enough for a one-byte tag.
        output.WriteRawTag(120);
        output.WriteInt32(LimitNum);
      }
      if (GoodsType != 0) {
        // 136 = 17 × 8 does not fit in one varint byte, so it goes out as 0x88 0x01, written here
        // as the pair 136, 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(GoodsType);
      }
      if (GoodsSubType != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(GoodsSubType);
      }
      if (GoodsCount != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(GoodsCount);
      }
      if (GoodsGiftType != 0) {
        // 160 = 20 × 8, encoded as 0xA0 0x01. The gift fields 20 to 22 follow the same two-byte
        // pattern.
        output.WriteRawTag(160, 1);
        output.WriteInt32(GoodsGiftType);
      }
      if (GoodsGiftSubType != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(GoodsGiftSubType);
      }
      if (GoodsGiftCount != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(GoodsGiftCount);
      }
      if (IsAllChapter != 0) {
        // 184 = 23 × 8, the last and highest tag this message writes.
        output.WriteRawTag(184, 1);
        output.WriteInt32(IsAllChapter);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The sum must equal exactly what WriteTo emits under the same conditions, because the
      // output stream and buffer sizing rely on it. Example: with only Price = 300 set, the tag
      // costs 1 byte and the varint 2 bytes (0xAC 0x02), for a total of 3.
      int size = 0;
      if (ConfId != 0) {
        // ComputeInt32Size returns 10 for any negative value, matching WriteInt32's sign
        // extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfId);
      }
      if (BuyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyType);
      }
      if (RewardPoolId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardPoolId);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (DiscountPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiscountPrice);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A name "abc" adds 1 +
        // (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (GoodsExid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoodsExid);
      }
      if (MaxBuyNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxBuyNum);
      }
      if (ApplePayId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplePayId);
      }
      if (LimitNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LimitNum);
      }
      if (GoodsType != 0) {
        // The constant is 2 here, not 1, because fields 16 and above have two-byte tags. Moving a
        // field across that boundary means changing this constant and the WriteRawTag bytes
        // together.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsType);
      }
      if (GoodsSubType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsSubType);
      }
      if (GoodsCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsCount);
      }
      if (GoodsGiftType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftType);
      }
      if (GoodsGiftSubType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftSubType);
      }
      if (GoodsGiftCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftCount);
      }
      if (IsAllChapter != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsAllChapter);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DirectBuyGoodsInfo other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can set a field but never clear it. Example:
      // Price 100 here and 0 in other leaves Price at 100.
      if (other.ConfId != 0) {
        ConfId = other.ConfId;
      }
      if (other.BuyType != 0) {
        BuyType = other.BuyType;
      }
      if (other.RewardPoolId != 0) {
        RewardPoolId = other.RewardPoolId;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.DiscountPrice != 0) {
        DiscountPrice = other.DiscountPrice;
      }
      // Empty strings in the source are skipped, so an existing name survives a merge from a
      // message without one.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.GoodsExid != 0) {
        GoodsExid = other.GoodsExid;
      }
      if (other.MaxBuyNum != 0) {
        MaxBuyNum = other.MaxBuyNum;
      }
      if (other.ApplePayId.Length != 0) {
        ApplePayId = other.ApplePayId;
      }
      if (other.LimitNum != 0) {
        LimitNum = other.LimitNum;
      }
      if (other.GoodsType != 0) {
        GoodsType = other.GoodsType;
      }
      if (other.GoodsSubType != 0) {
        GoodsSubType = other.GoodsSubType;
      }
      if (other.GoodsCount != 0) {
        GoodsCount = other.GoodsCount;
      }
      if (other.GoodsGiftType != 0) {
        GoodsGiftType = other.GoodsGiftType;
      }
      if (other.GoodsGiftSubType != 0) {
        GoodsGiftSubType = other.GoodsGiftSubType;
      }
      if (other.GoodsGiftCount != 0) {
        GoodsGiftCount = other.GoodsGiftCount;
      }
      if (other.IsAllChapter != 0) {
        IsAllChapter = other.IsAllChapter;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input or the current length limit. A
      // field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped and not stored, including a known field number sent
            // with a different wire type. Parsing and then writing therefore drops such data.
            input.SkipLastField();
            break;
          case 8: {
            ConfId = input.ReadInt32();
            break;
          }
          case 16: {
            BuyType = input.ReadInt32();
            break;
          }
          case 40: {
            RewardPoolId = input.ReadInt32();
            break;
          }
          case 48: {
            Price = input.ReadInt32();
            break;
          }
          case 56: {
            DiscountPrice = input.ReadInt32();
            break;
          }
          // Case 66 matches only a length-delimited field 8. ReadString decodes the UTF-8 bytes
          // into Name through its null-checking setter.
          case 66: {
            Name = input.ReadString();
            break;
          }
          case 80: {
            GoodsExid = input.ReadInt32();
            break;
          }
          case 88: {
            MaxBuyNum = input.ReadInt32();
            break;
          }
          case 106: {
            ApplePayId = input.ReadString();
            break;
          }
          case 120: {
            LimitNum = input.ReadInt32();
            break;
          }
          // The case value is the whole decoded tag 136, not its first byte. ReadTag has already
          // joined the two varint bytes 0x88 0x01.
          case 136: {
            GoodsType = input.ReadInt32();
            break;
          }
          case 144: {
            GoodsSubType = input.ReadInt32();
            break;
          }
          case 152: {
            GoodsCount = input.ReadInt32();
            break;
          }
          case 160: {
            GoodsGiftType = input.ReadInt32();
            break;
          }
          case 168: {
            GoodsGiftSubType = input.ReadInt32();
            break;
          }
          case 176: {
            GoodsGiftCount = input.ReadInt32();
            break;
          }
          // Field 23 is read as a plain int. Nothing here limits it to 0 and 1 as its doc comment
          // describes.
          case 184: {
            IsAllChapter = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 腾讯视频直售信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TxVideoGoodsInfo : pb::IMessage<TxVideoGoodsInfo> {
    /// <summary>
    /// Shared parser whose factory yields empty TxVideoGoodsInfo instances to be filled by
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TxVideoGoodsInfo> _parser = new pb::MessageParser<TxVideoGoodsInfo>(() => new TxVideoGoodsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TxVideoGoodsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor lookup by position in the same file descriptor's message list, one slot after
      // DirectBuyGoodsInfo.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[145]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ConfIdFieldNumber = 1;
    private int confId_;

    /// <summary>
    /// 账号限制type
    /// </summary>
    public const int AccoutLimitTypeFieldNumber = 2;
    /// <summary>
    /// Field 2 and the gift fields 20 to 22 use the same numbers as DirectBuyGoodsInfo's BuyType
    /// and gift fields. The same bytes parsed with the other class's parser would land in those
    /// fields, so each payload must be read with the matching parser.
    /// </summary>
    private int accoutLimitType_;

    /// <summary>
    /// 赠送商品
    /// </summary>
    public const int GoodsGiftTypeFieldNumber = 20;
    /// <summary>
    /// Fields 20 to 22 keep two-byte tags, which is why they cost 2 tag bytes in CalculateSize.
    /// </summary>
    private int goodsGiftType_;

    public const int GoodsGiftSubTypeFieldNumber = 21;
    private int goodsGiftSubType_;

    public const int GoodsGiftCountFieldNumber = 22;
    private int goodsGiftCount_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TxVideoGoodsInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TxVideoGoodsInfo(TxVideoGoodsInfo other) : this() {
      // All five fields are ints, so a field-by-field copy fully separates the clone from its
      // source.
      confId_ = other.confId_;
      accoutLimitType_ = other.accoutLimitType_;
      goodsGiftType_ = other.goodsGiftType_;
      goodsGiftSubType_ = other.goodsGiftSubType_;
      goodsGiftCount_ = other.goodsGiftCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TxVideoGoodsInfo Clone() {
      return new TxVideoGoodsInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfId {
      get { return confId_; }
      set {
        confId_ = value;
      }
    }

    /// <summary>
    /// 账号限制type
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AccoutLimitType {
      get { return accoutLimitType_; }
      set {
        accoutLimitType_ = value;
      }
    }

    /// <summary>
    /// 赠送商品
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsGiftType {
      get { return goodsGiftType_; }
      set {
        goodsGiftType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsGiftSubType {
      get { return goodsGiftSubType_; }
      set {
        goodsGiftSubType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsGiftCount {
      get { return goodsGiftCount_; }
      set {
        goodsGiftCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or a foreign type becomes null through the cast and compares unequal.
      return Equals(other as TxVideoGoodsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TxVideoGoodsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the five fields in declaration order and stops at the first difference.
      if (ConfId != other.ConfId) return false;
      if (AccoutLimitType != other.AccoutLimitType) return false;
      if (GoodsGiftType != other.GoodsGiftType) return false;
      if (GoodsGiftSubType != other.GoodsGiftSubType) return false;
      if (GoodsGiftCount != other.GoodsGiftCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero field hashes, seeded with 1. Because XOR is order-free, identical
      // values in two fields cancel, as in DirectBuyGoodsInfo.
      int hash = 1;
      if (ConfId != 0) hash ^= ConfId.GetHashCode();
      if (AccoutLimitType != 0) hash ^= AccoutLimitType.GetHashCode();
      if (GoodsGiftType != 0) hash ^= GoodsGiftType.GetHashCode();
      if (GoodsGiftSubType != 0) hash ^= GoodsGiftSubType.GetHashCode();
      if (GoodsGiftCount != 0) hash ^= GoodsGiftCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfId != 0) {
        // Tag 8 for field 1 and tag 16 for field 2 are single bytes. The gift tags below need two
        // bytes.
        output.WriteRawTag(8);
        output.WriteInt32(ConfId);
      }
      if (AccoutLimitType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AccoutLimitType);
      }
      if (GoodsGiftType != 0) {
        // 160, 1 is the two-byte varint for tag 160 = 20 × 8 with the varint wire type.
        output.WriteRawTag(160, 1);
        output.WriteInt32(GoodsGiftType);
      }
      if (GoodsGiftSubType != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(GoodsGiftSubType);
      }
      if (GoodsGiftCount != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(GoodsGiftCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly. Example: ConfId = 1 alone gives 1 tag byte + 1 value byte =
      // 2.
      int size = 0;
      if (ConfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfId);
      }
      if (AccoutLimitType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AccoutLimitType);
      }
      if (GoodsGiftType != 0) {
        // 2 tag bytes because field 20's tag exceeds 127.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftType);
      }
      if (GoodsGiftSubType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftSubType);
      }
      if (GoodsGiftCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TxVideoGoodsInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Zero in the source means unset, so it never overwrites a value already held here.
      if (other.ConfId != 0) {
        ConfId = other.ConfId;
      }
      if (other.AccoutLimitType != 0) {
        AccoutLimitType = other.AccoutLimitType;
      }
      if (other.GoodsGiftType != 0) {
        GoodsGiftType = other.GoodsGiftType;
      }
      if (other.GoodsGiftSubType != 0) {
        GoodsGiftSubType = other.GoodsGiftSubType;
      }
      if (other.GoodsGiftCount != 0) {
        GoodsGiftCount = other.GoodsGiftCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. Later duplicates of a tag overwrite
      // earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not know, such as DirectBuyGoodsInfo's price or name tags,
            // are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            ConfId = input.ReadInt32();
            break;
          }
          case 16: {
            AccoutLimitType = input.ReadInt32();
            break;
          }
          // Case 160 is the decoded two-byte tag for field 20, not a raw byte value.
          case 160: {
            GoodsGiftType = input.ReadInt32();
            break;
          }
          case 168: {
            GoodsGiftSubType = input.ReadInt32();
            break;
          }
          case 176: {
            GoodsGiftCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds three integer values and a list of DirectBuyGoodsInfo entries. Each entry is encoded as
  /// a nested length-delimited message under field 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfDirectBuyShopInfo : pb::IMessage<NtfDirectBuyShopInfo> {
    /// <summary>
    /// Shared parser producing empty notices that MergeFrom fills, list included.
    /// </summary>
    private static readonly pb::MessageParser<NtfDirectBuyShopInfo> _parser = new pb::MessageParser<NtfDirectBuyShopInfo>(() => new NtfDirectBuyShopInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NtfDirectBuyShopInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor lookup by position, following the two goods types in the same message list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[146]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// PageId, TotalPage and TotalNum are independent ints. Nothing here checks them against each
    /// other or against the list's count.
    /// </summary>
    public const int PageIdFieldNumber = 1;
    private int pageId_;

    public const int TotalPageFieldNumber = 2;
    private int totalPage_;

    public const int TotalNumFieldNumber = 3;
    private int totalNum_;

    public const int ShopGoodsInfoListFieldNumber = 4;
    /// <summary>
    /// 34 = 4 × 8 + 2, so each list element is written as its own length-delimited record under
    /// field 4. The one codec drives writing, sizing and reading, so all three agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.DirectBuyGoodsInfo> _repeated_shopGoodsInfoList_codec
        = pb::FieldCodec.ForMessage(34, global::Deploy.DirectBuyGoodsInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the contents but never
    /// replace the list. It starts empty rather than null, which lets WriteTo, CalculateSize and
    /// Equals use it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.DirectBuyGoodsInfo> shopGoodsInfoList_ = new pbc::RepeatedField<global::Deploy.DirectBuyGoodsInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtfDirectBuyShopInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtfDirectBuyShopInfo(NtfDirectBuyShopInfo other) : this() {
      pageId_ = other.pageId_;
      totalPage_ = other.totalPage_;
      totalNum_ = other.totalNum_;
      // The copy gets its own RepeatedField, so adding or removing entries in one notice does not
      // change the other's list.
      shopGoodsInfoList_ = other.shopGoodsInfoList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtfDirectBuyShopInfo Clone() {
      return new NtfDirectBuyShopInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PageId {
      get { return pageId_; }
      set {
        pageId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalPage {
      get { return totalPage_; }
      set {
        totalPage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalNum {
      get { return totalNum_; }
      set {
        totalNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Deploy.DirectBuyGoodsInfo> ShopGoodsInfoList {
      // There is no setter. To fill the list, call Add or Clear on the returned collection.
      get { return shopGoodsInfoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NtfDirectBuyShopInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NtfDirectBuyShopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PageId != other.PageId) return false;
      if (TotalPage != other.TotalPage) return false;
      if (TotalNum != other.TotalNum) return false;
      // RepeatedField.Equals compares the counts and then each element in order using the
      // elements' Equals. The same goods in a different order make two notices unequal.
      if(!shopGoodsInfoList_.Equals(other.shopGoodsInfoList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PageId != 0) hash ^= PageId.GetHashCode();
      if (TotalPage != 0) hash ^= TotalPage.GetHashCode();
      if (TotalNum != 0) hash ^= TotalNum.GetHashCode();
      // The list's hash is always XORed in, even when the list is empty, unlike the scalar fields,
      // which are skipped at 0.
      hash ^= shopGoodsInfoList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PageId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PageId);
      }
      if (TotalPage != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TotalPage);
      }
      if (TotalNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalNum);
      }
      // Writes one tag-34 record per element, each with its size as a length prefix. An empty list
      // writes nothing.
      shopGoodsInfoList_.WriteTo(output, _repeated_shopGoodsInfoList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PageId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageId);
      }
      if (TotalPage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalPage);
      }
      if (TotalNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalNum);
      }
      // Adds, for each element, the tag byte, the length-prefix size and the element's own
      // CalculateSize. 0 for an empty list.
      size += shopGoodsInfoList_.CalculateSize(_repeated_shopGoodsInfoList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NtfDirectBuyShopInfo other) {
      if (other == null) {
        return;
      }
      if (other.PageId != 0) {
        PageId = other.PageId;
      }
      if (other.TotalPage != 0) {
        TotalPage = other.TotalPage;
      }
      if (other.TotalNum != 0) {
        TotalNum = other.TotalNum;
      }
      // Appends the source's entries after the existing ones instead of replacing the list, so
      // merging the same source twice holds each of its goods twice.
      shopGoodsInfoList_.Add(other.shopGoodsInfoList_);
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
            PageId = input.ReadInt32();
            break;
          }
          case 16: {
            TotalPage = input.ReadInt32();
            break;
          }
          case 24: {
            TotalNum = input.ReadInt32();
            break;
          }
          case 34: {
            // Appends DirectBuyGoodsInfo elements parsed with that type's Parser from tag-34
            // records. The notice's scalar fields may arrive before, between or after those
            // records.
            shopGoodsInfoList_.AddEntriesFrom(input, _repeated_shopGoodsInfoList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
