#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {
  /// <summary>
  /// One person record whose equality, hashing, sizing and serialization all cover the same seven
  /// fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PersonConf : pb::IMessage<PersonConf> {
    /// <summary>
    /// One shared parser creates an empty PersonConf that MergeFrom then fills, and
    /// Parser.ParseFrom goes through it.
    /// </summary>
    private static readonly pb::MessageParser<PersonConf> _parser = new pb::MessageParser<PersonConf>(() => new PersonConf());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PersonConf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match PersonConf's position in the type list that BrivetorRecordReflection
      // registers, or this returns another message's descriptor.
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonConf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonConf(PersonConf other) : this() {
      // Strings are immutable, so the copy can share them, and only the two lists need copying.
      personId_ = other.personId_;
      name_ = other.name_;
      nodeId_ = other.nodeId_;
      lockPic_ = other.lockPic_;
      unlockPic_ = other.unlockPic_;
      // Cloning the lists keeps the copy independent, so adding to the copy's ValueIdList leaves
      // the source's list unchanged.
      valueIdList_ = other.valueIdList_.Clone();
      descIdList_ = other.descIdList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonConf Clone() {
      return new PersonConf(this);
    }

    /// <summary>Field number for the "person_id" field.</summary>
    public const int PersonIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint with tag 8 (1 &lt;&lt; 3 | 0), and 0 is its default, which is not
    /// written.
    /// </summary>
    private int personId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PersonId {
      get { return personId_; }
      set {
        personId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the setter keeps it non-null, so the Length checks
    /// elsewhere cannot hit a null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Throws ArgumentNullException for null, so a caller clears this field by assigning an
        // empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 3;
    private uint nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    /// <summary>Field number for the "lock_pic" field.</summary>
    public const int LockPicFieldNumber = 4;
    private string lockPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LockPic {
      get { return lockPic_; }
      set {
        lockPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unlock_pic" field.</summary>
    public const int UnlockPicFieldNumber = 5;
    private string unlockPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockPic {
      get { return unlockPic_; }
      set {
        unlockPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value_id_list" field.</summary>
    public const int ValueIdListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2), so the list is written packed: one
    /// tag, a byte length, then every value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_valueIdList_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Read-only with no setter, so callers change the contents through the list's own Add, Clear
    /// and indexer.
    /// </summary>
    private readonly pbc::RepeatedField<int> valueIdList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ValueIdList {
      get { return valueIdList_; }
    }

    /// <summary>Field number for the "desc_id_list" field.</summary>
    public const int DescIdListFieldNumber = 7;
    private static readonly pb::FieldCodec<int> _repeated_descIdList_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> descIdList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DescIdList {
      get { return descIdList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a PersonConf, including null, becomes null here and so compares
      // unequal.
      return Equals(other as PersonConf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PersonConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PersonId != other.PersonId) return false;
      // String == compares by value with ordinal rules, so values that differ only in case are
      // unequal.
      if (Name != other.Name) return false;
      if (NodeId != other.NodeId) return false;
      if (LockPic != other.LockPic) return false;
      if (UnlockPic != other.UnlockPic) return false;
      // RepeatedField equality compares the count and then each element in order, so [1,2] and
      // [2,1] are unequal.
      if(!valueIdList_.Equals(other.valueIdList_)) return false;
      if(!descIdList_.Equals(other.descIdList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so a zero PersonId and an unset one hash
      // alike, which keeps the hash consistent with Equals.
      int hash = 1;
      if (PersonId != 0) hash ^= PersonId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NodeId != 0) hash ^= NodeId.GetHashCode();
      if (LockPic.Length != 0) hash ^= LockPic.GetHashCode();
      if (UnlockPic.Length != 0) hash ^= UnlockPic.GetHashCode();
      hash ^= valueIdList_.GetHashCode();
      hash ^= descIdList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON form of the message for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and each scalar is skipped at its default, so an
      // all-default message with empty lists writes zero bytes.
      if (PersonId != 0) {
        // Tag 8 is field 1 as a varint, 24 is field 3 as a varint, and 18, 34 and 42 are fields 2,
        // 4 and 5 as length-delimited strings.
        output.WriteRawTag(8);
        output.WriteInt32(PersonId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NodeId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(NodeId);
      }
      if (LockPic.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LockPic);
      }
      if (UnlockPic.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(UnlockPic);
      }
      // An empty list writes nothing, and a non-empty one writes a single packed block under its
      // codec's tag.
      valueIdList_.WriteTo(output, _repeated_valueIdList_codec);
      descIdList_.WriteTo(output, _repeated_descIdList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo step for step. The leading 1 in each scalar term is the one-byte tag,
      // which is enough because every field number here is below 16.
      int size = 0;
      if (PersonId != 0) {
        // A varint takes 1 to 10 bytes, so PersonId 5 adds 1 + 1 = 2 bytes, while a negative
        // PersonId adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersonId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NodeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NodeId);
      }
      if (LockPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LockPic);
      }
      if (UnlockPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockPic);
      }
      // Counts the tag, the length prefix and the packed values, and adds 0 for an empty list.
      size += valueIdList_.CalculateSize(_repeated_valueIdList_codec);
      size += descIdList_.CalculateSize(_repeated_descIdList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PersonConf other) {
      // Merging null leaves this message unchanged and does not throw.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0 or an
      // empty string.
      if (other.PersonId != 0) {
        PersonId = other.PersonId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NodeId != 0) {
        NodeId = other.NodeId;
      }
      if (other.LockPic.Length != 0) {
        LockPic = other.LockPic;
      }
      if (other.UnlockPic.Length != 0) {
        UnlockPic = other.UnlockPic;
      }
      // Lists are appended, not replaced, and duplicates are kept: merging [2] into [1,2] gives
      // [1,2,2].
      valueIdList_.Add(other.valueIdList_);
      descIdList_.Add(other.descIdList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and nothing stores them, so a round trip through this type
            // drops fields it does not declare.
            input.SkipLastField();
            break;
          // A scalar that appears more than once keeps the last value read.
          case 8: {
            PersonId = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            NodeId = input.ReadUInt32();
            break;
          }
          case 34: {
            LockPic = input.ReadString();
            break;
          }
          case 42: {
            UnlockPic = input.ReadString();
            break;
          }
          // Both encodings are accepted: tag 50 is a packed block (wire type 2) and tag 48 is one
          // unpacked varint (wire type 0). AddEntriesFrom handles either, based on the tag just
          // read.
          case 50:
          case 48: {
            valueIdList_.AddEntriesFrom(input, _repeated_valueIdList_codec);
            break;
          }
          case 58:
          case 56: {
            descIdList_.AddEntriesFrom(input, _repeated_descIdList_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message whose only field is a repeated list of PersonConf records, so one stream can hold a
  /// whole table of them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PersonConfList : pb::IMessage<PersonConfList> {
    private static readonly pb::MessageParser<PersonConfList> _parser = new pb::MessageParser<PersonConfList>(() => new PersonConfList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PersonConfList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is PersonConfList's slot in BrivetorRecordReflection's type list, right after
      // PersonConf.
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonConfList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonConfList(PersonConfList other) : this() {
      // Clone also copies each PersonConf element through its own Clone, so editing an entry in
      // the copy does not change the source.
      listData_ = other.listData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonConfList Clone() {
      return new PersonConfList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each element is written as its own tag and length prefix
    /// followed by its bytes, and PersonConf.Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.PersonConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.PersonConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.PersonConf> listData_ = new pbc::RepeatedField<global::PkgRes.PersonConf>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PkgRes.PersonConf> ListData {
      get { return listData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PersonConfList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PersonConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares entries pairwise in order using PersonConf.Equals, so two lists holding the same
      // records in a different order are unequal.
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
      // An empty list writes nothing, so an empty PersonConfList serializes to zero bytes.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PersonConfList other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones without removing duplicates.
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
          // Each tag-10 entry adds one PersonConf parsed from its length-delimited bytes, so
          // entries keep their order in the stream.
          case 10: {
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
