/*
 * Defines the purchase request CSReqBuy, which carries country, currency, language, a shop id, a
 * cookie string and a repeated list of BuyItem entries, plus the empty reply CSResBuy. Each
 * BuyItem holds an item type, a count and a price, and is written inside CSReqBuy as a
 * length-delimited record under tag 42, so BuyItem.Parser and BuyItem.CalculateSize feed the
 * list's codec. Scalar fields follow proto3 presence: a value equal to its initial one (zero,
 * empty string, ItemType.Null) is never written, never hashed and never copied by
 * MergeFrom(other). Strings reject null through their setters, so every Length check in the class
 * has a string to read.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuyItem : pb::IMessage<BuyItem> {
    /// <summary>
    /// BuyItem.Parser is also what CSReqBuy's item-list codec uses to read each entry.
    /// </summary>
    private static readonly pb::MessageParser<BuyItem> _parser = new pb::MessageParser<BuyItem>(() => new BuyItem());
    public static pb::MessageParser<BuyItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 122 ties this class to its place in MsgReflection's message list; BuyItem, CSReqBuy
      // and CSResBuy occupy 122 to 124.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[122]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuyItem() {
    }

    /// <summary>
    /// Copies all three values; they are an enum and two ints, so the copy shares nothing with the
    /// source.
    /// </summary>
    public BuyItem(BuyItem other) : this() {
      itemType_ = other.itemType_;
      count_ = other.count_;
      price_ = other.price_;
    }

    public BuyItem Clone() {
      return new BuyItem(this);
    }

    /// <summary>Field number for the "ItemType" field.</summary>
    public const int ItemTypeFieldNumber = 1;
    /// <summary>
    /// Starts at Null, which WriteTo, CalculateSize and MergeFrom(other) treat as unset.
    /// </summary>
    private global::PkgRes.ItemType itemType_ = global::PkgRes.ItemType.Null;
    public global::PkgRes.ItemType ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 3;
    private int price_;
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BuyItem);
    }

    public bool Equals(BuyItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemType != other.ItemType) return false;
      if (Count != other.Count) return false;
      if (Price != other.Price) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // ItemType.Null is the enum default and counts as unset, like zero for the ints.
      if (ItemType != global::PkgRes.ItemType.Null) hash ^= ItemType.GetHashCode();
      // Example: Count 2 and Price 7 with ItemType Null give 1^2=3, then 3^7=4; swapping Count and
      // Price yields the same hash, which is allowed since only equal objects must share one.
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemType != global::PkgRes.ItemType.Null) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); 16 and 24 are fields
        // 2 and 3 built the same way, and fields go out in number order.
        output.WriteRawTag(8);
        output.WriteEnum((int) ItemType);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (Price != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Price);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte, because the list codec in CSReqBuy writes this number as
    /// the item's length prefix. Each present field costs one tag byte plus its varint: Count 300
    /// needs two varint bytes, so 3 in all, and a negative Count or Price takes ten varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ItemType != global::PkgRes.ItemType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemType);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      return size;
    }

    public void MergeFrom(BuyItem other) {
      if (other == null) {
        return;
      }
      // Only non-Null, non-zero values overwrite, so merging can never clear a field back to its
      // initial value.
      if (other.ItemType != global::PkgRes.ItemType.Null) {
        ItemType = other.ItemType;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; a field seen twice keeps its last value,
      // and unknown tags are skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps any int the sender wrote, including numbers with no named ItemType
            // member, since a C# enum may hold any value of its base type.
            itemType_ = (global::PkgRes.ItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
          case 24: {
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request购买
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSReqBuy : pb::IMessage<CSReqBuy> {
    private static readonly pb::MessageParser<CSReqBuy> _parser = new pb::MessageParser<CSReqBuy>(() => new CSReqBuy());
    public static pb::MessageParser<CSReqBuy> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 123, between BuyItem's 122 and CSResBuy's 124.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[123]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqBuy() {
    }

    public CSReqBuy(CSReqBuy other) : this() {
      country_ = other.country_;
      currency_ = other.currency_;
      language_ = other.language_;
      shopId_ = other.shopId_;
      // The item list is cloned rather than shared, so adding to or removing from the copy's list
      // leaves the source's list untouched; strings need no copy because they are immutable.
      itemList_ = other.itemList_.Clone();
      cookie_ = other.cookie_;
    }

    public CSReqBuy Clone() {
      return new CSReqBuy(this);
    }

    /// <summary>Field number for the "Country" field.</summary>
    public const int CountryFieldNumber = 1;
    private string country_ = "";
    public string Country {
      get { return country_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so country_ always holds a string;
        // Currency, Language and Cookie guard their fields the same way.
        country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Currency" field.</summary>
    public const int CurrencyFieldNumber = 2;
    private string currency_ = "";
    public string Currency {
      get { return currency_; }
      set {
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Language" field.</summary>
    public const int LanguageFieldNumber = 3;
    private string language_ = "";
    public string Language {
      get { return language_; }
      set {
        language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShopId" field.</summary>
    public const int ShopIdFieldNumber = 4;
    private int shopId_;
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "ItemList" field.</summary>
    public const int ItemListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (length-delimited); each BuyItem is framed by its own
    /// CalculateSize and read back through BuyItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.BuyItem> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(42, global::Deploy.BuyItem.Parser);
    /// <summary>
    /// Readonly and exposed without a setter: callers change the list's contents but never replace
    /// the list, so the codec, Clone and MergeFrom always work on this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.BuyItem> itemList_ = new pbc::RepeatedField<global::Deploy.BuyItem>();
    public pbc::RepeatedField<global::Deploy.BuyItem> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "Cookie" field.</summary>
    public const int CookieFieldNumber = 6;
    private string cookie_ = "";
    public string Cookie {
      get { return cookie_; }
      set {
        cookie_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqBuy);
    }

    public bool Equals(CSReqBuy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Country != other.Country) return false;
      if (Currency != other.Currency) return false;
      if (Language != other.Language) return false;
      if (ShopId != other.ShopId) return false;
      // RepeatedField equality compares element by element in order, so the same items in a
      // different order make two requests unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (Cookie != other.Cookie) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Country.Length != 0) hash ^= Country.GetHashCode();
      if (Currency.Length != 0) hash ^= Currency.GetHashCode();
      if (Language.Length != 0) hash ^= Language.GetHashCode();
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      // The list is hashed even when empty, unlike the scalar fields, which join the hash only
      // when set.
      hash ^= itemList_.GetHashCode();
      if (Cookie.Length != 0) hash ^= Cookie.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Country.Length != 0) {
        // Tag 10 is field 1 with wire type 2; a string goes out as a varint byte length followed
        // by its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Country);
      }
      if (Currency.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Currency);
      }
      if (Language.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Language);
      }
      if (ShopId != 0) {
        // Tag 32 is field 4 with wire type 0 (varint).
        output.WriteRawTag(32);
        output.WriteInt32(ShopId);
      }
      // Writes one tag-42 record per BuyItem, in list order; an empty list writes nothing.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (Cookie.Length != 0) {
        // Tag 50 is field 6, length-delimited, so Cookie comes last on the wire, after all items.
        output.WriteRawTag(50);
        output.WriteString(Cookie);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Country.Length != 0) {
        // Counts the tag, the length prefix and the UTF-8 bytes: a Country of "FR" costs 1 + 1 + 2
        // = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Country);
      }
      if (Currency.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
      }
      if (Language.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
      }
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      // Adds, for each item, one tag byte, its length prefix and its CalculateSize result; two
      // items of 3 bytes each add 2 × (1 + 1 + 3) = 10.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (Cookie.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cookie);
      }
      return size;
    }

    public void MergeFrom(CSReqBuy other) {
      if (other == null) {
        return;
      }
      if (other.Country.Length != 0) {
        Country = other.Country;
      }
      if (other.Currency.Length != 0) {
        Currency = other.Currency;
      }
      if (other.Language.Length != 0) {
        Language = other.Language;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      // Entries from other are appended after the existing ones, never replacing them, so merging
      // the same request twice doubles the list.
      itemList_.Add(other.itemList_);
      if (other.Cookie.Length != 0) {
        Cookie = other.Cookie;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Country = input.ReadString();
            break;
          }
          case 18: {
            Currency = input.ReadString();
            break;
          }
          case 26: {
            Language = input.ReadString();
            break;
          }
          case 32: {
            ShopId = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 occurrence appends one BuyItem, so items spread across the stream
            // accumulate in arrival order.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 50: {
            Cookie = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response购买
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSResBuy : pb::IMessage<CSResBuy> {
    /// <summary>
    /// The reply has no fields; like CSResAppShopInfo, it writes zero bytes and all of its non-null
    /// instances compare equal.
    /// </summary>
    private static readonly pb::MessageParser<CSResBuy> _parser = new pb::MessageParser<CSResBuy>(() => new CSResBuy());
    public static pb::MessageParser<CSResBuy> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 124 in MsgReflection's message list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[124]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResBuy() {
    }

    public CSResBuy(CSResBuy other) : this() {
    }

    public CSResBuy Clone() {
      return new CSResBuy(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CSResBuy);
    }

    public bool Equals(CSResBuy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(CSResBuy other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped, leaving the instance as constructed.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

}
