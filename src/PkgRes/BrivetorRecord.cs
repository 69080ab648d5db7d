/*
 * Defines six protocol-buffer message classes on Google.Protobuf: a TagInfo entry, a ValueTagConf
 * that nests a list of TagInfo, a ValueNodeConf, a PersonDescConf, and two wrappers that each hold
 * one repeated list of ValueTagConf or ValueNodeConf. Every class follows the same cycle: WriteTo
 * emits only non-default fields in ascending field-number order, CalculateSize predicts exactly
 * those bytes, and MergeFrom(CodedInputStream) loops over wire tags, assigning or appending by tag
 * and skipping unknown ones. The static Parser of each class creates an empty instance that the
 * stream MergeFrom then fills, and nested lists go through static FieldCodec instances whose tags
 * must match the parse cases. MergeFrom(other) overlays non-default values and appends lists,
 * while Clone, Equals and GetHashCode give copy and value semantics over the same fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>
  /// A single tag entry with an integer value and two strings; it is the element type of
  /// ValueTagConf's tag list (field 7) and is read and written there through that list's codec.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TagInfo : pb::IMessage<TagInfo> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty TagInfo for each parse, which
    /// MergeFrom(CodedInputStream) then fills, so parsed instances never share state with each
    /// other.
    /// </summary>
    private static readonly pb::MessageParser<TagInfo> _parser = new pb::MessageParser<TagInfo>(() => new TagInfo());
    public static pb::MessageParser<TagInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the file descriptor's message list; the indices used in this file (2 through
      // 7) must stay aligned with the descriptor's message order, or reflection and JSON
      // formatting would describe another message's fields.
      get { return BrivetorRecordReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// Explicit IMessage implementation so library code holding only the interface gets the same
    /// static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The attribute makes debuggers step over these members by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagInfo(TagInfo other) : this() {
      // Strings are immutable, so copying references still yields an independent copy; TagInfo has
      // no nested messages or lists that would need cloning.
      tagValue_ = other.tagValue_;
      tagFileName_ = other.tagFileName_;
      tagName_ = other.tagName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagInfo Clone() {
      return new TagInfo(this);
    }

    /// <summary>Field number for the "tagValue" field.</summary>
    public const int TagValueFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar where 0 is the default and means unset: WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom all skip 0, so a field set to 0 cannot be told apart from one never set.
    /// </summary>
    private int tagValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TagValue {
      get { return tagValue_; }
      set {
        tagValue_ = value;
      }
    }

    /// <summary>Field number for the "tagFileName" field.</summary>
    public const int TagFileNameFieldNumber = 2;
    private string tagFileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TagFileName {
      get { return tagFileName_; }
      set {
        // Rejects null with ArgumentNullException, keeping string fields non-null so the Length
        // checks elsewhere never throw; assign an empty string to clear the field.
        tagFileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tagName" field.</summary>
    public const int TagNameFieldNumber = 3;
    private string tagName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TagName {
      get { return tagName_; }
      set {
        tagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TagInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TagInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain field-by-field comparison; string inequality is ordinal, so values differing only by
      // case count as unequal.
      if (TagValue != other.TagValue) return false;
      if (TagFileName != other.TagFileName) return false;
      if (TagName != other.TagName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field; e.g. TagValue 5 with both strings empty
      // gives 1 ^ 5 = 4, since an int's hash is the value itself. Skipping defaults keeps equal
      // messages hashing alike.
      int hash = 1;
      if (TagValue != 0) hash ^= TagValue.GetHashCode();
      if (TagFileName.Length != 0) hash ^= TagFileName.GetHashCode();
      if (TagName.Length != 0) hash ^= TagName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text meant for logs and debugging, not as a storage or wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type: 8 is field 1 as varint, 18 is field 2
      // length-delimited, 26 is field 3 length-delimited. These must match the cases in
      // MergeFrom(CodedInputStream).
      if (TagValue != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TagValue);
      }
      if (TagFileName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TagFileName);
      }
      if (TagName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TagName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, since the library sizes output buffers from it.
      // Each tag costs 1 byte because field numbers below 16 fit in one varint byte. E.g. TagValue
      // 300 adds 1 + 2 = 3; TagValue -1 adds 1 + 10 = 11, as negative int32 is sign-extended to
      // ten varint bytes; TagName "abc" adds 1 + (1 length byte + 3) = 5.
      int size = 0;
      if (TagValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TagValue);
      }
      if (TagFileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagFileName);
      }
      if (TagName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TagInfo other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose TagValue is 0 leaves this
      // TagValue untouched; a field cannot be reset to 0 by merging.
      if (other.TagValue != 0) {
        TagValue = other.TagValue;
      }
      if (other.TagFileName.Length != 0) {
        TagFileName = other.TagFileName;
      }
      if (other.TagName.Length != 0) {
        TagName = other.TagName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop;
      // when this TagInfo is nested in a list, that limit is the element's length prefix.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field number with an unexpected wire type, are
            // skipped rather than failing the parse, and since nothing stores them they are absent
            // when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            // If a tag appears more than once, each read overwrites the previous one, so the last
            // occurrence wins.
            TagValue = input.ReadInt32();
            break;
          }
          case 18: {
            TagFileName = input.ReadString();
            break;
          }
          case 26: {
            TagName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Record keyed by ValueId carrying three strings, an unsigned NodeId, a BindChapterIndex string
  /// and a nested list of TagInfo; ValueTagConfList holds these as its elements.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ValueTagConf : pb::IMessage<ValueTagConf> {
    private static readonly pb::MessageParser<ValueTagConf> _parser = new pb::MessageParser<ValueTagConf>(() => new ValueTagConf());
    public static pb::MessageParser<ValueTagConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the file descriptor's message list.
      get { return BrivetorRecordReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTagConf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTagConf(ValueTagConf other) : this() {
      valueId_ = other.valueId_;
      personName_ = other.personName_;
      valueVariable_ = other.valueVariable_;
      valueName_ = other.valueName_;
      nodeId_ = other.nodeId_;
      bindChapterIndex_ = other.bindChapterIndex_;
      // The list is cloned instead of shared, so adding to or removing from the copy's TagList
      // leaves the source's list as it was.
      tagList_ = other.tagList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTagConf Clone() {
      return new ValueTagConf(this);
    }

    /// <summary>Field number for the "valueId" field.</summary>
    public const int ValueIdFieldNumber = 1;
    private int valueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValueId {
      get { return valueId_; }
      set {
        valueId_ = value;
      }
    }

    /// <summary>Field number for the "personName" field.</summary>
    public const int PersonNameFieldNumber = 2;
    private string personName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PersonName {
      get { return personName_; }
      set {
        personName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "valueVariable" field.</summary>
    public const int ValueVariableFieldNumber = 3;
    private string valueVariable_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueVariable {
      get { return valueVariable_; }
      set {
        valueVariable_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "valueName" field.</summary>
    public const int ValueNameFieldNumber = 4;
    private string valueName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueName {
      get { return valueName_; }
      set {
        valueName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nodeId" field.</summary>
    public const int NodeIdFieldNumber = 5;
    /// <summary>
    /// Unsigned field written as a plain varint; e.g. NodeId 200 takes 2 bytes on the wire plus its
    /// 1 tag byte.
    /// </summary>
    private uint nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    /// <summary>Field number for the "bindChapterIndex" field.</summary>
    public const int BindChapterIndexFieldNumber = 6;
    private string bindChapterIndex_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BindChapterIndex {
      get { return bindChapterIndex_; }
      set {
        bindChapterIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tagList" field.</summary>
    public const int TagListFieldNumber = 7;
    /// <summary>
    /// Codec for field 7: tag 58 = (7 &lt;&lt; 3) | 2, length-delimited. Each TagInfo is written as
    /// its own tag, length and body and read back with TagInfo.Parser; the tag must match case 58
    /// in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.TagInfo> _repeated_tagList_codec
        = pb::FieldCodec.ForMessage(58, global::PkgRes.TagInfo.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers edit the list in place and it is never null; an
    /// empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.TagInfo> tagList_ = new pbc::RepeatedField<global::PkgRes.TagInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PkgRes.TagInfo> TagList {
      get { return tagList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ValueTagConf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ValueTagConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ValueId != other.ValueId) return false;
      if (PersonName != other.PersonName) return false;
      if (ValueVariable != other.ValueVariable) return false;
      if (ValueName != other.ValueName) return false;
      if (NodeId != other.NodeId) return false;
      if (BindChapterIndex != other.BindChapterIndex) return false;
      // List equality compares counts and then elements in order using TagInfo.Equals, so the same
      // tags in a different order are unequal.
      if(!tagList_.Equals(other.tagList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ValueId != 0) hash ^= ValueId.GetHashCode();
      if (PersonName.Length != 0) hash ^= PersonName.GetHashCode();
      if (ValueVariable.Length != 0) hash ^= ValueVariable.GetHashCode();
      if (ValueName.Length != 0) hash ^= ValueName.GetHashCode();
      if (NodeId != 0) hash ^= NodeId.GetHashCode();
      if (BindChapterIndex.Length != 0) hash ^= BindChapterIndex.GetHashCode();
      // The list hash is mixed in unconditionally, even when empty, unlike the scalar fields
      // above.
      hash ^= tagList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ValueId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ValueId);
      }
      if (PersonName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PersonName);
      }
      if (ValueVariable.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ValueVariable);
      }
      if (ValueName.Length != 0) {
        // 34 is field 4 length-delimited, 40 is field 5 as varint (wire type 0), and 50 is field 6
        // length-delimited.
        output.WriteRawTag(34);
        output.WriteString(ValueName);
      }
      if (NodeId != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(NodeId);
      }
      if (BindChapterIndex.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(BindChapterIndex);
      }
      // The list goes last, after all scalar fields, in line with its field number 7.
      tagList_.WriteTo(output, _repeated_tagList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ValueId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValueId);
      }
      if (PersonName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonName);
      }
      if (ValueVariable.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueVariable);
      }
      if (ValueName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueName);
      }
      if (NodeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NodeId);
      }
      if (BindChapterIndex.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BindChapterIndex);
      }
      // Counts one tag byte and one length prefix per element, so three TagInfo elements cost
      // three tag bytes plus each element's length prefix and body.
      size += tagList_.CalculateSize(_repeated_tagList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ValueTagConf other) {
      if (other == null) {
        return;
      }
      if (other.ValueId != 0) {
        ValueId = other.ValueId;
      }
      if (other.PersonName.Length != 0) {
        PersonName = other.PersonName;
      }
      if (other.ValueVariable.Length != 0) {
        ValueVariable = other.ValueVariable;
      }
      if (other.ValueName.Length != 0) {
        ValueName = other.ValueName;
      }
      if (other.NodeId != 0) {
        NodeId = other.NodeId;
      }
      if (other.BindChapterIndex.Length != 0) {
        BindChapterIndex = other.BindChapterIndex;
      }
      // Lists are appended, not replaced: merging a message with two tags into one with three
      // leaves five, duplicates included.
      tagList_.Add(other.tagList_);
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
            ValueId = input.ReadInt32();
            break;
          }
          case 18: {
            PersonName = input.ReadString();
            break;
          }
          case 26: {
            ValueVariable = input.ReadString();
            break;
          }
          case 34: {
            ValueName = input.ReadString();
            break;
          }
          case 40: {
            NodeId = input.ReadUInt32();
            break;
          }
          case 50: {
            BindChapterIndex = input.ReadString();
            break;
          }
          case 58: {
            // Each tag-58 occurrence appends one parsed TagInfo; elements may be interleaved with
            // other fields in the input and still collect in arrival order.
            tagList_.AddEntriesFrom(input, _repeated_tagList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper whose only content is a repeated list of ValueTagConf under field 1, letting a whole
  /// collection be serialized or parsed as one message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ValueTagConfList : pb::IMessage<ValueTagConfList> {
    private static readonly pb::MessageParser<ValueTagConfList> _parser = new pb::MessageParser<ValueTagConfList>(() => new ValueTagConfList());
    public static pb::MessageParser<ValueTagConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the file descriptor's message list.
      get { return BrivetorRecordReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTagConfList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTagConfList(ValueTagConfList other) : this() {
      // The clone gets its own list, so later edits to either wrapper's ListData do not show up in
      // the other.
      listData_ = other.listData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTagConfList Clone() {
      return new ValueTagConfList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: field 1, length-delimited; it must match case 10 in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ValueTagConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ValueTagConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.ValueTagConf> listData_ = new pbc::RepeatedField<global::PkgRes.ValueTagConf>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PkgRes.ValueTagConf> ListData {
      get { return listData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ValueTagConfList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ValueTagConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends only on the list, so two wrappers with equal lists hash alike.
      hash ^= listData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty ValueTagConfList serializes to zero bytes and
      // parses from zero bytes back to an empty list.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ValueTagConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other wrapper's elements after the existing ones; nothing is replaced or
      // removed.
      listData_.Add(other.listData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 parses one ValueTagConf from its length-prefixed bytes and
            // appends it.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Links an integer Id and a ValueVariable string to an unsigned NodeId, numbered 1 to 3, so
  /// NodeId here uses tag 24 rather than ValueTagConf's 40.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ValueNodeConf : pb::IMessage<ValueNodeConf> {
    private static readonly pb::MessageParser<ValueNodeConf> _parser = new pb::MessageParser<ValueNodeConf>(() => new ValueNodeConf());
    public static pb::MessageParser<ValueNodeConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the file descriptor's message list.
      get { return BrivetorRecordReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueNodeConf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueNodeConf(ValueNodeConf other) : this() {
      // All three fields are value types or immutable strings, so plain assignment gives an
      // independent copy.
      id_ = other.id_;
      valueVariable_ = other.valueVariable_;
      nodeId_ = other.nodeId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueNodeConf Clone() {
      return new ValueNodeConf(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "valueVariable" field.</summary>
    public const int ValueVariableFieldNumber = 2;
    private string valueVariable_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueVariable {
      get { return valueVariable_; }
      set {
        valueVariable_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nodeId" field.</summary>
    public const int NodeIdFieldNumber = 3;
    private uint nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ValueNodeConf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ValueNodeConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ValueVariable != other.ValueVariable) return false;
      if (NodeId != other.NodeId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ValueVariable.Length != 0) hash ^= ValueVariable.GetHashCode();
      if (NodeId != 0) hash ^= NodeId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ValueVariable.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ValueVariable);
      }
      if (NodeId != 0) {
        // 24 = (3 << 3) | 0: field 3 as varint.
        output.WriteRawTag(24);
        output.WriteUInt32(NodeId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // E.g. Id 1, ValueVariable "x" and NodeId 0 give (1 + 1) + (1 + 1 + 1) = 5 bytes; NodeId
        // adds nothing at 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ValueVariable.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueVariable);
      }
      if (NodeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NodeId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ValueNodeConf other) {
      if (other == null) {
        return;
      }
      // Only non-default values from the other message overwrite this one's fields.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ValueVariable.Length != 0) {
        ValueVariable = other.ValueVariable;
      }
      if (other.NodeId != 0) {
        NodeId = other.NodeId;
      }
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            ValueVariable = input.ReadString();
            break;
          }
          // Must match the tag 24 written by WriteTo; a NodeId sent with another wire type falls
          // to the default case and is skipped.
          case 24: {
            NodeId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as ValueTagConfList, holding ValueNodeConf elements under field 1 with tag 10.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ValueNodeConfList : pb::IMessage<ValueNodeConfList> {
    private static readonly pb::MessageParser<ValueNodeConfList> _parser = new pb::MessageParser<ValueNodeConfList>(() => new ValueNodeConfList());
    public static pb::MessageParser<ValueNodeConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the file descriptor's message list.
      get { return BrivetorRecordReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueNodeConfList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueNodeConfList(ValueNodeConfList other) : this() {
      listData_ = other.listData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueNodeConfList Clone() {
      return new ValueNodeConfList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 = field 1, length-delimited; must match case 10 in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ValueNodeConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ValueNodeConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.ValueNodeConf> listData_ = new pbc::RepeatedField<global::PkgRes.ValueNodeConf>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PkgRes.ValueNodeConf> ListData {
      get { return listData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ValueNodeConfList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ValueNodeConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= listData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ValueNodeConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's elements; existing entries stay in place.
      listData_.Add(other.listData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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

  /// <summary>
  /// Description record with a DescId, a PersonName, an unsigned NodeId and a DescStr text,
  /// numbered 1 to 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PersonDescConf : pb::IMessage<PersonDescConf> {
    private static readonly pb::MessageParser<PersonDescConf> _parser = new pb::MessageParser<PersonDescConf>(() => new PersonDescConf());
    public static pb::MessageParser<PersonDescConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the file descriptor's message list, the last index used in this file.
      get { return BrivetorRecordReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonDescConf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonDescConf(PersonDescConf other) : this() {
      descId_ = other.descId_;
      personName_ = other.personName_;
      nodeId_ = other.nodeId_;
      descStr_ = other.descStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonDescConf Clone() {
      return new PersonDescConf(this);
    }

    /// <summary>Field number for the "descId" field.</summary>
    public const int DescIdFieldNumber = 1;
    private int descId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DescId {
      get { return descId_; }
      set {
        descId_ = value;
      }
    }

    /// <summary>Field number for the "personName" field.</summary>
    public const int PersonNameFieldNumber = 2;
    private string personName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PersonName {
      get { return personName_; }
      set {
        personName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nodeId" field.</summary>
    public const int NodeIdFieldNumber = 3;
    private uint nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    /// <summary>Field number for the "descStr" field.</summary>
    public const int DescStrFieldNumber = 4;
    private string descStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescStr {
      get { return descStr_; }
      set {
        descStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PersonDescConf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PersonDescConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match; string comparison is ordinal.
      if (DescId != other.DescId) return false;
      if (PersonName != other.PersonName) return false;
      if (NodeId != other.NodeId) return false;
      if (DescStr != other.DescStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DescId != 0) hash ^= DescId.GetHashCode();
      if (PersonName.Length != 0) hash ^= PersonName.GetHashCode();
      if (NodeId != 0) hash ^= NodeId.GetHashCode();
      if (DescStr.Length != 0) hash ^= DescStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DescId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DescId);
      }
      if (PersonName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PersonName);
      }
      if (NodeId != 0) {
        // Tag 24 here is field 3 as varint, the same tag ValueNodeConf uses for its NodeId.
        output.WriteRawTag(24);
        output.WriteUInt32(NodeId);
      }
      if (DescStr.Length != 0) {
        // 34 = (4 << 3) | 2: field 4, length-delimited.
        output.WriteRawTag(34);
        output.WriteString(DescStr);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // String sizes use the UTF-8 byte count plus a varint length prefix; e.g. a DescStr of 200
      // ASCII characters adds 1 tag + 2 length bytes + 200 = 203, and non-ASCII characters take
      // more than one byte each.
      int size = 0;
      if (DescId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DescId);
      }
      if (PersonName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonName);
      }
      if (NodeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NodeId);
      }
      if (DescStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PersonDescConf other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so an empty DescStr in the other message keeps this
      // one's text.
      if (other.DescId != 0) {
        DescId = other.DescId;
      }
      if (other.PersonName.Length != 0) {
        PersonName = other.PersonName;
      }
      if (other.NodeId != 0) {
        NodeId = other.NodeId;
      }
      if (other.DescStr.Length != 0) {
        DescStr = other.DescStr;
      }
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
            DescId = input.ReadInt32();
            break;
          }
          case 18: {
            PersonName = input.ReadString();
            break;
          }
          case 24: {
            NodeId = input.ReadUInt32();
            break;
          }
          // Matches tag 34 from WriteTo; the read string replaces any earlier DescStr.
          case 34: {
            DescStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion
