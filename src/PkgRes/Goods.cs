#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  #region Messages
  /// <summary>
  ///直购表
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DirectBuyConf : pb::IMessage<DirectBuyConf> {
    /// <summary>
    /// Shared parser whose factory yields an empty DirectBuyConf; parsing fills that instance
    /// through MergeFrom(CodedInputStream), so a parsed message starts from all-default fields and
    /// only the tags present in the input change it.
    /// </summary>
    private static readonly pb::MessageParser<DirectBuyConf> _parser = new pb::MessageParser<DirectBuyConf>(() => new DirectBuyConf());
    public static pb::MessageParser<DirectBuyConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by its position in the GoodsResReflection file descriptor, so the
      // index must stay in step with the order of messages there; the list and reward classes
      // below use positions 2 and 3.
      get { return global::PkgRes.GoodsResReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DirectBuyConf() {
    }

    /// <summary>
    /// Copies every backing field one by one; all of them are ints, enums or strings, and strings
    /// are immutable, so the copy shares no mutable state with the source and later edits to either
    /// side stay separate.
    /// </summary>
    public DirectBuyConf(DirectBuyConf other) : this() {
      id_ = other.id_;
      buyType_ = other.buyType_;
      rewardPoolId_ = other.rewardPoolId_;
      price_ = other.price_;
      discountPrice_ = other.discountPrice_;
      name_ = other.name_;
      goodsExid_ = other.goodsExid_;
      maxBuyNum_ = other.maxBuyNum_;
      applePayId_ = other.applePayId_;
      isAllChapter_ = other.isAllChapter_;
      limitNum_ = other.limitNum_;
      goodsType_ = other.goodsType_;
      goodsSubType_ = other.goodsSubType_;
      goodsCount_ = other.goodsCount_;
      goodsGiftType_ = other.goodsGiftType_;
      goodsGiftSubType_ = other.goodsGiftSubType_;
      goodsGiftCount_ = other.goodsGiftCount_;
      mappingVipGood_ = other.mappingVipGood_;
    }

    /// <summary>
    /// Returns an independent copy via the copy constructor; any field added to the class must also
    /// be copied there, or Clone leaves it at its default.
    /// </summary>
    public DirectBuyConf Clone() {
      return new DirectBuyConf(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    /// 编号
    /// </summary>
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "buyType" field.</summary>
    public const int BuyTypeFieldNumber = 2;
    /// <summary>
    /// Enum fields start at 0, the proto3 default; a zero value is indistinguishable from an absent
    /// field, since WriteTo never emits it and MergeFrom(DirectBuyConf) never copies it.
    /// </summary>
    private global::PkgRes.DirectBuyType buyType_ = 0;
    /// <summary>
    /// 直购类型
    /// </summary>
    public global::PkgRes.DirectBuyType BuyType {
      get { return buyType_; }
      set {
        buyType_ = value;
      }
    }

    /// <summary>Field number for the "rewardPoolId" field.</summary>
    public const int RewardPoolIdFieldNumber = 5;
    private int rewardPoolId_;
    /// <summary>
    /// 配置奖池的ID
    /// </summary>
    public int RewardPoolId {
      get { return rewardPoolId_; }
      set {
        rewardPoolId_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 6;
    private int price_;
    /// <summary>
    /// 价格
    /// </summary>
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "discountPrice" field.</summary>
    public const int DiscountPriceFieldNumber = 7;
    private int discountPrice_;
    /// <summary>
    /// 优惠价
    /// </summary>
    public int DiscountPrice {
      get { return discountPrice_; }
      set {
        discountPrice_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 8;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter rejects null, so the Length
    /// checks in GetHashCode, WriteTo, CalculateSize and MergeFrom can read it without a null test.
    /// </summary>
    private string name_ = "";
    /// <summary>
    /// 名称
    /// </summary>
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException when value is null, so assigning null raises
        // and leaves the previous name in place.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "goodsExid" field.</summary>
    public const int GoodsExidFieldNumber = 10;
    private int goodsExid_;
    /// <summary>
    /// 商品ID
    /// </summary>
    public int GoodsExid {
      get { return goodsExid_; }
      set {
        goodsExid_ = value;
      }
    }

    /// <summary>Field number for the "maxBuyNum" field.</summary>
    public const int MaxBuyNumFieldNumber = 11;
    private int maxBuyNum_;
    /// <summary>
    /// 最大购买次数，若为0则无限制
    /// </summary>
    public int MaxBuyNum {
      get { return maxBuyNum_; }
      set {
        maxBuyNum_ = value;
      }
    }

    /// <summary>Field number for the "applePayId" field.</summary>
    public const int ApplePayIdFieldNumber = 12;
    private string applePayId_ = "";
    /// <summary>
    /// 苹果支付ID
    /// </summary>
    public string ApplePayId {
      get { return applePayId_; }
      set {
        applePayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isAllChapter" field.</summary>
    public const int IsAllChapterFieldNumber = 13;
    private int isAllChapter_;
    /// <summary>
    /// 商品要求的所有章节完成情况
    /// </summary>
    public int IsAllChapter {
      get { return isAllChapter_; }
      set {
        isAllChapter_ = value;
      }
    }

    /// <summary>Field number for the "limitNum" field.</summary>
    public const int LimitNumFieldNumber = 15;
    private int limitNum_;
    /// <summary>
    /// 完成条件
    /// </summary>
    public int LimitNum {
      get { return limitNum_; }
      set {
        limitNum_ = value;
      }
    }

    /// <summary>Field number for the "goodsType" field.</summary>
    public const int GoodsTypeFieldNumber = 17;
    /// <summary>
    /// Field numbers 16 and above, starting here with 17, encode to tags larger than 127, so their
    /// tags take two varint bytes in WriteTo and CalculateSize.
    /// </summary>
    private global::PkgRes.GoodsTabType goodsType_ = 0;
    /// <summary>
    /// 购买物品的标签类型
    /// </summary>
    public global::PkgRes.GoodsTabType GoodsType {
      get { return goodsType_; }
      set {
        goodsType_ = value;
      }
    }

    /// <summary>Field number for the "goodsSubType" field.</summary>
    public const int GoodsSubTypeFieldNumber = 18;
    private global::PkgRes.ArticleType goodsSubType_ = 0;
    /// <summary>
    /// 购买物品的标签子类型
    /// </summary>
    public global::PkgRes.ArticleType GoodsSubType {
      get { return goodsSubType_; }
      set {
        goodsSubType_ = value;
      }
    }

    /// <summary>Field number for the "goodsCount" field.</summary>
    public const int GoodsCountFieldNumber = 19;
    private int goodsCount_;
    /// <summary>
    /// 购买数量
    /// </summary>
    public int GoodsCount {
      get { return goodsCount_; }
      set {
        goodsCount_ = value;
      }
    }

    /// <summary>Field number for the "goodsGiftType" field.</summary>
    public const int GoodsGiftTypeFieldNumber = 20;
    private global::PkgRes.GoodsTabType goodsGiftType_ = 0;
    /// <summary>
    /// 赠送物品的标签类型
    /// </summary>
    public global::PkgRes.GoodsTabType GoodsGiftType {
      get { return goodsGiftType_; }
      set {
        goodsGiftType_ = value;
      }
    }

    /// <summary>Field number for the "goodsGiftSubType" field.</summary>
    public const int GoodsGiftSubTypeFieldNumber = 21;
    private global::PkgRes.ArticleType goodsGiftSubType_ = 0;
    /// <summary>
    /// 赠送物品的标签子类型
    /// </summary>
    public global::PkgRes.ArticleType GoodsGiftSubType {
      get { return goodsGiftSubType_; }
      set {
        goodsGiftSubType_ = value;
      }
    }

    /// <summary>Field number for the "goodsGiftCount" field.</summary>
    public const int GoodsGiftCountFieldNumber = 22;
    private int goodsGiftCount_;
    /// <summary>
    /// 赠送数量
    /// </summary>
    public int GoodsGiftCount {
      get { return goodsGiftCount_; }
      set {
        goodsGiftCount_ = value;
      }
    }

    /// <summary>Field number for the "mappingVipGood" field.</summary>
    public const int MappingVipGoodFieldNumber = 23;
    private int mappingVipGood_;
    /// <summary>
    /// 关联购买擂台赛挑战券(消耗后才能购买擂台赛)
    /// </summary>
    public int MappingVipGood {
      get { return mappingVipGood_; }
      set {
        mappingVipGood_ = value;
      }
    }

    /// <summary>
    /// An object that is not a DirectBuyConf becomes null through the as cast and therefore
    /// compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as DirectBuyConf);
    }

    /// <summary>
    /// Value equality over all eighteen fields; the reference checks settle null and self
    /// comparisons before any field is read.
    /// </summary>
    public bool Equals(DirectBuyConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BuyType != other.BuyType) return false;
      if (RewardPoolId != other.RewardPoolId) return false;
      if (Price != other.Price) return false;
      if (DiscountPrice != other.DiscountPrice) return false;
      // String != compares contents ordinally, so two separately built names with the same
      // characters count as equal.
      if (Name != other.Name) return false;
      if (GoodsExid != other.GoodsExid) return false;
      if (MaxBuyNum != other.MaxBuyNum) return false;
      if (ApplePayId != other.ApplePayId) return false;
      if (IsAllChapter != other.IsAllChapter) return false;
      if (LimitNum != other.LimitNum) return false;
      if (GoodsType != other.GoodsType) return false;
      if (GoodsSubType != other.GoodsSubType) return false;
      if (GoodsCount != other.GoodsCount) return false;
      if (GoodsGiftType != other.GoodsGiftType) return false;
      if (GoodsGiftSubType != other.GoodsGiftSubType) return false;
      if (GoodsGiftCount != other.GoodsGiftCount) return false;
      if (MappingVipGood != other.MappingVipGood) return false;
      return true;
    }

    /// <summary>
    /// XORs the hash of each non-default field into a seed of 1; it uses the same fields as Equals,
    /// so equal messages hash equally, and an all-default message hashes to 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BuyType != 0) hash ^= BuyType.GetHashCode();
      if (RewardPoolId != 0) hash ^= RewardPoolId.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (DiscountPrice != 0) hash ^= DiscountPrice.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (GoodsExid != 0) hash ^= GoodsExid.GetHashCode();
      if (MaxBuyNum != 0) hash ^= MaxBuyNum.GetHashCode();
      if (ApplePayId.Length != 0) hash ^= ApplePayId.GetHashCode();
      if (IsAllChapter != 0) hash ^= IsAllChapter.GetHashCode();
      if (LimitNum != 0) hash ^= LimitNum.GetHashCode();
      if (GoodsType != 0) hash ^= GoodsType.GetHashCode();
      if (GoodsSubType != 0) hash ^= GoodsSubType.GetHashCode();
      if (GoodsCount != 0) hash ^= GoodsCount.GetHashCode();
      if (GoodsGiftType != 0) hash ^= GoodsGiftType.GetHashCode();
      if (GoodsGiftSubType != 0) hash ^= GoodsGiftSubType.GetHashCode();
      if (GoodsGiftCount != 0) hash ^= GoodsGiftCount.GetHashCode();
      if (MappingVipGood != 0) hash ^= MappingVipGood.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON for logging and debugging through the library's diagnostic
    /// formatter.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field-number
    /// order; CalculateSize must mirror exactly these conditions so its prediction equals the bytes
    /// written here.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // A tag is the field number shifted left three bits ORed with the wire type: field 1 with
        // varint type 0 gives 1<<3|0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BuyType != 0) {
        output.WriteRawTag(16);
        // Enums go out as their int value, using the same varint encoding as int32.
        output.WriteEnum((int) BuyType);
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
        // Field 8 with length-delimited wire type 2 gives 8<<3|2 = 66; WriteString emits a length
        // prefix followed by the UTF-8 bytes.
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
        output.WriteRawTag(98);
        output.WriteString(ApplePayId);
      }
      if (IsAllChapter != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(IsAllChapter);
      }
      if (LimitNum != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(LimitNum);
      }
      if (GoodsType != 0) {
        // Field 17 with varint type gives 17<<3 = 136, which exceeds 127, so it is written as
        // varint bytes 136 (low seven bits 8 plus the continuation bit) and 1 (the remaining
        // 136>>7).
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) GoodsType);
      }
      if (GoodsSubType != 0) {
        output.WriteRawTag(144, 1);
        output.WriteEnum((int) GoodsSubType);
      }
      if (GoodsCount != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(GoodsCount);
      }
      if (GoodsGiftType != 0) {
        output.WriteRawTag(160, 1);
        output.WriteEnum((int) GoodsGiftType);
      }
      if (GoodsGiftSubType != 0) {
        output.WriteRawTag(168, 1);
        output.WriteEnum((int) GoodsGiftSubType);
      }
      if (GoodsGiftCount != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(GoodsGiftCount);
      }
      if (MappingVipGood != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MappingVipGood);
      }
    }

    /// <summary>
    /// Sums tag bytes plus value bytes for each field WriteTo would emit, using the identical
    /// non-default conditions so the prediction matches the written length.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Worked size: Id = 5 and Name = "ab" with all else default gives 1+1 for the id and 1+3
        // for the name (one length byte plus two characters), 6 bytes in all; a negative int32
        // costs 10 value bytes because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BuyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuyType);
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
      if (IsAllChapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsAllChapter);
      }
      if (LimitNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LimitNum);
      }
      if (GoodsType != 0) {
        // The 2 covers the two-byte tag that field numbers 16 and up need, matching the two-byte
        // WriteRawTag calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GoodsType);
      }
      if (GoodsSubType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GoodsSubType);
      }
      if (GoodsCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsCount);
      }
      if (GoodsGiftType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GoodsGiftType);
      }
      if (GoodsGiftSubType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GoodsGiftSubType);
      }
      if (GoodsGiftCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoodsGiftCount);
      }
      if (MappingVipGood != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MappingVipGood);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message: each field of other that is non-zero or non-empty replaces
    /// the current value, while default fields leave the current value alone, so a merge can never
    /// reset a field to zero or the empty string; a null other changes nothing.
    /// </summary>
    public void MergeFrom(DirectBuyConf other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
      if (other.IsAllChapter != 0) {
        IsAllChapter = other.IsAllChapter;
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
      if (other.MappingVipGood != 0) {
        MappingVipGood = other.MappingVipGood;
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input, routing each tag to its
    /// field; a field that appears more than once keeps its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags, including a known field number arriving with an unexpected wire type,
          // are skipped rather than rejected, so input carrying fields this class does not list
          // still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            // The enum is assigned straight to the backing field; the cast accepts any int, so a
            // number with no named member is kept as that raw value.
            buyType_ = (global::PkgRes.DirectBuyType) input.ReadEnum();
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
          case 98: {
            ApplePayId = input.ReadString();
            break;
          }
          case 104: {
            IsAllChapter = input.ReadInt32();
            break;
          }
          case 120: {
            LimitNum = input.ReadInt32();
            break;
          }
          // 136 here is the decoded tag value for field 17 with varint type; ReadTag has already
          // combined the two wire bytes, so the case is a single number rather than the byte pair
          // used in WriteTo.
          case 136: {
            goodsType_ = (global::PkgRes.GoodsTabType) input.ReadEnum();
            break;
          }
          case 144: {
            goodsSubType_ = (global::PkgRes.ArticleType) input.ReadEnum();
            break;
          }
          case 152: {
            GoodsCount = input.ReadInt32();
            break;
          }
          case 160: {
            goodsGiftType_ = (global::PkgRes.GoodsTabType) input.ReadEnum();
            break;
          }
          case 168: {
            goodsGiftSubType_ = (global::PkgRes.ArticleType) input.ReadEnum();
            break;
          }
          case 176: {
            GoodsGiftCount = input.ReadInt32();
            break;
          }
          case 184: {
            MappingVipGood = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps the goods records in one repeated field so a whole table of them can be read or written
  /// as a single message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DirectBuyConfList : pb::IMessage<DirectBuyConfList> {
    private static readonly pb::MessageParser<DirectBuyConfList> _parser = new pb::MessageParser<DirectBuyConfList>(() => new DirectBuyConfList());
    public static pb::MessageParser<DirectBuyConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the same file descriptor used by DirectBuyConf.
      get { return global::PkgRes.GoodsResReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DirectBuyConfList() {
    }

    public DirectBuyConfList(DirectBuyConfList other) : this() {
      // Clones the repeated field instead of sharing it, because the field is mutable and a shared
      // collection would let edits to the copy show up in the source.
      listData_ = other.listData_.Clone();
    }

    public DirectBuyConfList Clone() {
      return new DirectBuyConfList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 elements: tag 10 is 1&lt;&lt;3 with length-delimited type 2, and each
    /// element is parsed through DirectBuyConf.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.DirectBuyConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.DirectBuyConf.Parser);
    /// <summary>
    /// Readonly and exposed through a getter only, so callers add or remove elements in place
    /// rather than swapping the collection.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.DirectBuyConf> listData_ = new pbc::RepeatedField<global::PkgRes.DirectBuyConf>();
    public pbc::RepeatedField<global::PkgRes.DirectBuyConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DirectBuyConfList);
    }

    public bool Equals(DirectBuyConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the two lists element by element in order using DirectBuyConf.Equals, so the same
      // records in a different order are unequal.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Folds the list's own hash into the seed of 1, so equal lists yield equal hashes.
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as tag 10, a length prefix and that record's own encoding; an
      // empty list writes nothing.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Delegates to the repeated field so the per-element tag, length prefix and body sizes match
      // what WriteTo emits.
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(DirectBuyConfList other) {
      if (other == null) {
        return;
      }
      // Appends all of other's records after the existing ones rather than replacing or
      // deduplicating them.
      listData_.Add(other.listData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each run of tag 10 adds its parsed records, so records spread across the input
            // accumulate in arrival order.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///奖励信息，全局通用
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RewardInfo : pb::IMessage<RewardInfo> {
    /// <summary>
    /// Same parser pattern as DirectBuyConf: an empty RewardInfo filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RewardInfo> _parser = new pb::MessageParser<RewardInfo>(() => new RewardInfo());
    public static pb::MessageParser<RewardInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the GoodsResReflection file descriptor.
      get { return global::PkgRes.GoodsResReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RewardInfo() {
    }

    /// <summary>
    /// All six fields are an enum or ints, so this field-by-field copy fully detaches the clone
    /// from the source.
    /// </summary>
    public RewardInfo(RewardInfo other) : this() {
      articleType_ = other.articleType_;
      articleSubtype_ = other.articleSubtype_;
      articleId_ = other.articleId_;
      articleCount_ = other.articleCount_;
      articleGiftId_ = other.articleGiftId_;
      articleGiftCount_ = other.articleGiftCount_;
    }

    public RewardInfo Clone() {
      return new RewardInfo(this);
    }

    /// <summary>Field number for the "articleType" field.</summary>
    public const int ArticleTypeFieldNumber = 1;
    /// <summary>
    /// The only enum field in this message; WriteTo and CalculateSize pass it through the enum
    /// calls, which encode it as a varint exactly like int32.
    /// </summary>
    private global::PkgRes.ArticleType articleType_ = 0;
    public global::PkgRes.ArticleType ArticleType {
      get { return articleType_; }
      set {
        articleType_ = value;
      }
    }

    /// <summary>Field number for the "articleSubtype" field.</summary>
    public const int ArticleSubtypeFieldNumber = 2;
    private int articleSubtype_;
    public int ArticleSubtype {
      get { return articleSubtype_; }
      set {
        articleSubtype_ = value;
      }
    }

    /// <summary>Field number for the "articleId" field.</summary>
    public const int ArticleIdFieldNumber = 3;
    private int articleId_;
    public int ArticleId {
      get { return articleId_; }
      set {
        articleId_ = value;
      }
    }

    /// <summary>Field number for the "articleCount" field.</summary>
    public const int ArticleCountFieldNumber = 4;
    private int articleCount_;
    public int ArticleCount {
      get { return articleCount_; }
      set {
        articleCount_ = value;
      }
    }

    /// <summary>Field number for the "articleGiftId" field.</summary>
    public const int ArticleGiftIdFieldNumber = 5;
    private int articleGiftId_;
    public int ArticleGiftId {
      get { return articleGiftId_; }
      set {
        articleGiftId_ = value;
      }
    }

    /// <summary>Field number for the "articleGiftCount" field.</summary>
    public const int ArticleGiftCountFieldNumber = 6;
    private int articleGiftCount_;
    public int ArticleGiftCount {
      get { return articleGiftCount_; }
      set {
        articleGiftCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RewardInfo);
    }

    public bool Equals(RewardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ArticleType != other.ArticleType) return false;
      if (ArticleSubtype != other.ArticleSubtype) return false;
      if (ArticleId != other.ArticleId) return false;
      if (ArticleCount != other.ArticleCount) return false;
      if (ArticleGiftId != other.ArticleGiftId) return false;
      if (ArticleGiftCount != other.ArticleGiftCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as DirectBuyConf: non-zero fields XOR into a seed of 1, so a reward with every
      // field at zero hashes to 1.
      if (ArticleType != 0) hash ^= ArticleType.GetHashCode();
      if (ArticleSubtype != 0) hash ^= ArticleSubtype.GetHashCode();
      if (ArticleId != 0) hash ^= ArticleId.GetHashCode();
      if (ArticleCount != 0) hash ^= ArticleCount.GetHashCode();
      if (ArticleGiftId != 0) hash ^= ArticleGiftId.GetHashCode();
      if (ArticleGiftCount != 0) hash ^= ArticleGiftCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field numbers 1 to 6 all stay below 16, so each tag fits in one byte: field n with varint
    /// type 0 is n&lt;&lt;3, giving 8, 16, 24, 32, 40 and 48.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ArticleType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ArticleType);
      }
      if (ArticleSubtype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ArticleSubtype);
      }
      if (ArticleId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ArticleId);
      }
      if (ArticleCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ArticleCount);
      }
      if (ArticleGiftId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ArticleGiftId);
      }
      if (ArticleGiftCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ArticleGiftCount);
      }
    }

    /// <summary>
    /// Every tag costs one byte here because all field numbers are below 16; for example ArticleId
    /// = 300 and ArticleCount = 1 give 1+2 plus 1+1, 5 bytes in all.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ArticleType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ArticleType);
      }
      if (ArticleSubtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArticleSubtype);
      }
      if (ArticleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArticleId);
      }
      if (ArticleCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArticleCount);
      }
      if (ArticleGiftId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArticleGiftId);
      }
      if (ArticleGiftCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArticleGiftCount);
      }
      return size;
    }

    /// <summary>
    /// Non-zero fields of other overwrite this reward, zero fields are ignored, and a null other is
    /// a no-op, the same merge rule as DirectBuyConf.
    /// </summary>
    public void MergeFrom(RewardInfo other) {
      if (other == null) {
        return;
      }
      if (other.ArticleType != 0) {
        ArticleType = other.ArticleType;
      }
      if (other.ArticleSubtype != 0) {
        ArticleSubtype = other.ArticleSubtype;
      }
      if (other.ArticleId != 0) {
        ArticleId = other.ArticleId;
      }
      if (other.ArticleCount != 0) {
        ArticleCount = other.ArticleCount;
      }
      if (other.ArticleGiftId != 0) {
        ArticleGiftId = other.ArticleGiftId;
      }
      if (other.ArticleGiftCount != 0) {
        ArticleGiftCount = other.ArticleGiftCount;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigned to the backing field without a range check, so unnamed enum numbers survive
            // a parse and are written back unchanged by WriteTo.
            articleType_ = (global::PkgRes.ArticleType) input.ReadEnum();
            break;
          }
          case 16: {
            ArticleSubtype = input.ReadInt32();
            break;
          }
          case 24: {
            ArticleId = input.ReadInt32();
            break;
          }
          case 32: {
            ArticleCount = input.ReadInt32();
            break;
          }
          case 40: {
            ArticleGiftId = input.ReadInt32();
            break;
          }
          case 48: {
            ArticleGiftCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
