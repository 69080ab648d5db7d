/*
 * Encodes and decodes seven Protocol Buffers message types in the binary wire format: a list of
 * ints, a record of three int32 values and one float, a list of those records, a second list of
 * ints, a map from int keys to that list, one ulong, and a pair of ulongs. Each class keeps its
 * fields private and writes them in WriteTo. CalculateSize must count exactly the bytes WriteTo
 * emits. The static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). NtfCharpterPrice and NtfCharpterGiftRela encode their elements
 * through the codec of the nested type and its Parser. Scalar fields holding zero are not written,
 * hashed or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {
  #region Messages

  ///<summary>
  ///通知章节开关ntf
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfCharpterSwitch : pb::IMessage<NtfCharpterSwitch>
  {
    /// <summary>
    /// Shared parser whose factory makes an empty NtfCharpterSwitch for every parse, so decoding
    /// always starts from an empty list and only adds what the input holds.
    /// </summary>
    private static readonly pb::MessageParser<NtfCharpterSwitch> _parser = new pb::MessageParser<NtfCharpterSwitch>(() => new NtfCharpterSwitch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NtfCharpterSwitch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 137 selects this type from the message list of the descriptor held by MsgReflection;
      // it must keep matching that list's order, or reflection and JSON formatting would describe
      // a different message.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[137]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes descriptor lookups made through the interface to the static property, so every
      // instance reports the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterSwitch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterSwitch(NtfCharpterSwitch other) : this() {
      // Cloning the list gives the copy its own RepeatedField, so adding to Chapterid on one
      // instance afterwards does not change the other.
      chapterid_ = other.chapterid_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterSwitch Clone() {
      return new NtfCharpterSwitch(this);
    }

    /// <summary>Field number for the "chapterid" field.</summary>
    public const int ChapteridFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), so the list is written packed: values
    /// 1, 2 and 300 become tag 10, length 4, then one byte each for 1 and 2 and two varint bytes
    /// for 300.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_chapterid_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// The list is readonly and has no setter, so callers edit its contents through the getter and
    /// can never swap in another list that the codec methods would not see.
    /// </summary>
    private readonly pbc::RepeatedField<int> chapterid_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///章节id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> Chapterid {
      get { return chapterid_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NtfCharpterSwitch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NtfCharpterSwitch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison checks count and elements in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!chapterid_.Equals(other.chapterid_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts at 1 and XORs in the list's hash, which is built from its elements, so
      // lists that are equal under Equals give equal hashes.
      hash ^= chapterid_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so a message with no ids encodes to zero bytes.
      chapterid_.WriteTo(output, _repeated_chapterid_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo so that the packed length prefix and varint sizes are
      // counted exactly as they will be written.
      size += chapterid_.CalculateSize(_repeated_chapterid_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NtfCharpterSwitch other) {
      if (other == null) {
        return;
      }
      // Appends the other list after the current one and keeps duplicates: merging [1, 2] into [2]
      // gives [2, 1, 2].
      chapterid_.Add(other.chapterid_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop; a field that appears
      // more than once is handled again on each appearance.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields with unrecognized tags are read past and not stored, so encoding the message
            // again leaves them out.
            input.SkipLastField();
            break;
          // Field 1 is accepted in packed form (tag 10) and as single varints (tag 8);
          // AddEntriesFrom reads either form and appends to the list.
          case 10:
          case 8: {
            chapterid_.AddEntriesFrom(input, _repeated_chapterid_codec);
            break;
          }
        }
      }
    }

  }

  ///<summary>
  ///CharpterPrice
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CharpterPrice : pb::IMessage<CharpterPrice>
  {
    /// <summary>
    /// Parses each input into a fresh CharpterPrice, so fields missing from the input keep their
    /// zero values.
    /// </summary>
    private static readonly pb::MessageParser<CharpterPrice> _parser = new pb::MessageParser<CharpterPrice>(() => new CharpterPrice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CharpterPrice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 138 must match this message's position in the descriptor's message list held by
      // MsgReflection.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[138]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CharpterPrice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CharpterPrice(CharpterPrice other) : this() {
      // All four fields are value types, so plain assignment already gives a fully independent
      // copy.
      count_ = other.count_;
      totalPrice_ = other.totalPrice_;
      singlePrice_ = other.singlePrice_;
      totalOriginPrice_ = other.totalOriginPrice_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CharpterPrice Clone() {
      return new CharpterPrice(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    /// <summary>
    /// Backing value for field 1; zero is never written, so a receiver sees 0 and an absent field
    /// the same way.
    /// </summary>
    private int count_;
    /// <summary>
    ///章节数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "totalPrice" field.</summary>
    public const int TotalPriceFieldNumber = 2;
    private int totalPrice_;
    /// <summary>
    ///总钻石
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalPrice {
      get { return totalPrice_; }
      set {
        totalPrice_ = value;
      }
    }

    /// <summary>Field number for the "single_price" field.</summary>
    public const int SinglePriceFieldNumber = 3;
    /// <summary>
    /// The only fixed-width field in this class: it is always encoded as four bytes, whatever its
    /// value.
    /// </summary>
    private float singlePrice_;
    /// <summary>
    ///均价
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float SinglePrice {
      get { return singlePrice_; }
      set {
        singlePrice_ = value;
      }
    }

    /// <summary>Field number for the "total_origin_price" field.</summary>
    public const int TotalOriginPriceFieldNumber = 4;
    private int totalOriginPrice_;
    /// <summary>
    ///总原价钻石
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalOriginPrice {
      get { return totalOriginPrice_; }
      set {
        totalOriginPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CharpterPrice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CharpterPrice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and returns at the first difference; SinglePrice is compared with
      // the float != operator.
      if (Count != other.Count) return false;
      if (TotalPrice != other.TotalPrice) return false;
      if (SinglePrice != other.SinglePrice) return false;
      if (TotalOriginPrice != other.TotalOriginPrice) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so an all-zero instance hashes to 1; with Count 3 and the rest
      // zero the hash is 1 ^ 3 = 2, because an int hashes to its own value.
      if (Count != 0) hash ^= Count.GetHashCode();
      if (TotalPrice != 0) hash ^= TotalPrice.GetHashCode();
      if (SinglePrice != 0F) hash ^= SinglePrice.GetHashCode();
      if (TotalOriginPrice != 0) hash ^= TotalOriginPrice.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields equal to zero are left out, so an all-zero CharpterPrice encodes to no bytes at
      // all.
      if (Count != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (TotalPrice != 0) {
        // Tag 16 is field 2 shifted left three bits with wire type 0, the varint type.
        output.WriteRawTag(16);
        output.WriteInt32(TotalPrice);
      }
      if (SinglePrice != 0F) {
        // Tag 29 is field 3 shifted left three bits, OR 5, the 32-bit fixed wire type that matches
        // the four bytes WriteFloat emits.
        output.WriteRawTag(29);
        output.WriteFloat(SinglePrice);
      }
      if (TotalOriginPrice != 0) {
        // Tag 32 is field 4 with the varint wire type.
        output.WriteRawTag(32);
        output.WriteInt32(TotalOriginPrice);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // One tag byte plus the varint length of the value: Count 300 needs 1 + 2 = 3 bytes, and
        // any negative int32 takes ten varint bytes, so 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (TotalPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalPrice);
      }
      if (SinglePrice != 0F) {
        // A float always takes its one tag byte plus four data bytes, so no size helper is needed.
        size += 1 + 4;
      }
      if (TotalOriginPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalOriginPrice);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CharpterPrice other) {
      if (other == null) {
        return;
      }
      // Only nonzero values from other overwrite, so a merge cannot reset a field to zero: {Count
      // 5, TotalPrice 100} merged with {Count 0, TotalPrice 80} gives {Count 5, TotalPrice 80}.
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.TotalPrice != 0) {
        TotalPrice = other.TotalPrice;
      }
      if (other.SinglePrice != 0F) {
        SinglePrice = other.SinglePrice;
      }
      if (other.TotalOriginPrice != 0) {
        TotalOriginPrice = other.TotalOriginPrice;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each matching tag overwrites its field, so when a scalar field appears twice in the input
      // the later value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadInt32();
            break;
          }
          case 16: {
            TotalPrice = input.ReadInt32();
            break;
          }
          // Only tag 29 is read as a float; field 3 arriving with another wire type yields a
          // different tag, falls to the default branch and is skipped.
          case 29: {
            SinglePrice = input.ReadFloat();
            break;
          }
          case 32: {
            TotalOriginPrice = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  ///<summary>
  ///CharpterPrice
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfCharpterPrice : pb::IMessage<NtfCharpterPrice>
  {
    /// <summary>
    /// Creates an empty NtfCharpterPrice for each parse; elements are then appended as they are
    /// read.
    /// </summary>
    private static readonly pb::MessageParser<NtfCharpterPrice> _parser = new pb::MessageParser<NtfCharpterPrice>(() => new NtfCharpterPrice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NtfCharpterPrice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 139 must match this message's place in the descriptor list kept by MsgReflection.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[139]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterPrice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterPrice(NtfCharpterPrice other) : this() {
      // Cloning the list gives the copy its own RepeatedField, so adding or removing elements
      // later does not affect the source.
      cpList_ = other.cpList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterPrice Clone() {
      return new NtfCharpterPrice(this);
    }

    /// <summary>Field number for the "cp_list" field.</summary>
    public const int CpListFieldNumber = 1;
    /// <summary>
    /// Message elements cannot be packed, so each CharpterPrice is written under its own tag 10
    /// with a length prefix: an element holding only Count 3 is two bytes (8, 3), making the entry
    /// 10, 2, 8, 3.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.CharpterPrice> _repeated_cpList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.CharpterPrice.Parser);
    /// <summary>
    /// Elements are CharpterPrice messages; Equals, WriteTo and CalculateSize of this class reach
    /// them through the list and the codec above.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.CharpterPrice> cpList_ = new pbc::RepeatedField<global::Deploy.CharpterPrice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Deploy.CharpterPrice> CpList {
      get { return cpList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NtfCharpterPrice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NtfCharpterPrice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element in order, using CharpterPrice.Equals for each pair.
      if(!cpList_.Equals(other.cpList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= cpList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every element in list order, each one encoded by CharpterPrice.WriteTo under the
      // codec's tag.
      cpList_.WriteTo(output, _repeated_cpList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The total counts, for each element, its tag byte, its length prefix and the size
      // CharpterPrice.CalculateSize reports.
      size += cpList_.CalculateSize(_repeated_cpList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NtfCharpterPrice other) {
      if (other == null) {
        return;
      }
      // Appends the other message's elements after the existing ones; no elements are combined,
      // even when equal ones are already present.
      cpList_.Add(other.cpList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 brings one length-delimited CharpterPrice, parsed with that type's
            // Parser and appended, so the list keeps the order of the input.
            cpList_.AddEntriesFrom(input, _repeated_cpList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 礼物
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CharpterGift : pb::IMessage<CharpterGift>
  {
    /// <summary>
    /// Every parse begins with an empty CharpterGift whose list fills as entries are read.
    /// </summary>
    private static readonly pb::MessageParser<CharpterGift> _parser = new pb::MessageParser<CharpterGift>(() => new CharpterGift());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CharpterGift> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 140 must stay aligned with this message's position in the MsgReflection descriptor's
      // message list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[140]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CharpterGift() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CharpterGift(CharpterGift other) : this() {
      // The copy gets its own list of ids, so later edits to either instance's CharpterId stay
      // separate.
      charpterId_ = other.charpterId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CharpterGift Clone() {
      return new CharpterGift(this);
    }

    /// <summary>Field number for the "charpterId" field.</summary>
    public const int CharpterIdFieldNumber = 1;
    /// <summary>
    /// Writes field 1 packed under tag 10; an empty list writes no tag and no length.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_charpterId_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> charpterId_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///章节id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> CharpterId {
      get { return charpterId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CharpterGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CharpterGift other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters in the comparison, and equal ids at different positions make the messages
      // unequal.
      if(!charpterId_.Equals(other.charpterId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= charpterId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes a length prefix and then each id as a varint; CalculateSize, using the same codec,
      // returns the same count.
      charpterId_.WriteTo(output, _repeated_charpterId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += charpterId_.CalculateSize(_repeated_charpterId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CharpterGift other) {
      if (other == null) {
        return;
      }
      // Keeps every id from both lists, current ones first, with no removal of repeats.
      charpterId_.Add(other.charpterId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tags 10 and 8 both carry field 1, so input written either packed or as single varints
          // is read into the same list.
          case 10:
          case 8: {
            charpterId_.AddEntriesFrom(input, _repeated_charpterId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///通知章节礼物关系ntf
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NtfCharpterGiftRela : pb::IMessage<NtfCharpterGiftRela>
  {
    /// <summary>
    /// Every parse starts from an empty map and adds the entries found in the input.
    /// </summary>
    private static readonly pb::MessageParser<NtfCharpterGiftRela> _parser = new pb::MessageParser<NtfCharpterGiftRela>(() => new NtfCharpterGiftRela());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NtfCharpterGiftRela> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 141 must line up with this message's position in the descriptor message list from
      // MsgReflection.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[141]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterGiftRela() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterGiftRela(NtfCharpterGiftRela other) : this() {
      // Cloning gives the copy its own map, so adding or removing keys in one instance does not
      // change the other.
      itemMap_ = other.itemMap_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NtfCharpterGiftRela Clone() {
      return new NtfCharpterGiftRela(this);
    }

    /// <summary>Field number for the "itemMap" field.</summary>
    public const int ItemMapFieldNumber = 1;
    /// <summary>
    /// Each map entry is written under tag 10 as a small message, with the key as field 1 (tag 8)
    /// and the CharpterGift value as field 2 (tag 18): key 5 with a gift holding [7] encodes to 9
    /// bytes (10, 7, 8, 5, 18, 3, 10, 1, 7).
    /// </summary>
    private static readonly pbc::MapField<int, global::Deploy.CharpterGift>.Codec _map_itemMap_codec
        = new pbc::MapField<int, global::Deploy.CharpterGift>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Deploy.CharpterGift.Parser), 10);
    /// <summary>
    /// Holds CharpterGift values by int key; reading and writing both go through the codec above.
    /// </summary>
    private readonly pbc::MapField<int, global::Deploy.CharpterGift> itemMap_ = new pbc::MapField<int, global::Deploy.CharpterGift>();
    /// <summary>
    ///章节：礼物
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, global::Deploy.CharpterGift> ItemMap {
      get { return itemMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NtfCharpterGiftRela);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NtfCharpterGiftRela other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison matches entries by key and value rather than by position, so maps built in
      // different orders can still be equal.
      if(!ItemMap.Equals(other.ItemMap)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= ItemMap.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag 10 entry per key, in the order the map enumerates them.
      itemMap_.WriteTo(output, _map_itemMap_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Adds up, for each entry, the tag, the length prefix and the sizes of key and value as the
      // codec would write them.
      size += itemMap_.CalculateSize(_map_itemMap_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NtfCharpterGiftRela other) {
      if (other == null) {
        return;
      }
      itemMap_.Add(other.itemMap_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 entry is decoded by the map codec into a key and a CharpterGift, which
            // are stored in the map under that key.
            itemMap_.AddEntriesFrom(input, _map_itemMap_codec);
            break;
          }
        }
      }
    }

  }

  ///<summary>
  ///获取商店方式列表req
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSDirectBuyShopInfoReq : pb::IMessage<CSDirectBuyShopInfoReq>
  {
    /// <summary>
    /// Each parse starts from a fresh request whose ClientTime stays 0 unless the input sets it.
    /// </summary>
    private static readonly pb::MessageParser<CSDirectBuyShopInfoReq> _parser = new pb::MessageParser<CSDirectBuyShopInfoReq>(() => new CSDirectBuyShopInfoReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CSDirectBuyShopInfoReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 142 must match this message's position in the message list of the MsgReflection
      // descriptor.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[142]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSDirectBuyShopInfoReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSDirectBuyShopInfoReq(CSDirectBuyShopInfoReq other) : this() {
      // The single ulong field copies by value, so the clone is fully independent.
      clientTime_ = other.clientTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSDirectBuyShopInfoReq Clone() {
      return new CSDirectBuyShopInfoReq(this);
    }

    /// <summary>Field number for the "ClientTime" field.</summary>
    public const int ClientTimeFieldNumber = 1;
    /// <summary>
    /// Field 1, an unsigned 64-bit varint; 0 is never written, so it reads back the same as an
    /// absent field.
    /// </summary>
    private ulong clientTime_;
    /// <summary>
    /// 客户端时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ClientTime {
      get { return clientTime_; }
      set {
        clientTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CSDirectBuyShopInfoReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CSDirectBuyShopInfoReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientTime != other.ClientTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An instance with ClientTime 0 hashes to 1; any other value XORs its hash into that start
      // value.
      if (ClientTime != 0UL) hash ^= ClientTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClientTime != 0UL) {
        output.WriteRawTag(8);
        // Tag 8 marks field 1 as a varint, and WriteUInt64 writes the value in seven-bit groups.
        output.WriteUInt64(ClientTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ClientTime != 0UL) {
        // One tag byte plus the varint length, which ranges from 1 to 10 bytes: 1,000,000 needs
        // three varint bytes, so four in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ClientTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CSDirectBuyShopInfoReq other) {
      if (other == null) {
        return;
      }
      // A zero ClientTime in other leaves the current value in place, so merging cannot clear it.
      if (other.ClientTime != 0UL) {
        ClientTime = other.ClientTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears twice, the second value replaces the first.
            ClientTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  ///<summary>
  ///获取商店方式列表rep
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSDirectBuyShopInfoRes : pb::IMessage<CSDirectBuyShopInfoRes>
  {
    /// <summary>
    /// Creates an empty response for each parse; fields absent from the input remain 0.
    /// </summary>
    private static readonly pb::MessageParser<CSDirectBuyShopInfoRes> _parser = new pb::MessageParser<CSDirectBuyShopInfoRes>(() => new CSDirectBuyShopInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CSDirectBuyShopInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 143 must match this message's slot in the message list of the MsgReflection
      // descriptor.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[143]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSDirectBuyShopInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSDirectBuyShopInfoRes(CSDirectBuyShopInfoRes other) : this() {
      // Both fields are ulongs copied by value, so the clone shares nothing with its source.
      serverTime_ = other.serverTime_;
      nextFreshTime_ = other.nextFreshTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSDirectBuyShopInfoRes Clone() {
      return new CSDirectBuyShopInfoRes(this);
    }

    /// <summary>Field number for the "ServerTime" field.</summary>
    public const int ServerTimeFieldNumber = 1;
    /// <summary>
    /// Field 1, written as a varint under tag 8 and left out when 0.
    /// </summary>
    private ulong serverTime_;
    /// <summary>
    /// 礼包服务器时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    /// <summary>Field number for the "NextFreshTime" field.</summary>
    public const int NextFreshTimeFieldNumber = 2;
    /// <summary>
    /// Field 2, written as a varint under tag 16 and left out when 0.
    /// </summary>
    private ulong nextFreshTime_;
    /// <summary>
    /// 礼包下次刷新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong NextFreshTime {
      get { return nextFreshTime_; }
      set {
        nextFreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CSDirectBuyShopInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CSDirectBuyShopInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared in field-number order, and the method returns false at the first
      // mismatch.
      if (ServerTime != other.ServerTime) return false;
      if (NextFreshTime != other.NextFreshTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only nonzero fields are XORed in, so an all-zero response hashes to 1 and matches the
      // empty-encoding case.
      if (ServerTime != 0UL) hash ^= ServerTime.GetHashCode();
      if (NextFreshTime != 0UL) hash ^= NextFreshTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field writes nothing; with both fields 0 the response encodes to zero bytes.
      if (ServerTime != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ServerTime);
      }
      if (NextFreshTime != 0UL) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 shifted left three bits with the varint wire type 0.
        output.WriteUInt64(NextFreshTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ServerTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ServerTime);
      }
      if (NextFreshTime != 0UL) {
        // Each present field costs one tag byte plus 1 to 10 varint bytes, so the most this
        // message can take is 22 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NextFreshTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CSDirectBuyShopInfoRes other) {
      if (other == null) {
        return;
      }
      // Each field is taken from other only when nonzero, so merging keeps existing values that
      // other leaves at 0.
      if (other.ServerTime != 0UL) {
        ServerTime = other.ServerTime;
      }
      if (other.NextFreshTime != 0UL) {
        NextFreshTime = other.NextFreshTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; unknown tags are skipped and
      // not kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ServerTime = input.ReadUInt64();
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites NextFreshTime, so the last occurrence in the input
            // wins.
            NextFreshTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
