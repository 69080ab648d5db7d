/*
 * Holds one shop configuration record as a protobuf message and converts it to and from the
 * protobuf wire format. The record has three integer fields, two enum fields and a list of
 * AppShopItem messages. Writing goes through CalculateSize and WriteTo, reading goes through
 * Parser or MergeFrom(CodedInputStream), and copying goes through Clone. All of them use the same
 * tag numbers, so a field's number, its case label and its raw tag must change together. Fields
 * holding zero count as unset: they are not written, not hashed and not copied by MergeFrom, while
 * list entries are always appended.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace PkgRes {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AppShopConf : pb::IMessage<AppShopConf> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<AppShopConf> _parser = new pb::MessageParser<AppShopConf>(() => new AppShopConf());

    public const int IdFieldNumber = 1;
    private int id_;
    public const int PlatformFieldNumber = 2;
    private global::PkgRes.PlatformType platform_ = 0;
    public const int ItemSizeFieldNumber = 3;
    private int itemSize_;
    public const int ItemListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 times 8 plus wire type 2 (4 × 8 + 2 = 34), so each list entry is written
    /// as a length-prefixed embedded AppShopItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.AppShopItem> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(34, global::PkgRes.AppShopItem.Parser);
    /// <summary>
    /// Readonly and never null, so callers change the list through ItemList instead of replacing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.AppShopItem> itemList_ = new pbc::RepeatedField<global::PkgRes.AppShopItem>();
    public const int PriceTypeFieldNumber = 5;
    private global::PkgRes.ItemType priceType_ = 0;
    public const int PriceFieldNumber = 6;
    private int price_;

    public AppShopConf() {
    }

    public AppShopConf(AppShopConf other) : this() {
      id_ = other.id_;
      platform_ = other.platform_;
      itemSize_ = other.itemSize_;
      // Clones the list so the copy and the source don't share one collection; the scalar fields
      // are value types and copy by assignment.
      itemList_ = other.itemList_.Clone();
      priceType_ = other.priceType_;
      price_ = other.price_;
    }

    public static pb::MessageParser<AppShopConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 relies on this message being second in the message list of CommonResReflection's
      // descriptor; reordering that list breaks this lookup.
      get { return global::PkgRes.CommonResReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AppShopConf Clone() {
      return new AppShopConf(this);
    }

    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public global::PkgRes.PlatformType Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    public int ItemSize {
      get { return itemSize_; }
      set {
        itemSize_ = value;
      }
    }

    public pbc::RepeatedField<global::PkgRes.AppShopItem> ItemList {
      get { return itemList_; }
    }

    public global::PkgRes.ItemType PriceType {
      get { return priceType_; }
      set {
        priceType_ = value;
      }
    }

    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AppShopConf);
    }

    public bool Equals(AppShopConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Platform != other.Platform) return false;
      if (ItemSize != other.ItemSize) return false;
      // Compares the lists entry by entry, so the same items in a different order make the
      // messages unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (PriceType != other.PriceType) return false;
      if (Price != other.Price) return false;
      return true;
    }

    public override int GetHashCode() {
      // Zero fields are left out of the hash, matching WriteTo, which leaves them off the wire.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Platform != 0) hash ^= Platform.GetHashCode();
      if (ItemSize != 0) hash ^= ItemSize.GetHashCode();
      hash ^= itemList_.GetHashCode();
      if (PriceType != 0) hash ^= PriceType.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each scalar raw tag is the field number times 8 plus wire type 0, e.g. Id gives 1 × 8 + 0
      // = 8; a zero field writes nothing at all.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Platform != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Platform);
      }
      if (ItemSize != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemSize);
      }
      // Writes one tagged entry per item; an empty list writes nothing.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (PriceType != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) PriceType);
      }
      if (Price != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Price);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Field numbers below 16 fit their tag in one varint byte, hence the 1 added before the
        // value's own size.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Platform != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (ItemSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemSize);
      }
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (PriceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PriceType);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      return size;
    }

    public void MergeFrom(AppShopConf other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites a value here, so merging cannot reset a field to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Platform != 0) {
        Platform = other.Platform;
      }
      if (other.ItemSize != 0) {
        ItemSize = other.ItemSize;
      }
      // Appends other's items after the existing ones rather than replacing them.
      itemList_.Add(other.itemList_);
      if (other.PriceType != 0) {
        PriceType = other.PriceType;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; unknown tags fall to default and
      // are skipped, so input with extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            // Enum fields are assigned straight to the backing field, and the integer read is cast
            // without checking it against the enum's named values.
            platform_ = (global::PkgRes.PlatformType) input.ReadEnum();
            break;
          }
          case 24: {
            ItemSize = input.ReadInt32();
            break;
          }
          case 34: {
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 40: {
            priceType_ = (global::PkgRes.ItemType) input.ReadEnum();
            break;
          }
          case 48: {
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
