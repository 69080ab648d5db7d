/*
 * Four container messages each wrap one repeated field 1 of message entries. H5ServerConfigList
 * holds H5ServerConfig entries, and WeGameServerConfigList, TxVideoServerConfigList and
 * CommonServerConfigList hold ServerConfig entries. In each class one static FieldCodec ties field
 * 1 to the element parser, so WriteTo, CalculateSize and MergeFrom(CodedInputStream) all agree on
 * tag 10. Descriptors are fetched by position, indexes 4 through 7 of
 * ServerIdResReflection.Descriptor.MessageTypes, so those positions must follow the message order
 * in that descriptor. Both parsing and merging append to the list rather than replace it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>请不要批量改此文件，需要改自己的打包类， 改了要做自动化测试！</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class H5ServerConfigList : pb::IMessage<H5ServerConfigList> {
    /// <summary>
    /// One shared parser per type; its factory hands each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<H5ServerConfigList> _parser = new pb::MessageParser<H5ServerConfigList>(() => new H5ServerConfigList());
    /// <summary>
    /// Readonly, so the list object is replaced only in the copy constructor; callers of ListData
    /// edit this same instance in place. It starts empty, which is also how an absent field reads.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.H5ServerConfig> listData_ = new pbc::RepeatedField<global::PkgRes.H5ServerConfig>();

    public H5ServerConfigList() {
    }

    public H5ServerConfigList(H5ServerConfigList other) : this() {
      // Clone copies the list, and since message entries are deep-cloneable, RepeatedField.Clone
      // clones each entry too, so edits to the copy's entries leave the source untouched.
      listData_ = other.listData_.Clone();
    }

    /// <summary>Parser for this message.</summary>
    public static pb::MessageParser<H5ServerConfigList> Parser { get { return _parser; } }

    /// <summary>Descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is the fifth message type in that file descriptor; if the schema gains or reorders
      // messages, this index must move with it or Descriptor reports another message's shape.
      get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public H5ServerConfigList Clone() {
      return new H5ServerConfigList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 times 8 plus wire type 2 (length-delimited); each entry goes out as
    /// tag, byte length, then the entry's own bytes, and is read back through
    /// H5ServerConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.H5ServerConfig> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.H5ServerConfig.Parser);

    public pbc::RepeatedField<global::PkgRes.H5ServerConfig> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as H5ServerConfigList);
    }

    public bool Equals(H5ServerConfigList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then compares entries pairwise in order, so
      // the same entries in another order are unequal.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is built from the entry hashes, so lists that Equals accepts give the same
      // result here.
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // For one entry whose own encoding is 5 bytes, the codec adds 1 tag byte and 1 length byte,
      // giving 7; this lets a caller size a buffer before WriteTo.
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(H5ServerConfigList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones, keeping duplicates; a null
      // argument returns early instead of throwing.
      listData_.Add(other.listData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of the input, which ends the loop; for a nested message the
      // length limit ends it the same way.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped and not stored, so fields this class does not know
            // are lost on a parse-and-write round trip.
            input.SkipLastField();
            break;
          case 10: {
            // Each call adds to what is already there, so parsing into an instance that already
            // has entries accumulates them.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>请不要批量改此文件，需要改自己的打包类， 改了要做自动化测试！</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WeGameServerConfigList : pb::IMessage<WeGameServerConfigList> {
    private static readonly pb::MessageParser<WeGameServerConfigList> _parser = new pb::MessageParser<WeGameServerConfigList>(() => new WeGameServerConfigList());
    /// <summary>
    /// Same element type as the next two list classes; since all three also share field 1 and tag
    /// 10, the bytes one writes can be parsed by either of the others, and only Descriptor tells
    /// them apart.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.ServerConfig> listData_ = new pbc::RepeatedField<global::PkgRes.ServerConfig>();

    public WeGameServerConfigList() {
    }

    public WeGameServerConfigList(WeGameServerConfigList other) : this() {
      listData_ = other.listData_.Clone();
    }

    /// <summary>Parser for this message.</summary>
    public static pb::MessageParser<WeGameServerConfigList> Parser { get { return _parser; } }

    /// <summary>Descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 of the same MessageTypes array, one position after H5ServerConfigList.
      get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WeGameServerConfigList Clone() {
      return new WeGameServerConfigList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Same tag 10 layout as the H5 list, but entries are parsed with ServerConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ServerConfig> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ServerConfig.Parser);

    public pbc::RepeatedField<global::PkgRes.ServerConfig> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as WeGameServerConfigList);
    }

    public bool Equals(WeGameServerConfigList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two empty lists compare equal, so two fresh instances are equal.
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

    public void MergeFrom(WeGameServerConfigList other) {
      if (other == null) {
        return;
      }
      // Merging a list into itself is not guarded against, unlike the null case.
      listData_.Add(other.listData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the input is exhausted; a truncated entry makes the stream throw partway,
      // leaving the entries read so far in the list.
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

  /// <summary>请不要批量改此文件，需要改自己的打包类， 改了要做自动化测试！</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TxVideoServerConfigList : pb::IMessage<TxVideoServerConfigList> {
    private static readonly pb::MessageParser<TxVideoServerConfigList> _parser = new pb::MessageParser<TxVideoServerConfigList>(() => new TxVideoServerConfigList());
    /// <summary>
    /// Holds ServerConfig entries in the same field 1 as the WeGame list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.ServerConfig> listData_ = new pbc::RepeatedField<global::PkgRes.ServerConfig>();

    public TxVideoServerConfigList() {
    }

    public TxVideoServerConfigList(TxVideoServerConfigList other) : this() {
      listData_ = other.listData_.Clone();
    }

    /// <summary>Parser for this message.</summary>
    public static pb::MessageParser<TxVideoServerConfigList> Parser { get { return _parser; } }

    /// <summary>Descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in MessageTypes; these positions are hard-coded per class and are not checked
      // against the message name.
      get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TxVideoServerConfigList Clone() {
      return new TxVideoServerConfigList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Builds its own codec instance, but with the same tag and parser as the WeGame list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ServerConfig> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ServerConfig.Parser);

    public pbc::RepeatedField<global::PkgRes.ServerConfig> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TxVideoServerConfigList);
    }

    public bool Equals(TxVideoServerConfigList other) {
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
      // Entries are written in list order, and parsing reads them back in that order.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(TxVideoServerConfigList other) {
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
            // Entries keep their wire order as they are appended.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>请不要批量改此文件，需要改自己的打包类， 改了要做自动化测试！</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CommonServerConfigList : pb::IMessage<CommonServerConfigList> {
    private static readonly pb::MessageParser<CommonServerConfigList> _parser = new pb::MessageParser<CommonServerConfigList>(() => new CommonServerConfigList());
    /// <summary>
    /// Same ServerConfig element type as the two classes above.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.ServerConfig> listData_ = new pbc::RepeatedField<global::PkgRes.ServerConfig>();

    public CommonServerConfigList() {
    }

    public CommonServerConfigList(CommonServerConfigList other) : this() {
      listData_ = other.listData_.Clone();
    }

    /// <summary>Parser for this message.</summary>
    public static pb::MessageParser<CommonServerConfigList> Parser { get { return _parser; } }

    /// <summary>Descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 7, the last of the four list positions used here.
      get { return global::PkgRes.ServerIdResReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CommonServerConfigList Clone() {
      return new CommonServerConfigList(this);
    }

    /// <summary>Field number for the "listData" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 again; changing it here without changing the schema would make MergeFrom skip every
    /// entry as unknown.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ServerConfig> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ServerConfig.Parser);

    public pbc::RepeatedField<global::PkgRes.ServerConfig> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CommonServerConfigList);
    }

    public bool Equals(CommonServerConfigList other) {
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
      // Starting from 1 gives an empty list a fixed hash.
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

    public void MergeFrom(CommonServerConfigList other) {
      if (other == null) {
        return;
      }
      // Appends; to replace the contents, clear ListData first.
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
            // Tag 10 is the only case handled; every other tag falls to default.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
