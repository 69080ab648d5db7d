/*
 * Defines four Protocol Buffers message classes for story records: HiddenStoryConf and
 * ImportantEventConf hold single entries, and PersonDescConfList, HiddenStoryConfList and
 * ImportantEventConfList each hold a repeated field 1 of entries. Reading goes through the static
 * Parser, which makes an empty instance and fills it with MergeFrom(CodedInputStream). That method
 * loops over wire tags and routes each one to a field. Writing goes through WriteTo, which emits
 * only fields that differ from their defaults, in ascending field-number order. CalculateSize must
 * apply the same rules so that a list's length prefix for each nested entry matches the bytes
 * WriteTo later produces.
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
  /// Holds PersonDescConf entries under field 1. HiddenStoryConfList and ImportantEventConfList
  /// below share this exact shape with a different element type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PersonDescConfList : pb::IMessage<PersonDescConfList> {
    /// <summary>
    /// The factory lambda gives the parser a fresh, empty instance for each parse, so parsed
    /// messages never share list or field state.
    /// </summary>
    private static readonly pb::MessageParser<PersonDescConfList> _parser = new pb::MessageParser<PersonDescConfList>(() => new PersonDescConfList());
    public static pb::MessageParser<PersonDescConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // This index picks the type by its position in the message list of BrivetorRecordReflection's
      // file descriptor. It must stay in step with that order, as must indices 9 to 12 in the
      // classes below.
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[8]; }
    }

    /// <summary>
    /// Explicit interface member, so code that only holds an IMessage reaches the same static
    /// descriptor as code using the concrete type.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PersonDescConfList() {
    }

    /// <summary>
    /// RepeatedField.Clone builds a new list, so adding to or removing from the copy's list leaves
    /// the source's list unchanged.
    /// </summary>
    public PersonDescConfList(PersonDescConfList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public PersonDescConfList Clone() {
      return new PersonDescConfList(this);
    }

    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// The tag 10 is (field 1 &lt;&lt; 3) | wire type 2, length-delimited: each element goes out as
    /// tag, byte length, then the element's own bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.PersonDescConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.PersonDescConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.PersonDescConf> listData_ = new pbc::RepeatedField<global::PkgRes.PersonDescConf>();
    public pbc::RepeatedField<global::PkgRes.PersonDescConf> ListData {
      get { return listData_; }
    }

    /// <summary>
    /// The "as" cast turns an object of any other type into null, which the typed overload then
    /// reports as not equal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as PersonDescConfList);
    }

    public bool Equals(PersonDescConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so equal contents
      // in a different order count as different.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the list hash, so two equal lists give equal hashes, which keeps
    /// the class usable as a dictionary key.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= listData_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns the JSON diagnostic form, which is meant for logs and debugging rather than as a
    /// stable format.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes no bytes at all, so an empty list message serialises to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    /// <summary>
    /// Must count exactly what WriteTo writes. An enclosing message uses this size as the length
    /// prefix, and a mismatch would corrupt the surrounding stream.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(PersonDescConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's elements after the current ones. Duplicates are kept and nothing
      // is replaced.
      listData_.Add(other.listData_);
    }

    /// <summary>
    /// Reads until ReadTag returns 0, at the end of the stream or the current length limit. Tags
    /// the switch does not name are skipped and not kept, so writing the message back drops them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence adds entries, so entries spread over several tags in the
            // input accumulate in the order they arrive.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion
  }

  /// <summary>
  /// One hidden-story entry: integer ids, several display strings, a repeated list of unsigned node
  /// ids in field 5, and a further int in field 9.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class HiddenStoryConf : pb::IMessage<HiddenStoryConf> {
    private static readonly pb::MessageParser<HiddenStoryConf> _parser = new pb::MessageParser<HiddenStoryConf>(() => new HiddenStoryConf());
    public static pb::MessageParser<HiddenStoryConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HiddenStoryConf() {
    }

    /// <summary>
    /// Strings are immutable and can be shared between copies, but the node list is cloned so the
    /// two instances never share it.
    /// </summary>
    public HiddenStoryConf(HiddenStoryConf other) : this() {
      id_ = other.id_;
      personId_ = other.personId_;
      personName_ = other.personName_;
      storyName_ = other.storyName_;
      nodeIdList_ = other.nodeIdList_.Clone();
      unlockTips_ = other.unlockTips_;
      vedioName_ = other.vedioName_;
      storyPic_ = other.storyPic_;
      redPointId_ = other.redPointId_;
    }

    public HiddenStoryConf Clone() {
      return new HiddenStoryConf(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int PersonIdFieldNumber = 2;
    private int personId_;
    public int PersonId {
      get { return personId_; }
      set {
        personId_ = value;
      }
    }

    public const int PersonNameFieldNumber = 3;
    /// <summary>
    /// Every string field starts as "" and its setter rejects null, so the Length checks in Equals,
    /// GetHashCode, WriteTo and MergeFrom never see null.
    /// </summary>
    private string personName_ = "";
    /// <summary>
    ///人物姓名 
    /// </summary>
    public string PersonName {
      get { return personName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, and the stored value keeps the last
        // valid string.
        personName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int StoryNameFieldNumber = 4;
    private string storyName_ = "";
    /// <summary>
    ///剧情名称
    /// </summary>
    public string StoryName {
      get { return storyName_; }
      set {
        storyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NodeIdListFieldNumber = 5;
    private static readonly pb::FieldCodec<uint> _repeated_nodeIdList_codec
        = pb::FieldCodec.ForUInt32(42);
    private readonly pbc::RepeatedField<uint> nodeIdList_ = new pbc::RepeatedField<uint>();
    /// <summary>
    ///需要的节点列表
    /// </summary>
    public pbc::RepeatedField<uint> NodeIdList {
      get { return nodeIdList_; }
    }

    public const int UnlockTipsFieldNumber = 6;
    private string unlockTips_ = "";
    /// <summary>
    ///解锁状态描述
    /// </summary>
    public string UnlockTips {
      get { return unlockTips_; }
      set {
        unlockTips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int VedioNameFieldNumber = 7;
    private string vedioName_ = "";
    /// <summary>
    ///视频名称
    /// </summary>
    public string VedioName {
      get { return vedioName_; }
      set {
        vedioName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int StoryPicFieldNumber = 8;
    private string storyPic_ = "";
    /// <summary>
    ///图片名称
    /// </summary>
    public string StoryPic {
      get { return storyPic_; }
      set {
        storyPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RedPointIdFieldNumber = 9;
    private int redPointId_;
    public int RedPointId {
      get { return redPointId_; }
      set {
        redPointId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as HiddenStoryConf);
    }

    public bool Equals(HiddenStoryConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (PersonId != other.PersonId) return false;
      // Strings compare by value and ordinally, with no culture or case folding.
      if (PersonName != other.PersonName) return false;
      if (StoryName != other.StoryName) return false;
      if(!nodeIdList_.Equals(other.nodeIdList_)) return false;
      if (UnlockTips != other.UnlockTips) return false;
      if (VedioName != other.VedioName) return false;
      if (StoryPic != other.StoryPic) return false;
      if (RedPointId != other.RedPointId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A field at its default adds nothing to the hash, and equal messages hold equal values, so
      // equal messages still hash alike.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PersonId != 0) hash ^= PersonId.GetHashCode();
      if (PersonName.Length != 0) hash ^= PersonName.GetHashCode();
      if (StoryName.Length != 0) hash ^= StoryName.GetHashCode();
      hash ^= nodeIdList_.GetHashCode();
      if (UnlockTips.Length != 0) hash ^= UnlockTips.GetHashCode();
      if (VedioName.Length != 0) hash ^= VedioName.GetHashCode();
      if (StoryPic.Length != 0) hash ^= StoryPic.GetHashCode();
      if (RedPointId != 0) hash ^= RedPointId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Default-valued scalars and empty strings are left out. A reader that finds them absent keeps
    /// its own default, so the round trip preserves them. For example, Id = 7 alone serialises to
    /// the two bytes 08 07.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (PersonId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PersonId);
      }
      if (PersonName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PersonName);
      }
      if (StoryName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(StoryName);
      }
      // Written between fields 4 and 6 to keep ascending field order. An empty list contributes
      // nothing.
      nodeIdList_.WriteTo(output, _repeated_nodeIdList_codec);
      if (UnlockTips.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(UnlockTips);
      }
      if (VedioName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(VedioName);
      }
      if (StoryPic.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(StoryPic);
      }
      if (RedPointId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(RedPointId);
      }
    }

    /// <summary>
    /// Each tag below is under 128 and so costs one varint byte, hence the "1 +". A negative int32
    /// is encoded as a 10-byte varint, so Id = -1 costs 11 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (PersonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersonId);
      }
      if (PersonName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonName);
      }
      if (StoryName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StoryName);
      }
      size += nodeIdList_.CalculateSize(_repeated_nodeIdList_codec);
      if (UnlockTips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockTips);
      }
      if (VedioName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VedioName);
      }
      if (StoryPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StoryPic);
      }
      if (RedPointId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RedPointId);
      }
      return size;
    }

    /// <summary>
    /// A scalar or string is overwritten only when the other message's value is not the default.
    /// For example, this.Id = 5 merged with other.Id = 0 keeps 5, so merging can never clear a
    /// field back to 0 or "".
    /// </summary>
    public void MergeFrom(HiddenStoryConf other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PersonId != 0) {
        PersonId = other.PersonId;
      }
      if (other.PersonName.Length != 0) {
        PersonName = other.PersonName;
      }
      if (other.StoryName.Length != 0) {
        StoryName = other.StoryName;
      }
      // The node list is appended to, not replaced, so merging twice repeats the other message's
      // node ids.
      nodeIdList_.Add(other.nodeIdList_);
      if (other.UnlockTips.Length != 0) {
        UnlockTips = other.UnlockTips;
      }
      if (other.VedioName.Length != 0) {
        VedioName = other.VedioName;
      }
      if (other.StoryPic.Length != 0) {
        StoryPic = other.StoryPic;
      }
      if (other.RedPointId != 0) {
        RedPointId = other.RedPointId;
      }
    }

    /// <summary>
    /// If a field appears more than once in the input, the last value read wins for scalars and
    /// strings, while node ids keep accumulating.
    /// </summary>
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
          case 16: {
            PersonId = input.ReadInt32();
            break;
          }
          case 26: {
            PersonName = input.ReadString();
            break;
          }
          case 34: {
            StoryName = input.ReadString();
            break;
          }
          // 42 is the packed form and 40, (5 << 3) | 0, is a single unpacked varint. Both are
          // accepted, so either encoding of field 5 parses into the same list.
          case 42:
          case 40: {
            nodeIdList_.AddEntriesFrom(input, _repeated_nodeIdList_codec);
            break;
          }
          case 50: {
            UnlockTips = input.ReadString();
            break;
          }
          case 58: {
            VedioName = input.ReadString();
            break;
          }
          case 66: {
            StoryPic = input.ReadString();
            break;
          }
          // 72 is (field 9 << 3) | 0, a plain varint read as int32.
          case 72: {
            RedPointId = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion
  }

  /// <summary>
  /// List of HiddenStoryConf entries, each framed under tag 10 with its CalculateSize as the length
  /// prefix.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class HiddenStoryConfList : pb::IMessage<HiddenStoryConfList> {
    private static readonly pb::MessageParser<HiddenStoryConfList> _parser = new pb::MessageParser<HiddenStoryConfList>(() => new HiddenStoryConfList());
    public static pb::MessageParser<HiddenStoryConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HiddenStoryConfList() {
    }

    public HiddenStoryConfList(HiddenStoryConfList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public HiddenStoryConfList Clone() {
      return new HiddenStoryConfList(this);
    }

    public const int ListDataFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PkgRes.HiddenStoryConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.HiddenStoryConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.HiddenStoryConf> listData_ = new pbc::RepeatedField<global::PkgRes.HiddenStoryConf>();
    public pbc::RepeatedField<global::PkgRes.HiddenStoryConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as HiddenStoryConfList);
    }

    public bool Equals(HiddenStoryConfList other) {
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

    public void MergeFrom(HiddenStoryConfList other) {
      if (other == null) {
        return;
      }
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

    #region Nested types
    #endregion
  }

  /// <summary>
  /// One important-event entry: an int id, an unsigned node id, and three strings in fields 3 to 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ImportantEventConf : pb::IMessage<ImportantEventConf> {
    private static readonly pb::MessageParser<ImportantEventConf> _parser = new pb::MessageParser<ImportantEventConf>(() => new ImportantEventConf());
    public static pb::MessageParser<ImportantEventConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ImportantEventConf() {
    }

    public ImportantEventConf(ImportantEventConf other) : this() {
      id_ = other.id_;
      nodeId_ = other.nodeId_;
      eventDesc_ = other.eventDesc_;
      pic_ = other.pic_;
      fullNodeId_ = other.fullNodeId_;
    }

    public ImportantEventConf Clone() {
      return new ImportantEventConf(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int NodeIdFieldNumber = 2;
    /// <summary>
    /// Unsigned, so the value is written and sized with the UInt32 varint calls. Values above
    /// int.MaxValue therefore stay positive and take at most five bytes.
    /// </summary>
    private uint nodeId_;
    public uint NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    public const int EventDescFieldNumber = 3;
    private string eventDesc_ = "";
    public string EventDesc {
      get { return eventDesc_; }
      set {
        eventDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PicFieldNumber = 4;
    private string pic_ = "";
    public string Pic {
      get { return pic_; }
      set {
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FullNodeIdFieldNumber = 5;
    private string fullNodeId_ = "";
    public string FullNodeId {
      get { return fullNodeId_; }
      set {
        fullNodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ImportantEventConf);
    }

    public bool Equals(ImportantEventConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (NodeId != other.NodeId) return false;
      if (EventDesc != other.EventDesc) return false;
      if (Pic != other.Pic) return false;
      if (FullNodeId != other.FullNodeId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NodeId != 0) hash ^= NodeId.GetHashCode();
      if (EventDesc.Length != 0) hash ^= EventDesc.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (FullNodeId.Length != 0) hash ^= FullNodeId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (NodeId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(NodeId);
      }
      if (EventDesc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(EventDesc);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Pic);
      }
      if (FullNodeId.Length != 0) {
        // Here tag 42 means field 5 as a length-delimited string, not the packed node list that
        // the same tag number carries in HiddenStoryConf.
        output.WriteRawTag(42);
        output.WriteString(FullNodeId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (NodeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NodeId);
      }
      if (EventDesc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventDesc);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (FullNodeId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FullNodeId);
      }
      return size;
    }

    /// <summary>
    /// Same overwrite-if-non-default rule as HiddenStoryConf. This class has no repeated field, so
    /// nothing is appended.
    /// </summary>
    public void MergeFrom(ImportantEventConf other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NodeId != 0) {
        NodeId = other.NodeId;
      }
      if (other.EventDesc.Length != 0) {
        EventDesc = other.EventDesc;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.FullNodeId.Length != 0) {
        FullNodeId = other.FullNodeId;
      }
    }

    /// <summary>
    /// A repeated tag overwrites the earlier value. Unknown tags, including a stray 40, are skipped
    /// and dropped.
    /// </summary>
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
          case 16: {
            NodeId = input.ReadUInt32();
            break;
          }
          case 26: {
            EventDesc = input.ReadString();
            break;
          }
          case 34: {
            Pic = input.ReadString();
            break;
          }
          case 42: {
            FullNodeId = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion
  }

  /// <summary>
  /// List of ImportantEventConf entries under field 1, with the same append-on-merge and tag-10
  /// framing as the other two list classes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ImportantEventConfList : pb::IMessage<ImportantEventConfList> {
    private static readonly pb::MessageParser<ImportantEventConfList> _parser = new pb::MessageParser<ImportantEventConfList>(() => new ImportantEventConfList());
    public static pb::MessageParser<ImportantEventConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.BrivetorRecordReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ImportantEventConfList() {
    }

    public ImportantEventConfList(ImportantEventConfList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public ImportantEventConfList Clone() {
      return new ImportantEventConfList(this);
    }

    public const int ListDataFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PkgRes.ImportantEventConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ImportantEventConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.ImportantEventConf> listData_ = new pbc::RepeatedField<global::PkgRes.ImportantEventConf>();
    public pbc::RepeatedField<global::PkgRes.ImportantEventConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ImportantEventConfList);
    }

    public bool Equals(ImportantEventConfList other) {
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

    public void MergeFrom(ImportantEventConfList other) {
      if (other == null) {
        return;
      }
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

    #region Nested types
    #endregion
  }

  #endregion

}

#endregion Designer generated code
