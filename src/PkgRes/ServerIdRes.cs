#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {
  #region Messages
  /// <summary>
  /// The attribute makes the debugger step over this class. ServerConfig is the element type of
  /// both list classes below, and its field numbers 1 to 6 fix the wire tags used in WriteTo and
  /// MergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ServerConfig : pb::IMessage<ServerConfig> {
    public ServerConfig() {
    }

    /// <summary>
    /// Copy constructor used by Clone; copying the string references is enough because .NET strings
    /// cannot change in place.
    /// </summary>
    public ServerConfig(ServerConfig other) : this() {
      serverName_ = other.serverName_;
      qqServer_ = other.qqServer_;
      wxServer_ = other.wxServer_;
      guestServer_ = other.guestServer_;
      thirdpartyServer_ = other.thirdpartyServer_;
      releaseServer_ = other.releaseServer_;
    }

    public static pb::MessageParser<ServerConfig> Parser { get { return _parser; } }
    /// <summary>
    /// One shared parser per type; its factory makes an empty instance, which the parse calls then
    /// fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ServerConfig> _parser = new pb::MessageParser<ServerConfig>(() => new ServerConfig());

    /// <summary>
    /// Index 0 must match this type's place in the type table registered by ServerIdResReflection;
    /// reading it first runs that class's static constructor.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor { get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[0]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
    public ServerConfig Clone() { return new ServerConfig(this); }
    public const int ServerNameFieldNumber = 1;
    private string serverName_ = "";
    public string ServerName {
      get { return serverName_; }
      // CheckNotNull throws ArgumentNullException on null, so an unset string stays "" and the
      // Length checks in the other methods never meet null.
      set { serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int QqServerFieldNumber = 2;
    private string qqServer_ = "";
    public string QqServer {
      get { return qqServer_; }
      set { qqServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int WxServerFieldNumber = 3;
    private string wxServer_ = "";
    public string WxServer {
      get { return wxServer_; }
      set { wxServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int GuestServerFieldNumber = 4;
    private string guestServer_ = "";
    public string GuestServer {
      get { return guestServer_; }
      set { guestServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int ThirdpartyServerFieldNumber = 5;
    private string thirdpartyServer_ = "";
    public string ThirdpartyServer {
      get { return thirdpartyServer_; }
      set { thirdpartyServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int ReleaseServerFieldNumber = 6;
    /// <summary>
    /// Zero is the unset value: a zero ReleaseServer is not written, adds nothing to the hash and
    /// does not overwrite in MergeFrom.
    /// </summary>
    private int releaseServer_;
    public int ReleaseServer {
      get { return releaseServer_; }
      set { releaseServer_ = value; }
    }

    public override bool Equals(object other) { return Equals(other as ServerConfig); }
    /// <summary>
    /// Compares every field by value, with strings compared by ordinal ==, so two instances parsed
    /// from the same bytes compare equal.
    /// </summary>
    public bool Equals(ServerConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerName != other.ServerName) return false;
      if (QqServer != other.QqServer) return false;
      if (WxServer != other.WxServer) return false;
      if (GuestServer != other.GuestServer) return false;
      if (ThirdpartyServer != other.ThirdpartyServer) return false;
      if (ReleaseServer != other.ReleaseServer) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so an all-default instance
    /// hashes to 1. Because XOR ignores order, ServerName "a" with QqServer "b" hashes the same as
    /// the two values swapped.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ServerName.Length != 0) hash ^= ServerName.GetHashCode();
      if (QqServer.Length != 0) hash ^= QqServer.GetHashCode();
      if (WxServer.Length != 0) hash ^= WxServer.GetHashCode();
      if (GuestServer.Length != 0) hash ^= GuestServer.GetHashCode();
      if (ThirdpartyServer.Length != 0) hash ^= ThirdpartyServer.GetHashCode();
      if (ReleaseServer != 0) hash ^= ReleaseServer.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces the JSON diagnostic form from JsonFormatter, meant for logs rather than for
      // parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default fields, in field-number order. Each raw tag is the field number
    /// shifted left three bits plus the wire type: 10 is field 1 with type 2 (length-delimited
    /// string), and 48 is field 6 with type 0 (varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServerName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ServerName);
      }
      if (QqServer.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(QqServer);
      }
      if (WxServer.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(WxServer);
      }
      if (GuestServer.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GuestServer);
      }
      if (ThirdpartyServer.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ThirdpartyServer);
      }
      // A negative ReleaseServer is sign-extended and written as a ten-byte varint.
      if (ReleaseServer != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ReleaseServer);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field for field. Each present field costs one tag byte, since numbers
    /// below 16 fit in one, plus the size of its value. Example: ServerName "abc" adds 1 tag + 1
    /// length byte + 3 characters = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      if (QqServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QqServer);
      }
      if (WxServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WxServer);
      }
      if (GuestServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuestServer);
      }
      if (ThirdpartyServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThirdpartyServer);
      }
      if (ReleaseServer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReleaseServer);
      }
      return size;
    }

    /// <summary>
    /// Proto3 merge rule: each non-default field of other overwrites the one here, and default
    /// fields leave the current value. A merge can therefore never clear a field back to "" or 0. A
    /// null other is ignored.
    /// </summary>
    public void MergeFrom(ServerConfig other) {
      if (other == null) {
        return;
      }
      if (other.ServerName.Length != 0) {
        ServerName = other.ServerName;
      }
      if (other.QqServer.Length != 0) {
        QqServer = other.QqServer;
      }
      if (other.WxServer.Length != 0) {
        WxServer = other.WxServer;
      }
      if (other.GuestServer.Length != 0) {
        GuestServer = other.GuestServer;
      }
      if (other.ThirdpartyServer.Length != 0) {
        ThirdpartyServer = other.ThirdpartyServer;
      }
      if (other.ReleaseServer != 0) {
        ReleaseServer = other.ReleaseServer;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. Any tag that matches no case goes to
    /// SkipLastField and is dropped, including a known field number sent with a different wire
    /// type, such as 8 for field 1 as a varint. If a field appears twice, the later value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ServerName = input.ReadString();
            break;
          }
          case 18: {
            QqServer = input.ReadString();
            break;
          }
          case 26: {
            WxServer = input.ReadString();
            break;
          }
          case 34: {
            GuestServer = input.ReadString();
            break;
          }
          case 42: {
            ThirdpartyServer = input.ReadString();
            break;
          }
          case 48: {
            ReleaseServer = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper whose only field is a repeated ServerConfig list at field 1; its members match
  /// AndroidServerConfigList below apart from the descriptor index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class IosServerConfigList : pb::IMessage<IosServerConfigList> {
    public IosServerConfigList() {
    }

    /// <summary>
    /// Clone on the repeated field gives the copy its own list, so adding to or removing from one
    /// list leaves the other unchanged.
    /// </summary>
    public IosServerConfigList(IosServerConfigList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<IosServerConfigList> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<IosServerConfigList> _parser = new pb::MessageParser<IosServerConfigList>(() => new IosServerConfigList());

    public static pbr::MessageDescriptor Descriptor { get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[1]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
    public IosServerConfigList Clone() { return new IosServerConfigList(this); }
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10: each element is written as a length-prefixed ServerConfig and
    /// read back with ServerConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ServerConfig> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ServerConfig.Parser);
    /// <summary>
    /// Readonly and created at construction, so ListData is never null; callers change its
    /// contents, not the reference.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.ServerConfig> listData_ = new pbc::RepeatedField<global::PkgRes.ServerConfig>();
    public pbc::RepeatedField<global::PkgRes.ServerConfig> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) { return Equals(other as IosServerConfigList); }
    public bool Equals(IosServerConfigList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then each element in order with
      // ServerConfig.Equals, so the same entries in a different order are not equal.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash depends on element order, unlike the XOR of fields inside ServerConfig.
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element; an empty list writes nothing, and CalculateSize then
      // returns 0.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    /// <summary>
    /// Appends the entries of other after the current ones without removing duplicates. Example:
    /// merging 3 entries into a list of 2 gives 5, even if some entries are equal.
    /// </summary>
    public void MergeFrom(IosServerConfigList other) {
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
          // Each tag-10 occurrence appends one ServerConfig; AddEntriesFrom reads the length
          // prefix and parses that element.
          case 10: {
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as IosServerConfigList but with descriptor index 2. Equals(object) casts with as,
  /// so an instance of the other list type compares unequal even with identical entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AndroidServerConfigList : pb::IMessage<AndroidServerConfigList> {
    public AndroidServerConfigList() {
    }

    public AndroidServerConfigList(AndroidServerConfigList other) : this() {
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<AndroidServerConfigList> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<AndroidServerConfigList> _parser = new pb::MessageParser<AndroidServerConfigList>(() => new AndroidServerConfigList());

    public static pbr::MessageDescriptor Descriptor { get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[2]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
    public AndroidServerConfigList Clone() { return new AndroidServerConfigList(this); }
    public const int ListDataFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PkgRes.ServerConfig> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ServerConfig.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.ServerConfig> listData_ = new pbc::RepeatedField<global::PkgRes.ServerConfig>();
    public pbc::RepeatedField<global::PkgRes.ServerConfig> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) { return Equals(other as AndroidServerConfigList); }
    public bool Equals(AndroidServerConfigList other) {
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

    public void MergeFrom(AndroidServerConfigList other) {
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

  }

  /// <summary>
  /// Record like ServerConfig, but with DirPath in place of ThirdpartyServer, ReleaseServer at
  /// field 5 and DirPath at field 6.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class H5ServerConfig : pb::IMessage<H5ServerConfig> {
    public H5ServerConfig() {
    }

    public H5ServerConfig(H5ServerConfig other) : this() {
      serverName_ = other.serverName_;
      qqServer_ = other.qqServer_;
      wxServer_ = other.wxServer_;
      guestServer_ = other.guestServer_;
      releaseServer_ = other.releaseServer_;
      dirPath_ = other.dirPath_;
    }

    public static pb::MessageParser<H5ServerConfig> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<H5ServerConfig> _parser = new pb::MessageParser<H5ServerConfig>(() => new H5ServerConfig());

    /// <summary>
    /// Index 3 in the type table registered by the reflection class.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor { get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[3]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
    public H5ServerConfig Clone() { return new H5ServerConfig(this); }
    public const int ServerNameFieldNumber = 1;
    private string serverName_ = "";
    public string ServerName {
      get { return serverName_; }
      set { serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int QqServerFieldNumber = 2;
    private string qqServer_ = "";
    public string QqServer {
      get { return qqServer_; }
      set { qqServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int WxServerFieldNumber = 3;
    private string wxServer_ = "";
    public string WxServer {
      get { return wxServer_; }
      set { wxServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int GuestServerFieldNumber = 4;
    private string guestServer_ = "";
    public string GuestServer {
      get { return guestServer_; }
      set { guestServer_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>
    /// Field 5 here, unlike field 6 in ServerConfig. Bytes from one record type parsed as the other
    /// therefore lose the last two fields: a ServerConfig's tags 42 and 48 are skipped by this
    /// parser, and this type's tags 40 and 50 are skipped by ServerConfig's parser.
    /// </summary>
    public const int ReleaseServerFieldNumber = 5;
    private int releaseServer_;
    public int ReleaseServer {
      get { return releaseServer_; }
      set { releaseServer_ = value; }
    }

    public const int DirPathFieldNumber = 6;
    private string dirPath_ = "";
    public string DirPath {
      get { return dirPath_; }
      set { dirPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public override bool Equals(object other) { return Equals(other as H5ServerConfig); }
    public bool Equals(H5ServerConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerName != other.ServerName) return false;
      if (QqServer != other.QqServer) return false;
      if (WxServer != other.WxServer) return false;
      if (GuestServer != other.GuestServer) return false;
      if (ReleaseServer != other.ReleaseServer) return false;
      if (DirPath != other.DirPath) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ServerName.Length != 0) hash ^= ServerName.GetHashCode();
      if (QqServer.Length != 0) hash ^= QqServer.GetHashCode();
      if (WxServer.Length != 0) hash ^= WxServer.GetHashCode();
      if (GuestServer.Length != 0) hash ^= GuestServer.GetHashCode();
      if (ReleaseServer != 0) hash ^= ReleaseServer.GetHashCode();
      if (DirPath.Length != 0) hash ^= DirPath.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 40 is field 5 as a varint, and tag 50 is field 6 as a length-delimited string.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServerName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ServerName);
      }
      if (QqServer.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(QqServer);
      }
      if (WxServer.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(WxServer);
      }
      if (GuestServer.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GuestServer);
      }
      if (ReleaseServer != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ReleaseServer);
      }
      if (DirPath.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(DirPath);
      }
    }

    /// <summary>
    /// Kept in step with WriteTo, including the swapped positions of ReleaseServer and DirPath; a
    /// mismatch would make the reported size differ from the bytes written.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      if (QqServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QqServer);
      }
      if (WxServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WxServer);
      }
      if (GuestServer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuestServer);
      }
      if (ReleaseServer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReleaseServer);
      }
      if (DirPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DirPath);
      }
      return size;
    }

    /// <summary>
    /// Same rule as ServerConfig.MergeFrom: only the non-default fields of other overwrite, and a
    /// null other is ignored.
    /// </summary>
    public void MergeFrom(H5ServerConfig other) {
      if (other == null) {
        return;
      }
      if (other.ServerName.Length != 0) {
        ServerName = other.ServerName;
      }
      if (other.QqServer.Length != 0) {
        QqServer = other.QqServer;
      }
      if (other.WxServer.Length != 0) {
        WxServer = other.WxServer;
      }
      if (other.GuestServer.Length != 0) {
        GuestServer = other.GuestServer;
      }
      if (other.ReleaseServer != 0) {
        ReleaseServer = other.ReleaseServer;
      }
      if (other.DirPath.Length != 0) {
        DirPath = other.DirPath;
      }
    }

    /// <summary>
    /// Cases 40 and 50 must match the tags in WriteTo; any other tag, including 42 or 48 from a
    /// ServerConfig, is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ServerName = input.ReadString();
            break;
          }
          case 18: {
            QqServer = input.ReadString();
            break;
          }
          case 26: {
            WxServer = input.ReadString();
            break;
          }
          case 34: {
            GuestServer = input.ReadString();
            break;
          }
          case 40: {
            ReleaseServer = input.ReadInt32();
            break;
          }
          case 50: {
            DirPath = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
