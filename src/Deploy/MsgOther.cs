/*
 * Defines six Protocol Buffers message types that copy, compare, hash, size, serialize and parse
 * themselves through Google.Protobuf. CalculateSize and WriteTo walk the same fields in the same
 * order and skip any scalar holding zero or false. They must agree byte for byte, because nested
 * messages are length-prefixed from the computed size. Parsing runs MergeFrom(CodedInputStream),
 * which dispatches on wire tags and skips unknown ones. NtfPersonInfo holds PersonInfo entries,
 * each PersonInfo holds PersonValue entries, and NtfBeNodeId holds one optional BeNodeId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Messages
  /// <summary>
  /// Message whose only state is one repeated int32 field, number 1, so equality, hashing, size and
  /// encoding all delegate to that RepeatedField and its shared codec.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RedPointHiddenRes : pb::IMessage<RedPointHiddenRes> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RedPointHiddenRes> _parser = new pb::MessageParser<RedPointHiddenRes>(() => new RedPointHiddenRes());

    public static pb::MessageParser<RedPointHiddenRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 75 of MsgReflection's message type list; the index must line
      // up with this type's place in that list, or reflection and JSON output will describe the
      // wrong message.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[75]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public RedPointHiddenRes() {
    }
    public RedPointHiddenRes(RedPointHiddenRes other) : this() {
      // The list is cloned so that later edits on either copy do not reach the other.
      redPoint_ = other.redPoint_.Clone();
    }

    public RedPointHiddenRes Clone() {
      return new RedPointHiddenRes(this);
    }

    public const int RedPointFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the list is written packed: one tag, a byte length,
    /// then the varints. For example, [1, 2, 3] encodes as 10, 3, 1, 2, 3, five bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_redPoint_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Readonly and never null, so callers change the contents through RedPoint rather than
    /// replacing the list; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<int> redPoint_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> RedPoint {
      get { return redPoint_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RedPointHiddenRes);
    }

    public bool Equals(RedPointHiddenRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!redPoint_.Equals(other.redPoint_)) return false;
      return true;
    }

    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each field that Equals compares, so equal
      // messages hash alike.
      int hash = 1;
      hash ^= redPoint_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON for logs and debugging; this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      redPoint_.WriteTo(output, _repeated_redPoint_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += redPoint_.CalculateSize(_repeated_redPoint_codec);
      return size;
    }

    public void MergeFrom(RedPointHiddenRes other) {
      if (other == null) {
        return;
      }
      // Merging appends the other list rather than replacing it: [1] merged with [2, 3] gives [1,
      // 2, 3].
      redPoint_.Add(other.redPoint_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each pass consumes exactly
      // one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, so fields this type does not declare are
            // lost if the message is parsed and encoded again.
            input.SkipLastField();
            break;
          // Both wire forms of field 1 are read: tag 10 for a packed run and tag 8 for a single
          // unpacked varint. AddEntriesFrom reads whichever form the tag names.
          case 10:
          case 8: {
            redPoint_.AddEntriesFrom(input, _repeated_redPoint_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  ----------人物属性----------
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PersonValue : pb::IMessage<PersonValue> {
    private static readonly pb::MessageParser<PersonValue> _parser = new pb::MessageParser<PersonValue>(() => new PersonValue());

    public static pb::MessageParser<PersonValue> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 76 of MsgReflection's message type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[76]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public PersonValue() {
    }
    public PersonValue(PersonValue other) : this() {
      valueId_ = other.valueId_;
      value_ = other.value_;
    }

    public PersonValue Clone() {
      return new PersonValue(this);
    }

    /// <summary>Field number for the "value_id" field.</summary>
    public const int ValueIdFieldNumber = 1;
    /// <summary>
    /// Zero is the unset state. A field at 0 is not written, hashed or copied by MergeFrom, so a 0
    /// that is sent reads back the same as an absent field.
    /// </summary>
    private int valueId_;
    public int ValueId {
      get { return valueId_; }
      set {
        valueId_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private int value_;
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PersonValue);
    }

    public bool Equals(PersonValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ValueId != other.ValueId) return false;
      if (Value != other.Value) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, matching how they are left off the wire.
      if (ValueId != 0) hash ^= ValueId.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ValueId != 0) {
        // Raw tag 8 is field 1 as a varint; tag 16 below is field 2 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(ValueId);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ValueId != 0) {
        // One byte for the tag plus the varint length of the value. ValueId 300 costs 1 + 2 = 3
        // bytes, and any negative value costs 1 + 10, because int32 negatives are sign-extended to
        // 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValueId);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    public void MergeFrom(PersonValue other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite. With Value 5 here and 0 in other, Value stays 5, so a merge
      // can never reset a field to zero.
      if (other.ValueId != 0) {
        ValueId = other.ValueId;
      }
      if (other.Value != 0) {
        Value = other.Value;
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
            // A repeated tag for the same scalar overwrites the earlier value, so the last
            // occurrence in the input wins.
            ValueId = input.ReadInt32();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PersonInfo : pb::IMessage<PersonInfo> {
    private static readonly pb::MessageParser<PersonInfo> _parser = new pb::MessageParser<PersonInfo>(() => new PersonInfo());

    public static pb::MessageParser<PersonInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 77 of MsgReflection's message type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[77]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public PersonInfo() {
    }
    public PersonInfo(PersonInfo other) : this() {
      personId_ = other.personId_;
      // RepeatedField.Clone deep-clones message elements, so the PersonValue entries in the copy
      // are separate objects from those in other.
      personValueList_ = other.personValueList_.Clone();
      descIdList_ = other.descIdList_.Clone();
    }

    public PersonInfo Clone() {
      return new PersonInfo(this);
    }

    /// <summary>Field number for the "person_id" field.</summary>
    public const int PersonIdFieldNumber = 1;
    private int personId_;
    public int PersonId {
      get { return personId_; }
      set {
        personId_ = value;
      }
    }

    /// <summary>Field number for the "person_value_list" field.</summary>
    public const int PersonValueListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 length-delimited. Each PersonValue is written as its own tag, length
    /// prefix and body, never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.PersonValue> _repeated_personValueList_codec
        = pb::FieldCodec.ForMessage(18, global::Deploy.PersonValue.Parser);
    private readonly pbc::RepeatedField<global::Deploy.PersonValue> personValueList_ = new pbc::RepeatedField<global::Deploy.PersonValue>();
    public pbc::RepeatedField<global::Deploy.PersonValue> PersonValueList {
      get { return personValueList_; }
    }

    /// <summary>Field number for the "desc_id_list" field.</summary>
    public const int DescIdListFieldNumber = 3;
    /// <summary>
    /// Tag 26 packs DescIdList the same way RedPoint is packed in RedPointHiddenRes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_descIdList_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> descIdList_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> DescIdList {
      get { return descIdList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as PersonInfo);
    }

    public bool Equals(PersonInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PersonId != other.PersonId) return false;
      // List equality uses each PersonValue's Equals, so two lists match only with equal values in
      // the same order.
      if(!personValueList_.Equals(other.personValueList_)) return false;
      if(!descIdList_.Equals(other.descIdList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PersonId != 0) hash ^= PersonId.GetHashCode();
      hash ^= personValueList_.GetHashCode();
      hash ^= descIdList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order. CalculateSize adds up the same three parts, so the
    /// two methods must change together.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PersonId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PersonId);
      }
      personValueList_.WriteTo(output, _repeated_personValueList_codec);
      descIdList_.WriteTo(output, _repeated_descIdList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (PersonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersonId);
      }
      // The repeated-field size already includes each entry's tag and length prefix.
      size += personValueList_.CalculateSize(_repeated_personValueList_codec);
      size += descIdList_.CalculateSize(_repeated_descIdList_codec);
      return size;
    }

    public void MergeFrom(PersonInfo other) {
      if (other == null) {
        return;
      }
      if (other.PersonId != 0) {
        PersonId = other.PersonId;
      }
      // Both lists append the other's entries, while PersonId follows the nonzero-overwrite rule
      // for scalars.
      personValueList_.Add(other.personValueList_);
      descIdList_.Add(other.descIdList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PersonId = input.ReadInt32();
            break;
          }
          // Each tag 18 parses one PersonValue from its length-prefixed body and appends it.
          case 18: {
            personValueList_.AddEntriesFrom(input, _repeated_personValueList_codec);
            break;
          }
          case 26:
          // Both forms of DescIdList are read: packed (tag 26) and unpacked (tag 24).
          case 24: {
            descIdList_.AddEntriesFrom(input, _repeated_descIdList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfPersonInfo : pb::IMessage<NtfPersonInfo> {
    private static readonly pb::MessageParser<NtfPersonInfo> _parser = new pb::MessageParser<NtfPersonInfo>(() => new NtfPersonInfo());

    public static pb::MessageParser<NtfPersonInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 78 of MsgReflection's message type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[78]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public NtfPersonInfo() {
    }
    public NtfPersonInfo(NtfPersonInfo other) : this() {
      isAll_ = other.isAll_;
      personInfoList_ = other.personInfoList_.Clone();
    }

    public NtfPersonInfo Clone() {
      return new NtfPersonInfo(this);
    }

    /// <summary>Field number for the "is_all" field.</summary>
    public const int IsAllFieldNumber = 1;
    /// <summary>
    /// False is the default and is never written, so a receiver cannot tell false from absent.
    /// </summary>
    private bool isAll_;
    public bool IsAll {
      get { return isAll_; }
      set {
        isAll_ = value;
      }
    }

    /// <summary>Field number for the "person_info_list" field.</summary>
    public const int PersonInfoListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Deploy.PersonInfo> _repeated_personInfoList_codec
        = pb::FieldCodec.ForMessage(18, global::Deploy.PersonInfo.Parser);
    private readonly pbc::RepeatedField<global::Deploy.PersonInfo> personInfoList_ = new pbc::RepeatedField<global::Deploy.PersonInfo>();
    public pbc::RepeatedField<global::Deploy.PersonInfo> PersonInfoList {
      get { return personInfoList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfPersonInfo);
    }

    public bool Equals(NtfPersonInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsAll != other.IsAll) return false;
      if(!personInfoList_.Equals(other.personInfoList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // IsAll joins the hash only when true, consistent with false being the unset value.
      if (IsAll != false) hash ^= IsAll.GetHashCode();
      hash ^= personInfoList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsAll != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsAll);
      }
      personInfoList_.WriteTo(output, _repeated_personInfoList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (IsAll != false) {
        // One tag byte plus one byte for the bool, which is written only when true.
        size += 1 + 1;
      }
      size += personInfoList_.CalculateSize(_repeated_personInfoList_codec);
      return size;
    }

    public void MergeFrom(NtfPersonInfo other) {
      if (other == null) {
        return;
      }
      // A false IsAll in other never clears a true one here.
      if (other.IsAll != false) {
        IsAll = other.IsAll;
      }
      // PersonInfo entries are appended, not matched by PersonId. Merging two lists that both hold
      // PersonId 7 keeps both entries.
      personInfoList_.Add(other.personInfoList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsAll = input.ReadBool();
            break;
          }
          case 18: {
            // Each tag 18 adds one PersonInfo entry parsed from its length-prefixed body.
            personInfoList_.AddEntriesFrom(input, _repeated_personInfoList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BeNodeId : pb::IMessage<BeNodeId> {
    private static readonly pb::MessageParser<BeNodeId> _parser = new pb::MessageParser<BeNodeId>(() => new BeNodeId());

    public static pb::MessageParser<BeNodeId> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 79 of MsgReflection's message type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[79]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public BeNodeId() {
    }
    public BeNodeId(BeNodeId other) : this() {
      nodeId_ = other.nodeId_.Clone();
    }

    public BeNodeId Clone() {
      return new BeNodeId(this);
    }

    /// <summary>Field number for the "nodeId" field.</summary>
    public const int NodeIdFieldNumber = 1;
    /// <summary>
    /// Strings are length-delimited and have no packed form, so each node id is written as its own
    /// tag 10, length and UTF-8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_nodeId_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> nodeId_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> NodeId {
      get { return nodeId_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BeNodeId);
    }

    public bool Equals(BeNodeId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!nodeId_.Equals(other.nodeId_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= nodeId_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      nodeId_.WriteTo(output, _repeated_nodeId_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += nodeId_.CalculateSize(_repeated_nodeId_codec);
      return size;
    }

    public void MergeFrom(BeNodeId other) {
      if (other == null) {
        return;
      }
      // Node ids are appended and duplicates are kept; the list does not act as a set.
      nodeId_.Add(other.nodeId_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Only tag 10 is handled, since strings have no packed form.
          case 10: {
            nodeId_.AddEntriesFrom(input, _repeated_nodeId_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfBeNodeId : pb::IMessage<NtfBeNodeId> {
    private static readonly pb::MessageParser<NtfBeNodeId> _parser = new pb::MessageParser<NtfBeNodeId>(() => new NtfBeNodeId());

    public static pb::MessageParser<NtfBeNodeId> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 80 of MsgReflection's message type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[80]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public NtfBeNodeId() {
    }
    public NtfBeNodeId(NtfBeNodeId other) : this() {
      isAll_ = other.isAll_;
      // A null sub-message stays null, so an absent field remains absent in the copy; a present
      // one is cloned deeply.
      BeNodeIdList = other.beNodeIdList_ != null ? other.BeNodeIdList.Clone() : null;
    }

    public NtfBeNodeId Clone() {
      return new NtfBeNodeId(this);
    }

    /// <summary>Field number for the "is_all" field.</summary>
    public const int IsAllFieldNumber = 1;
    private bool isAll_;
    public bool IsAll {
      get { return isAll_; }
      set {
        isAll_ = value;
      }
    }

    /// <summary>Field number for the "beNodeIdList" field.</summary>
    public const int BeNodeIdListFieldNumber = 2;
    /// <summary>
    /// Unlike the lists in the other messages, this field can be null, and null means absent. A
    /// BeNodeId that is set but empty is still written, as tag 18 with length 0.
    /// </summary>
    private global::Deploy.BeNodeId beNodeIdList_;
    public global::Deploy.BeNodeId BeNodeIdList {
      get { return beNodeIdList_; }
      set {
        beNodeIdList_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfBeNodeId);
    }

    public bool Equals(NtfBeNodeId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsAll != other.IsAll) return false;
      // object.Equals handles null on either side: two nulls match, but null and an empty BeNodeId
      // do not.
      if (!object.Equals(BeNodeIdList, other.BeNodeIdList)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (IsAll != false) hash ^= IsAll.GetHashCode();
      // The sub-message adds to the hash only when present, matching the null check in Equals.
      if (beNodeIdList_ != null) hash ^= BeNodeIdList.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsAll != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsAll);
      }
      if (beNodeIdList_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes a length prefix from the sub-message's size, then its body.
        output.WriteMessage(BeNodeIdList);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsAll != false) {
        size += 1 + 1;
      }
      if (beNodeIdList_ != null) {
        // Tag byte plus ComputeMessageSize, which covers the length prefix and the body. A
        // BeNodeId with the single node id "ab" has a 4-byte body (tag, length, two characters),
        // so this field adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BeNodeIdList);
      }
      return size;
    }

    public void MergeFrom(NtfBeNodeId other) {
      if (other == null) {
        return;
      }
      if (other.IsAll != false) {
        IsAll = other.IsAll;
      }
      // A present sub-message is merged into rather than replaced. A missing one here is first
      // created empty, then the other's node ids are appended to it.
      if (other.beNodeIdList_ != null) {
        if (beNodeIdList_ == null) {
          beNodeIdList_ = new global::Deploy.BeNodeId();
        }
        BeNodeIdList.MergeFrom(other.BeNodeIdList);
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
            IsAll = input.ReadBool();
            break;
          }
          case 18: {
            // Each tag 18 merges into the existing BeNodeId rather than replacing it, so two
            // occurrences of field 2 in the input yield one BeNodeId holding both node id lists.
            if (beNodeIdList_ == null) {
              beNodeIdList_ = new global::Deploy.BeNodeId();
            }
            input.ReadMessage(beNodeIdList_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
