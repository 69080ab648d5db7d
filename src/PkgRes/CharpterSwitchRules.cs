/*
 * Holds five protobuf message classes: three list types that each carry one repeated message field
 * numbered 1, a rule entry that pairs an enum field with a repeated int32 field, and an entry of
 * three int32 fields. Each class writes itself in WriteTo and sizes itself in CalculateSize using
 * the same skip-if-zero checks, so the two always agree. Parsing loops over wire tags in
 * MergeFrom(CodedInputStream). The list types parse their entries through each entry type's static
 * Parser held in a FieldCodec, so reading a list builds every entry recursively. Descriptors come
 * from a shared file descriptor, looked up by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  #region Messages
  /// <summary>
  /// Marks the class so the debugger steps over its members rather than into them; every message
  /// class below carries the same attribute.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterSwitchList : pb::IMessage<CharpterSwitchList> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CharpterSwitchList> _parser = new pb::MessageParser<CharpterSwitchList>(() => new CharpterSwitchList());
    /// <summary>
    /// Readonly and created here, so ListData is never null; an empty list writes zero bytes and
    /// sizes to 0.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.CharpterSwitchConf> listData_ = new pbc::RepeatedField<global::PkgRes.CharpterSwitchConf>();

    public CharpterSwitchList() {
    }

    public CharpterSwitchList(CharpterSwitchList other) : this() {
      // Clones the list so that adding to or removing from the copy's ListData leaves the source's
      // list as it was.
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<CharpterSwitchList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the shared file descriptor's message list; a
      // wrong index would give reflection and ToString another message's fields.
      get { return global::PkgRes.CharpterSwitchReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterSwitchList Clone() {
      return new CharpterSwitchList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): 1 &lt;&lt; 3
    /// | 2 = 10, the same value MergeFrom matches below. Each entry is written as its own
    /// length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.CharpterSwitchConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.CharpterSwitchConf.Parser);
    public pbc::RepeatedField<global::PkgRes.CharpterSwitchConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterSwitchList);
    }

    public bool Equals(CharpterSwitchList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // entries in a different order are unequal.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in the list's hash, so equal lists give equal hashes, consistent
      // with Equals.
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Must match what WriteTo emits byte for byte, because the library uses it to write the
      // length prefix of this message when it is nested in another.
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(CharpterSwitchList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones, so merging concatenates rather
      // than replaces; a null argument is ignored.
      listData_.Add(other.listData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not recognize are skipped and discarded, so they are not
            // written back out later.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record holds one entry and records accumulate, so three records give
            // three entries.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterSpecialRuleConf : pb::IMessage<CharpterSpecialRuleConf> {
    private static readonly pb::MessageParser<CharpterSpecialRuleConf> _parser = new pb::MessageParser<CharpterSpecialRuleConf>(() => new CharpterSpecialRuleConf());
    /// <summary>
    /// Zero is the default value and counts as unset in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom.
    /// </summary>
    private CharpterSpecialRule charpterSpecialRule_;

    public CharpterSpecialRuleConf() {
    }

    public CharpterSpecialRuleConf(CharpterSpecialRuleConf other) : this() {
      charpterSpecialRule_ = other.charpterSpecialRule_;
      // The id list is cloned so the copy's list can change independently; the enum is a value and
      // copies directly.
      charpterId_ = other.charpterId_.Clone();
    }

    public static pb::MessageParser<CharpterSpecialRuleConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.CharpterSwitchReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterSpecialRuleConf Clone() {
      return new CharpterSpecialRuleConf(this);
    }

    /// <summary>Field number for the "charpter_special_rule" field.</summary>
    public const int CharpterSpecialRuleFieldNumber = 1;
    public CharpterSpecialRule CharpterSpecialRule {
      get { return charpterSpecialRule_; }
      set {
        charpterSpecialRule_ = value;
      }
    }

    /// <summary>Field number for the "charpter_id" field.</summary>
    public const int CharpterIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2 = 18), so ids are written packed as one
    /// length-prefixed block of varints. For example, ids 3 and 7 become tag 18, length 2, then
    /// bytes 3 and 7.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_charpterId_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> charpterId_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> CharpterId {
      get { return charpterId_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterSpecialRuleConf);
    }

    public bool Equals(CharpterSpecialRuleConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharpterSpecialRule != other.CharpterSpecialRule) return false;
      if(!charpterId_.Equals(other.charpterId_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero rule adds nothing, so when the rule is unset the hash depends only on the id list.
      if (CharpterSpecialRule != 0) hash ^= CharpterSpecialRule.GetHashCode();
      hash ^= charpterId_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CharpterSpecialRule != 0) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0); a zero rule is not written, so reading it
        // back leaves the default 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) CharpterSpecialRule);
      }
      charpterId_.WriteTo(output, _repeated_charpterId_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CharpterSpecialRule != 0) {
        // One byte for the tag plus the varint size of the enum value, so a value of 2 costs 1 + 1
        // = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CharpterSpecialRule);
      }
      size += charpterId_.CalculateSize(_repeated_charpterId_codec);
      return size;
    }

    public void MergeFrom(CharpterSpecialRuleConf other) {
      if (other == null) {
        return;
      }
      // Only a non-zero rule overwrites, so a merge cannot reset the rule to 0; ids are appended,
      // not replaced.
      if (other.CharpterSpecialRule != 0) {
        CharpterSpecialRule = other.CharpterSpecialRule;
      }
      charpterId_.Add(other.charpterId_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The int is cast without a range check, so a value outside the enum's named members
            // is kept as a raw number.
            charpterSpecialRule_ = (global::PkgRes.CharpterSpecialRule) input.ReadEnum();
            break;
          }
          // Accepts both encodings of field 2. Tag 16 carries one unpacked varint per record and
          // tag 18 carries a packed block; AddEntriesFrom reads either, so unpacked input still
          // parses.
          case 16:
          case 18: {
            charpterId_.AddEntriesFrom(input, _repeated_charpterId_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterSpecialRuleConfList : pb::IMessage<CharpterSpecialRuleConfList> {
    private static readonly pb::MessageParser<CharpterSpecialRuleConfList> _parser = new pb::MessageParser<CharpterSpecialRuleConfList>(() => new CharpterSpecialRuleConfList());
    private readonly pbc::RepeatedField<global::PkgRes.CharpterSpecialRuleConf> listData_ = new pbc::RepeatedField<global::PkgRes.CharpterSpecialRuleConf>();

    public CharpterSpecialRuleConfList() {
    }

    public CharpterSpecialRuleConfList(CharpterSpecialRuleConfList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<CharpterSpecialRuleConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the shared descriptor's message list, which must stay in step with the message
      // order there.
      get { return global::PkgRes.CharpterSwitchReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterSpecialRuleConfList Clone() {
      return new CharpterSpecialRuleConfList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Uses the same tag-10 framing as the other lists; each record is parsed with
    /// CharpterSpecialRuleConf.Parser into a full rule entry, including its own id list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.CharpterSpecialRuleConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.CharpterSpecialRuleConf.Parser);
    public pbc::RepeatedField<global::PkgRes.CharpterSpecialRuleConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterSpecialRuleConfList);
    }

    public bool Equals(CharpterSpecialRuleConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(CharpterSpecialRuleConfList other) {
      if (other == null) {
        return;
      }
      // Concatenates and keeps duplicates, so merging in a list equal to this one doubles the
      // entry count.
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
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterGiftRelaConf : pb::IMessage<CharpterGiftRelaConf> {
    private static readonly pb::MessageParser<CharpterGiftRelaConf> _parser = new pb::MessageParser<CharpterGiftRelaConf>(() => new CharpterGiftRelaConf());

    public CharpterGiftRelaConf() {
    }

    /// <summary>
    /// All three fields are ints, so plain assignment yields a fully independent copy.
    /// </summary>
    public CharpterGiftRelaConf(CharpterGiftRelaConf other) : this() {
      giftRule_ = other.giftRule_;
      charpterId_ = other.charpterId_;
      charpterGiftId_ = other.charpterGiftId_;
    }

    public static pb::MessageParser<CharpterGiftRelaConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.CharpterSwitchReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterGiftRelaConf Clone() {
      return new CharpterGiftRelaConf(this);
    }

    /// <summary>Field number for the "gift_rule" field.</summary>
    public const int GiftRuleFieldNumber = 1;
    /// <summary>
    /// Zero is the default. Like the other two ints, a zero value is omitted when writing and
    /// ignored when merging from another instance.
    /// </summary>
    private int giftRule_;
    public int GiftRule {
      get { return giftRule_; }
      set {
        giftRule_ = value;
      }
    }

    /// <summary>Field number for the "charpter_id" field.</summary>
    public const int CharpterIdFieldNumber = 2;
    private int charpterId_;
    public int CharpterId {
      get { return charpterId_; }
      set {
        charpterId_ = value;
      }
    }

    /// <summary>Field number for the "charpter_gift_id" field.</summary>
    public const int CharpterGiftIdFieldNumber = 3;
    private int charpterGiftId_;
    public int CharpterGiftId {
      get { return charpterGiftId_; }
      set {
        charpterGiftId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterGiftRelaConf);
    }

    public bool Equals(CharpterGiftRelaConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftRule != other.GiftRule) return false;
      if (CharpterId != other.CharpterId) return false;
      if (CharpterGiftId != other.CharpterGiftId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, matching how zero counts as unset elsewhere. For
      // example, fields 4, 0 and 9 hash to 1 ^ 4 ^ 9 = 12, since an int's hash is its value.
      if (GiftRule != 0) hash ^= GiftRule.GetHashCode();
      if (CharpterId != 0) hash ^= CharpterId.GetHashCode();
      if (CharpterGiftId != 0) hash ^= CharpterGiftId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order with tags 8, 16 and 24 (field n as a varint is n
    /// &lt;&lt; 3), and each is skipped when 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (GiftRule != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GiftRule);
      }
      if (CharpterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharpterId);
      }
      if (CharpterGiftId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CharpterGiftId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GiftRule != 0) {
        // Tag byte plus varint length: 100 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 = 3, and any
        // negative value costs 1 + 10 = 11, because negative int32 values are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftRule);
      }
      if (CharpterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharpterId);
      }
      if (CharpterGiftId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharpterGiftId);
      }
      return size;
    }

    public void MergeFrom(CharpterGiftRelaConf other) {
      if (other == null) {
        return;
      }
      // Non-zero fields from other win and zero fields keep this instance's values, so a merge can
      // change a value but never clear it to 0.
      if (other.GiftRule != 0) {
        GiftRule = other.GiftRule;
      }
      if (other.CharpterId != 0) {
        CharpterId = other.CharpterId;
      }
      if (other.CharpterGiftId != 0) {
        CharpterGiftId = other.CharpterGiftId;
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
            // A field seen twice keeps the last value read, so tag 8 with 5 followed by tag 8 with
            // 6 leaves GiftRule at 6.
            GiftRule = input.ReadInt32();
            break;
          }
          case 16: {
            CharpterId = input.ReadInt32();
            break;
          }
          case 24: {
            CharpterGiftId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterGiftRelaConfList : pb::IMessage<CharpterGiftRelaConfList> {
    private static readonly pb::MessageParser<CharpterGiftRelaConfList> _parser = new pb::MessageParser<CharpterGiftRelaConfList>(() => new CharpterGiftRelaConfList());
    /// <summary>
    /// Never null; its entries are CharpterGiftRelaConf records read and written through the codec
    /// below.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.CharpterGiftRelaConf> listData_ = new pbc::RepeatedField<global::PkgRes.CharpterGiftRelaConf>();

    public CharpterGiftRelaConfList() {
    }

    public CharpterGiftRelaConfList(CharpterGiftRelaConfList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<CharpterGiftRelaConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.CharpterSwitchReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterGiftRelaConfList Clone() {
      return new CharpterGiftRelaConfList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PkgRes.CharpterGiftRelaConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.CharpterGiftRelaConf.Parser);
    public pbc::RepeatedField<global::PkgRes.CharpterGiftRelaConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterGiftRelaConfList);
    }

    public bool Equals(CharpterGiftRelaConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(CharpterGiftRelaConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones; a null argument leaves the list
      // unchanged.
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
            // Each record parses into one CharpterGiftRelaConf through the codec, whose own tag
            // switch fills the three ints.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
