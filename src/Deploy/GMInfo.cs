/*
 * Defines eight protobuf message classes. Each one turns its fields into the protobuf wire format
 * and reads them back. Most of them form a nested tree: CSResGMCommand holds a command id and a
 * list of GMCmdInfoRes. Each GMCmdInfoRes pairs a uid with one GMCmdInfo, and each GMCmdInfo
 * bundles a CmdId (an int and a name) with a list of CmdParam (an int and a description).
 * CSReqGMCommand sends a command id with int and string argument lists; GMCmdInfoReq and
 * CSResInitTxVedio each carry a single number. To write a message, call CalculateSize and then
 * WriteTo with a CodedOutputStream; to read one, use Parser, which feeds
 * MergeFrom(CodedInputStream). Each class looks up its reflection descriptor by a fixed index in
 * MsgReflection.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Deploy {

  #region Messages
  /// <summary>
  /// Message with a single int32 field, Revserve, stored as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResInitTxVedio : pb::IMessage<CSResInitTxVedio> {
    /// <summary>
    /// One parser instance is shared by every caller; its factory makes an empty message, and
    /// MergeFrom(CodedInputStream) fills it, so each parse returns a new object.
    /// </summary>
    private static readonly pb::MessageParser<CSResInitTxVedio> _parser = new pb::MessageParser<CSResInitTxVedio>(() => new CSResInitTxVedio());
    public static pb::MessageParser<CSResInitTxVedio> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 57 must match this message's position in MsgReflection's descriptor; the classes
      // below use 58 to 64 in order, so reordering the descriptor breaks every lookup.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[57]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResInitTxVedio Clone() {
      return new CSResInitTxVedio(this);
    }

    /// <summary>Field number for the "Revserve" field.</summary>
    public const int RevserveFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is also the value left off the wire, so after a round trip an explicit 0
    /// cannot be told apart from an unset field.
    /// </summary>
    private int revserve_;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSResInitTxVedio() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSResInitTxVedio(CSResInitTxVedio other) : this() {
      // A plain value copy is enough because the message holds no references.
      revserve_ = other.revserve_;
    }

    public int Revserve {
      get { return revserve_; }
      set {
        revserve_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResInitTxVedio);
    }

    public bool Equals(CSResInitTxVedio other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by field value, so two separate instances with the same Revserve are equal.
      if (Revserve != other.Revserve) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and skips fields at their default. A default message therefore hashes
      // to 1, and equal messages always get equal hashes.
      if (Revserve != 0) hash ^= Revserve.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Revserve != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint). For example, Revserve = 300 is written
        // as the bytes 08 AC 02.
        output.WriteRawTag(8);
        output.WriteInt32(Revserve);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Revserve != 0) {
        // One byte for the tag plus the varint length. Revserve = 300 gives 1 + 2 = 3, matching
        // the bytes WriteTo emits; a negative int32 is sign-extended to 64 bits and costs 1 + 10 =
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Revserve);
      }
      return size;
    }

    public void MergeFrom(CSResInitTxVedio other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites the current one, so merging can never reset Revserve back
      // to 0.
      if (other.Revserve != 0) {
        Revserve = other.Revserve;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the length limit of an enclosing message,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this class does not know, including field 1 with an unexpected wire type, are
            // skipped and not kept, so they are lost if the message is written again.
            input.SkipLastField();
            break;
          // If field 1 appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          case 8: {
            Revserve = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message pairing an int32 Param (field 1) with a string ParamDesc (field 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CmdParam : pb::IMessage<CmdParam> {
    private static readonly pb::MessageParser<CmdParam> _parser = new pb::MessageParser<CmdParam>(() => new CmdParam());
    public static pb::MessageParser<CmdParam> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CmdParam Clone() {
      return new CmdParam(this);
    }

    /// <summary>Field number for the "Param" field.</summary>
    public const int ParamFieldNumber = 1;
    private int param_;

    /// <summary>Field number for the "ParamDesc" field.</summary>
    public const int ParamDescFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, so ParamDesc is never null; the Length checks below depend on
    /// that.
    /// </summary>
    private string paramDesc_ = "";

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CmdParam() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CmdParam(CmdParam other) : this() {
      param_ = other.param_;
      paramDesc_ = other.paramDesc_;
    }

    public int Param {
      get { return param_; }
      set {
        param_ = value;
      }
    }

    public string ParamDesc {
      get { return paramDesc_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null; use
        // "" to clear it.
        paramDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CmdParam);
    }

    public bool Equals(CmdParam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Param != other.Param) return false;
      // The string comparison is by content (ordinal), not by reference.
      if (ParamDesc != other.ParamDesc) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Param != 0) hash ^= Param.GetHashCode();
      // An empty description is skipped, just as WriteTo skips it, so a default message still
      // hashes to 1.
      if (ParamDesc.Length != 0) hash ^= ParamDesc.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Param != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Param);
      }
      if (ParamDesc.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited). WriteString writes the UTF-8 byte
        // count and then the bytes; "ab" becomes 12 02 61 62.
        output.WriteRawTag(18);
        output.WriteString(ParamDesc);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Param != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param);
      }
      if (ParamDesc.Length != 0) {
        // ComputeStringSize already includes the length prefix, so "ab" adds 1 + 3 = 4, matching
        // the four bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamDesc);
      }
      return size;
    }

    public void MergeFrom(CmdParam other) {
      if (other == null) {
        return;
      }
      if (other.Param != 0) {
        Param = other.Param;
      }
      // An empty string in the source does not overwrite a non-empty one here.
      if (other.ParamDesc.Length != 0) {
        ParamDesc = other.ParamDesc;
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
            Param = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-delimited payload as UTF-8 and goes through the
            // non-null setter.
            ParamDesc = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an int32 Id (field 1) and a string Name (field 2); it is encoded the same way as
  /// CmdParam.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CmdId : pb::IMessage<CmdId> {
    private static readonly pb::MessageParser<CmdId> _parser = new pb::MessageParser<CmdId>(() => new CmdId());
    public static pb::MessageParser<CmdId> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CmdId Clone() {
      return new CmdId(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty and, because of the setter's check, never becomes null.
    /// </summary>
    private string name_ = "";

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CmdId() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CmdId(CmdId other) : this() {
      id_ = other.id_;
      name_ = other.name_;
    }

    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public string Name {
      get { return name_; }
      set {
        // Throws on null, like ParamDesc; assign "" to clear.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CmdId);
    }

    public bool Equals(CmdId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // An empty Name leaves the hash unchanged, so CmdId { Id = 0, Name = "" } hashes to 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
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
      // The name is written only when it is non-empty, so an empty name and a missing one look the
      // same to a reader.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    public void MergeFrom(CmdId other) {
      if (other == null) {
        return;
      }
      // Merge rules are the same as CmdParam's: zero and empty values in the source are ignored.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // A later field-2 record replaces the earlier name.
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message that nests one CmdId (field 1, may be absent) and an ordered list of CmdParam (field
  /// 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GMCmdInfo : pb::IMessage<GMCmdInfo> {
    private static readonly pb::MessageParser<GMCmdInfo> _parser = new pb::MessageParser<GMCmdInfo>(() => new GMCmdInfo());
    public static pb::MessageParser<GMCmdInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GMCmdInfo Clone() {
      return new GMCmdInfo(this);
    }

    /// <summary>Field number for the "CmdId" field.</summary>
    public const int CmdIdFieldNumber = 1;
    /// <summary>
    /// Stays null until it is assigned, merged or parsed; null means field 1 is absent and is not
    /// written.
    /// </summary>
    private global::Deploy.CmdId cmdId_;

    /// <summary>Field number for the "CmdParam" field.</summary>
    public const int CmdParamFieldNumber = 2;
    /// <summary>
    /// This codec writes each list element as its own tag-18 length-delimited record, and the same
    /// codec is used for reading and for size calculation.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.CmdParam> _repeated_cmdParam_codec
        = pb::FieldCodec.ForMessage(18, global::Deploy.CmdParam.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter; callers change its contents with
    /// Add, Clear and similar calls instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.CmdParam> cmdParam_ = new pbc::RepeatedField<global::Deploy.CmdParam>();

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public GMCmdInfo() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public GMCmdInfo(GMCmdInfo other) : this() {
      // The nested CmdId is cloned so the copy and the original do not share one instance; a null
      // stays null.
      CmdId = other.cmdId_ != null ? other.CmdId.Clone() : null;
      // The copy gets its own list object, so adding to or removing from one list does not affect
      // the other.
      cmdParam_ = other.cmdParam_.Clone();
    }

    public global::Deploy.CmdId CmdId {
      get { return cmdId_; }
      set {
        // The setter does not reject null; assigning null marks the field absent again.
        cmdId_ = value;
      }
    }

    public pbc::RepeatedField<global::Deploy.CmdParam> CmdParam {
      get { return cmdParam_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GMCmdInfo);
    }

    public bool Equals(GMCmdInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls CmdId.Equals, so nested
      // messages are compared by value.
      if (!object.Equals(CmdId, other.CmdId)) return false;
      if(!cmdParam_.Equals(other.cmdParam_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (cmdId_ != null) hash ^= CmdId.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= cmdParam_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (cmdId_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage writes the nested size first, so
        // CmdId.CalculateSize must agree with what CmdId.WriteTo emits.
        output.WriteRawTag(10);
        output.WriteMessage(CmdId);
      }
      // Each CmdParam is written as tag 18, a length and its bytes; an empty list writes nothing.
      cmdParam_.WriteTo(output, _repeated_cmdParam_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (cmdId_ != null) {
        // ComputeMessageSize includes the nested length prefix. For example, CmdId { Id = 5 } has
        // a body of 2 bytes, so this adds 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CmdId);
      }
      size += cmdParam_.CalculateSize(_repeated_cmdParam_codec);
      return size;
    }

    public void MergeFrom(GMCmdInfo other) {
      if (other == null) {
        return;
      }
      if (other.cmdId_ != null) {
        // An empty CmdId is created first so the source's fields are merged into it rather than
        // replacing the reference; the source instance is never stored.
        if (cmdId_ == null) {
          cmdId_ = new global::Deploy.CmdId();
        }
        CmdId.MergeFrom(other.CmdId);
      }
      // Merging appends the source's parameters after the existing ones; it does not replace them.
      cmdParam_.Add(other.cmdParam_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each field-1 record is merged into the same CmdId. If a stream holds two records,
            // one with only Id and one with only Name, the result has both.
            if (cmdId_ == null) {
              cmdId_ = new global::Deploy.CmdId();
            }
            input.ReadMessage(cmdId_);
            break;
          }
          case 18: {
            // Each tag-18 record is parsed into a new CmdParam and appended, so the list keeps the
            // order of the wire.
            cmdParam_.AddEntriesFrom(input, _repeated_cmdParam_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message carrying only an unsigned 64-bit uid in field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GMCmdInfoReq : pb::IMessage<GMCmdInfoReq> {
    private static readonly pb::MessageParser<GMCmdInfoReq> _parser = new pb::MessageParser<GMCmdInfoReq>(() => new GMCmdInfoReq());
    public static pb::MessageParser<GMCmdInfoReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[61]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GMCmdInfoReq Clone() {
      return new GMCmdInfoReq(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public GMCmdInfoReq() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public GMCmdInfoReq(GMCmdInfoReq other) : this() {
      uid_ = other.uid_;
    }

    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GMCmdInfoReq);
    }

    public bool Equals(GMCmdInfoReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // 0UL is the default for the unsigned field; a zero uid adds nothing to the hash and is not
      // written.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        // WriteUInt64 uses a plain varint, so a large uid can take up to 10 bytes after the tag.
        output.WriteUInt64(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }

    public void MergeFrom(GMCmdInfoReq other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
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
            // ReadUInt64 expects a varint; field 1 sent with any other wire type is skipped by the
            // default branch.
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message pairing a uid (field 1) with a single nested GMCmdInfo (field 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GMCmdInfoRes : pb::IMessage<GMCmdInfoRes> {
    private static readonly pb::MessageParser<GMCmdInfoRes> _parser = new pb::MessageParser<GMCmdInfoRes>(() => new GMCmdInfoRes());
    public static pb::MessageParser<GMCmdInfoRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[62]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GMCmdInfoRes Clone() {
      return new GMCmdInfoRes(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;

    /// <summary>Field number for the "CmdInfoList" field.</summary>
    public const int CmdInfoListFieldNumber = 2;
    /// <summary>
    /// Holds one GMCmdInfo, not a list. Several field-2 records on the wire are merged into this
    /// one instance.
    /// </summary>
    private global::Deploy.GMCmdInfo cmdInfoList_;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public GMCmdInfoRes() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public GMCmdInfoRes(GMCmdInfoRes other) : this() {
      uid_ = other.uid_;
      // The nested GMCmdInfo is cloned through its copy constructor, which in turn clones its
      // CmdId and parameter list.
      CmdInfoList = other.cmdInfoList_ != null ? other.CmdInfoList.Clone() : null;
    }

    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    public global::Deploy.GMCmdInfo CmdInfoList {
      get { return cmdInfoList_; }
      set {
        cmdInfoList_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GMCmdInfoRes);
    }

    public bool Equals(GMCmdInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // Nested comparison goes all the way down through GMCmdInfo, CmdId and each CmdParam.
      if (!object.Equals(CmdInfoList, other.CmdInfoList)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (cmdInfoList_ != null) hash ^= CmdInfoList.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (cmdInfoList_ != null) {
        // Tag 18 here is field 2 with wire type 2, carrying the whole nested GMCmdInfo with its
        // length prefix.
        output.WriteRawTag(18);
        output.WriteMessage(CmdInfoList);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (cmdInfoList_ != null) {
        // The nested size comes from GMCmdInfo.CalculateSize, so it grows with the number of
        // CmdParam entries.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CmdInfoList);
      }
      return size;
    }

    public void MergeFrom(GMCmdInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.cmdInfoList_ != null) {
        // The existing nested instance is kept and merged into; its CmdParam list grows with the
        // source's entries.
        if (cmdInfoList_ == null) {
          cmdInfoList_ = new global::Deploy.GMCmdInfo();
        }
        CmdInfoList.MergeFrom(other.CmdInfoList);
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
            Uid = input.ReadUInt64();
            break;
          }
          case 18: {
            // An empty GMCmdInfo is created only on the first field-2 record; later records merge
            // into it.
            if (cmdInfoList_ == null) {
              cmdInfoList_ = new global::Deploy.GMCmdInfo();
            }
            input.ReadMessage(cmdInfoList_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message with an int32 CmdId (field 1), a list of int32 Param (field 2) and a list of
  /// string StrParam (field 3).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqGMCommand : pb::IMessage<CSReqGMCommand> {
    private static readonly pb::MessageParser<CSReqGMCommand> _parser = new pb::MessageParser<CSReqGMCommand>(() => new CSReqGMCommand());
    public static pb::MessageParser<CSReqGMCommand> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[63]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqGMCommand Clone() {
      return new CSReqGMCommand(this);
    }

    /// <summary>Field number for the "CmdId" field.</summary>
    public const int CmdIdFieldNumber = 1;
    private int cmdId_;

    /// <summary>Field number for the "Param" field.</summary>
    public const int ParamFieldNumber = 2;
    /// <summary>
    /// ForInt32 with tag 18 means the list is written packed, as one length-delimited block. For
    /// example, [1, 2, 300] becomes 12 04 01 02 AC 02, which is 6 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_param_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> param_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "StrParam" field.</summary>
    public const int StrParamFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_strParam_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// Strings cannot be packed, so each string is written as its own tag-26 record (field 3, wire
    /// type 2).
    /// </summary>
    private readonly pbc::RepeatedField<string> strParam_ = new pbc::RepeatedField<string>();

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSReqGMCommand() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSReqGMCommand(CSReqGMCommand other) : this() {
      cmdId_ = other.cmdId_;
      // Both lists are copied into new list objects, so later edits on the clone do not reach the
      // original.
      param_ = other.param_.Clone();
      strParam_ = other.strParam_.Clone();
    }

    public int CmdId {
      get { return cmdId_; }
      set {
        cmdId_ = value;
      }
    }

    /// <summary>
    /// Only a getter exists; fill the list with Add, not by assigning a new list.
    /// </summary>
    public pbc::RepeatedField<int> Param {
      get { return param_; }
    }

    public pbc::RepeatedField<string> StrParam {
      get { return strParam_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqGMCommand);
    }

    public bool Equals(CSReqGMCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CmdId != other.CmdId) return false;
      // List equality compares elements pairwise and in order, so [1, 2] does not equal [2, 1].
      if(!param_.Equals(other.param_)) return false;
      if(!strParam_.Equals(other.strParam_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CmdId != 0) hash ^= CmdId.GetHashCode();
      hash ^= param_.GetHashCode();
      hash ^= strParam_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CmdId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CmdId);
      }
      // An empty Param list writes nothing, not even an empty packed block.
      param_.WriteTo(output, _repeated_param_codec);
      strParam_.WriteTo(output, _repeated_strParam_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CmdId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CmdId);
      }
      // For a packed list this counts the tag, the length prefix and all varints; for [1, 2, 300]
      // that is 1 + 1 + 4 = 6.
      size += param_.CalculateSize(_repeated_param_codec);
      size += strParam_.CalculateSize(_repeated_strParam_codec);
      return size;
    }

    public void MergeFrom(CSReqGMCommand other) {
      if (other == null) {
        return;
      }
      if (other.CmdId != 0) {
        CmdId = other.CmdId;
      }
      // Both lists are appended to, so merging two requests concatenates their arguments.
      param_.Add(other.param_);
      strParam_.Add(other.strParam_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CmdId = input.ReadInt32();
            break;
          }
          // Both encodings are accepted: tag 18 is a packed block of varints, and tag 16 (field 2,
          // wire type 0) is one unpacked value. For example, 10 07 appends the single element 7.
          case 18:
          case 16: {
            param_.AddEntriesFrom(input, _repeated_param_codec);
            break;
          }
          case 26: {
            // Each tag-26 record appends one string, in wire order.
            strParam_.AddEntriesFrom(input, _repeated_strParam_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message with an int32 CmdId (field 1) and a list of GMCmdInfoRes entries (field 2);
  /// it is the top of the nested tree.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResGMCommand : pb::IMessage<CSResGMCommand> {
    private static readonly pb::MessageParser<CSResGMCommand> _parser = new pb::MessageParser<CSResGMCommand>(() => new CSResGMCommand());
    public static pb::MessageParser<CSResGMCommand> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[64]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResGMCommand Clone() {
      return new CSResGMCommand(this);
    }

    /// <summary>Field number for the "CmdId" field.</summary>
    public const int CmdIdFieldNumber = 1;
    private int cmdId_;

    /// <summary>Field number for the "Cmds" field.</summary>
    public const int CmdsFieldNumber = 2;
    /// <summary>
    /// Each GMCmdInfoRes is written as its own tag-18 record and read back through
    /// GMCmdInfoRes.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.GMCmdInfoRes> _repeated_cmds_codec
        = pb::FieldCodec.ForMessage(18, global::Deploy.GMCmdInfoRes.Parser);
    private readonly pbc::RepeatedField<global::Deploy.GMCmdInfoRes> cmds_ = new pbc::RepeatedField<global::Deploy.GMCmdInfoRes>();

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSResGMCommand() {
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSResGMCommand(CSResGMCommand other) : this() {
      cmdId_ = other.cmdId_;
      // The list is cloned into a new list object rather than shared with the original.
      cmds_ = other.cmds_.Clone();
    }

    public int CmdId {
      get { return cmdId_; }
      set {
        cmdId_ = value;
      }
    }

    public pbc::RepeatedField<global::Deploy.GMCmdInfoRes> Cmds {
      get { return cmds_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResGMCommand);
    }

    public bool Equals(CSResGMCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the id, then each GMCmdInfoRes in order, down through every nested level.
      if (CmdId != other.CmdId) return false;
      if(!cmds_.Equals(other.cmds_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CmdId != 0) hash ^= CmdId.GetHashCode();
      hash ^= cmds_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CmdId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CmdId);
      }
      // Each entry's size is computed before its bytes are written, so a large tree is walked once
      // per level for sizes.
      cmds_.WriteTo(output, _repeated_cmds_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CmdId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CmdId);
      }
      size += cmds_.CalculateSize(_repeated_cmds_codec);
      return size;
    }

    public void MergeFrom(CSResGMCommand other) {
      if (other == null) {
        return;
      }
      if (other.CmdId != 0) {
        CmdId = other.CmdId;
      }
      // Merging appends the source's entries; entries with the same uid are not combined.
      cmds_.Add(other.cmds_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CmdId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record becomes a new GMCmdInfoRes at the end of the list, unlike the
            // singular nested fields above, which merge into one instance.
            cmds_.AddEntriesFrom(input, _repeated_cmds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
