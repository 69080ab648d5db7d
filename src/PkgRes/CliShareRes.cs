#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PkgRes {

/// <summary>
///分享的配置
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ClientShareConf : pb::IMessage<ClientShareConf> {
  /// <summary>
  /// The factory makes an empty instance, and Parser.ParseFrom then fills it through
  /// MergeFrom(CodedInputStream). One parser is shared by every caller.
  /// </summary>
  private static readonly pb::MessageParser<ClientShareConf> _parser = new pb::MessageParser<ClientShareConf>(() => new ClientShareConf());
  public static pb::MessageParser<ClientShareConf> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Looks up the message type by position in the CliShareResReflection file descriptor, so index
    // 0 must stay the position of ClientShareConf there.
    get { return global::PkgRes.CliShareResReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// The explicit interface member returns the same static descriptor, so reflection through
  /// IMessage sees the same metadata as the static property.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ClientShareConf() {
  }

  /// <summary>
  /// Every field is an int, an enum or an immutable string, so a field-by-field copy gives an
  /// independent instance.
  /// </summary>
  public ClientShareConf(ClientShareConf other) : this() {
    id_ = other.id_;
    title_ = other.title_;
    desc_ = other.desc_;
    wxUrlIdx_ = other.wxUrlIdx_;
    qqUrlIdx_ = other.qqUrlIdx_;
    wbUrlIdx_ = other.wbUrlIdx_;
    h5UrlIdx_ = other.h5UrlIdx_;
    miniUrlIdx_ = other.miniUrlIdx_;
    miniPicName_ = other.miniPicName_;
    iconName_ = other.iconName_;
    iconUrl_ = other.iconUrl_;
    shareType_ = other.shareType_;
    shareParam_ = other.shareParam_;
    picName_ = other.picName_;
  }

  public ClientShareConf Clone() {
    return new ClientShareConf(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// The default of 0 is never put on the wire, so a message with Id 0 encodes the same as one
  /// without an Id.
  /// </summary>
  private int id_;
  /// <summary>
  ///本条配置的无素用于可能的统计
  /// </summary>
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "title" field.</summary>
  public const int TitleFieldNumber = 2;
  /// <summary>
  /// String fields start as "" and their setters reject null through CheckNotNull. Because of this,
  /// the Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom never meet null.
  /// </summary>
  private string title_ = "";
  public string Title {
    get { return title_; }
    set {
      title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "desc" field.</summary>
  public const int DescFieldNumber = 3;
  private string desc_ = "";
  public string Desc {
    get { return desc_; }
    set {
      desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "wxUrlIdx" field.</summary>
  public const int WxUrlIdxFieldNumber = 4;
  private int wxUrlIdx_;
  public int WxUrlIdx {
    get { return wxUrlIdx_; }
    set {
      wxUrlIdx_ = value;
    }
  }

  /// <summary>Field number for the "qqUrlIdx" field.</summary>
  public const int QqUrlIdxFieldNumber = 5;
  private int qqUrlIdx_;
  public int QqUrlIdx {
    get { return qqUrlIdx_; }
    set {
      qqUrlIdx_ = value;
    }
  }

  /// <summary>Field number for the "wbUrlIdx" field.</summary>
  public const int WbUrlIdxFieldNumber = 6;
  private int wbUrlIdx_;
  public int WbUrlIdx {
    get { return wbUrlIdx_; }
    set {
      wbUrlIdx_ = value;
    }
  }

  /// <summary>Field number for the "h5UrlIdx" field.</summary>
  public const int H5UrlIdxFieldNumber = 7;
  private int h5UrlIdx_;
  public int H5UrlIdx {
    get { return h5UrlIdx_; }
    set {
      h5UrlIdx_ = value;
    }
  }

  /// <summary>Field number for the "miniUrlIdx" field.</summary>
  public const int MiniUrlIdxFieldNumber = 8;
  private int miniUrlIdx_;
  public int MiniUrlIdx {
    get { return miniUrlIdx_; }
    set {
      miniUrlIdx_ = value;
    }
  }

  /// <summary>Field number for the "miniPicName" field.</summary>
  public const int MiniPicNameFieldNumber = 9;
  private string miniPicName_ = "";
  public string MiniPicName {
    get { return miniPicName_; }
    set {
      miniPicName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "iconName" field.</summary>
  public const int IconNameFieldNumber = 10;
  private string iconName_ = "";
  /// <summary>
  ///占用5个单用与只需要URL给其他客服端
  /// </summary>
  public string IconName {
    get { return iconName_; }
    set {
      iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "iconUrl" field.</summary>
  public const int IconUrlFieldNumber = 11;
  /// <summary>
  /// Despite its name this field holds an int32. It is written as a varint under tag 88
  /// (11&lt;&lt;3|0), like the index fields.
  /// </summary>
  private int iconUrl_;
  public int IconUrl {
    get { return iconUrl_; }
    set {
      iconUrl_ = value;
    }
  }

  /// <summary>Field number for the "shareType" field.</summary>
  public const int ShareTypeFieldNumber = 12;
  /// <summary>
  /// The default value 0 is the one that is skipped on the wire. The value read at tag 96 is cast
  /// without a range check, so numbers the ShareType enum does not define are kept as they are.
  /// </summary>
  private global::PkgRes.ShareType shareType_ = 0;
  public global::PkgRes.ShareType ShareType {
    get { return shareType_; }
    set {
      shareType_ = value;
    }
  }

  /// <summary>Field number for the "shareParam" field.</summary>
  public const int ShareParamFieldNumber = 13;
  private int shareParam_;
  public int ShareParam {
    get { return shareParam_; }
    set {
      shareParam_ = value;
    }
  }

  /// <summary>Field number for the "picName" field.</summary>
  public const int PicNameFieldNumber = 14;
  private string picName_ = "";
  public string PicName {
    get { return picName_; }
    set {
      picName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// The "as" cast yields null for any other type, and the typed overload turns that into false.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as ClientShareConf);
  }

  /// <summary>
  /// Compares all fourteen fields in order and stops at the first difference. Strings are compared
  /// by value with ==, not by reference.
  /// </summary>
  public bool Equals(ClientShareConf other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Title != other.Title) return false;
    if (Desc != other.Desc) return false;
    if (WxUrlIdx != other.WxUrlIdx) return false;
    if (QqUrlIdx != other.QqUrlIdx) return false;
    if (WbUrlIdx != other.WbUrlIdx) return false;
    if (H5UrlIdx != other.H5UrlIdx) return false;
    if (MiniUrlIdx != other.MiniUrlIdx) return false;
    if (MiniPicName != other.MiniPicName) return false;
    if (IconName != other.IconName) return false;
    if (IconUrl != other.IconUrl) return false;
    if (ShareType != other.ShareType) return false;
    if (ShareParam != other.ShareParam) return false;
    if (PicName != other.PicName) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-default field, so equal messages always hash
  /// equal. Because XOR cancels, WxUrlIdx = 5 together with QqUrlIdx = 5 adds nothing to the hash.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Title.Length != 0) hash ^= Title.GetHashCode();
    if (Desc.Length != 0) hash ^= Desc.GetHashCode();
    if (WxUrlIdx != 0) hash ^= WxUrlIdx.GetHashCode();
    if (QqUrlIdx != 0) hash ^= QqUrlIdx.GetHashCode();
    if (WbUrlIdx != 0) hash ^= WbUrlIdx.GetHashCode();
    if (H5UrlIdx != 0) hash ^= H5UrlIdx.GetHashCode();
    if (MiniUrlIdx != 0) hash ^= MiniUrlIdx.GetHashCode();
    if (MiniPicName.Length != 0) hash ^= MiniPicName.GetHashCode();
    if (IconName.Length != 0) hash ^= IconName.GetHashCode();
    if (IconUrl != 0) hash ^= IconUrl.GetHashCode();
    if (ShareType != 0) hash ^= ShareType.GetHashCode();
    if (ShareParam != 0) hash ^= ShareParam.GetHashCode();
    if (PicName.Length != 0) hash ^= PicName.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes non-default fields in ascending field-number order. Each raw tag is field number
  /// &lt;&lt; 3 | wire type, for example Id is 1&lt;&lt;3|0 = 8 and Title is 2&lt;&lt;3|2 = 18.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Title.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Title);
    }
    if (Desc.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Desc);
    }
    if (WxUrlIdx != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(WxUrlIdx);
    }
    if (QqUrlIdx != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(QqUrlIdx);
    }
    if (WbUrlIdx != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(WbUrlIdx);
    }
    if (H5UrlIdx != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(H5UrlIdx);
    }
    if (MiniUrlIdx != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(MiniUrlIdx);
    }
    if (MiniPicName.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(MiniPicName);
    }
    if (IconName.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(IconName);
    }
    if (IconUrl != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(IconUrl);
    }
    if (ShareType != 0) {
      output.WriteRawTag(96);
      // The enum is written as the varint of its int value, matching ReadEnum in MergeFrom.
      output.WriteEnum((int) ShareType);
    }
    if (ShareParam != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(ShareParam);
    }
    if (PicName.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(PicName);
    }
  }

  /// <summary>
  /// Must give exactly the byte count that WriteTo produces. Every field number here is 15 or less,
  /// so each tag fits in one byte; the largest is 14&lt;&lt;3|2 = 114, which is below 128. That is
  /// where the 1 in each term comes from.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // This is the varint length of the value. Id = 300 takes 2 bytes, so this term adds 3, and a
      // negative int32 takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Title.Length != 0) {
      // Counts the length prefix plus the UTF-8 bytes. Title "ab" gives 1 + 2 = 3, so this term
      // adds 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
    }
    if (Desc.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
    }
    if (WxUrlIdx != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WxUrlIdx);
    }
    if (QqUrlIdx != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(QqUrlIdx);
    }
    if (WbUrlIdx != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WbUrlIdx);
    }
    if (H5UrlIdx != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(H5UrlIdx);
    }
    if (MiniUrlIdx != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MiniUrlIdx);
    }
    if (MiniPicName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MiniPicName);
    }
    if (IconName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
    }
    if (IconUrl != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IconUrl);
    }
    if (ShareType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShareType);
    }
    if (ShareParam != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareParam);
    }
    if (PicName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PicName);
    }
    return size;
  }

  /// <summary>
  /// A null argument does nothing. Non-default fields of other overwrite this instance, while
  /// fields that are 0 or "" in other leave the current values alone.
  /// </summary>
  public void MergeFrom(ClientShareConf other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Title.Length != 0) {
      Title = other.Title;
    }
    if (other.Desc.Length != 0) {
      Desc = other.Desc;
    }
    if (other.WxUrlIdx != 0) {
      WxUrlIdx = other.WxUrlIdx;
    }
    if (other.QqUrlIdx != 0) {
      QqUrlIdx = other.QqUrlIdx;
    }
    if (other.WbUrlIdx != 0) {
      WbUrlIdx = other.WbUrlIdx;
    }
    if (other.H5UrlIdx != 0) {
      H5UrlIdx = other.H5UrlIdx;
    }
    if (other.MiniUrlIdx != 0) {
      MiniUrlIdx = other.MiniUrlIdx;
    }
    if (other.MiniPicName.Length != 0) {
      MiniPicName = other.MiniPicName;
    }
    if (other.IconName.Length != 0) {
      IconName = other.IconName;
    }
    if (other.IconUrl != 0) {
      IconUrl = other.IconUrl;
    }
    if (other.ShareType != 0) {
      ShareType = other.ShareType;
    }
    if (other.ShareParam != 0) {
      ShareParam = other.ShareParam;
    }
    if (other.PicName.Length != 0) {
      PicName = other.PicName;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. If a field appears twice, the later
  /// value overwrites the earlier one.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped, not stored. This includes a known field number that arrives
        // with a different wire type, because then the tag value differs. Re-serializing therefore
        // drops such data.
        default:
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 18: {
          Title = input.ReadString();
          break;
        }
        case 26: {
          Desc = input.ReadString();
          break;
        }
        case 32: {
          WxUrlIdx = input.ReadInt32();
          break;
        }
        case 40: {
          QqUrlIdx = input.ReadInt32();
          break;
        }
        case 48: {
          WbUrlIdx = input.ReadInt32();
          break;
        }
        case 56: {
          H5UrlIdx = input.ReadInt32();
          break;
        }
        case 64: {
          MiniUrlIdx = input.ReadInt32();
          break;
        }
        case 74: {
          MiniPicName = input.ReadString();
          break;
        }
        case 82: {
          IconName = input.ReadString();
          break;
        }
        case 88: {
          IconUrl = input.ReadInt32();
          break;
        }
        case 96: {
          // Assigns the backing field directly with an unchecked cast, so any int read from the
          // stream is accepted.
          shareType_ = (global::PkgRes.ShareType) input.ReadEnum();
          break;
        }
        case 104: {
          ShareParam = input.ReadInt32();
          break;
        }
        case 114: {
          PicName = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
///服务端配置文件结构的
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ClientShareConfList : pb::IMessage<ClientShareConfList> {
  /// <summary>
  /// The shared parser for the list message; it reads every ClientShareConf entry in one call.
  /// </summary>
  private static readonly pb::MessageParser<ClientShareConfList> _parser = new pb::MessageParser<ClientShareConfList>(() => new ClientShareConfList());
  public static pb::MessageParser<ClientShareConfList> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 1 must match the position of ClientShareConfList in the reflection descriptor.
    get { return global::PkgRes.CliShareResReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ClientShareConfList() {
  }

  /// <summary>
  /// RepeatedField.Clone also clones each message element, so the copy shares no ClientShareConf
  /// objects with other.
  /// </summary>
  public ClientShareConfList(ClientShareConfList other) : this() {
    listData_ = other.listData_.Clone();
  }

  public ClientShareConfList Clone() {
    return new ClientShareConfList(this);
  }

  /// <summary>Field number for the "listData" field.</summary>
  public const int ListDataFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1&lt;&lt;3|2). Each element is written as this tag, a
  /// length prefix and the element's bytes, and is read back through ClientShareConf.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::PkgRes.ClientShareConf> _repeated_listData_codec
      = pb::FieldCodec.ForMessage(10, global::PkgRes.ClientShareConf.Parser);
  /// <summary>
  /// The list is readonly and never null. ListData has only a getter, so callers change the
  /// contents in place rather than replacing the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::PkgRes.ClientShareConf> listData_ = new pbc::RepeatedField<global::PkgRes.ClientShareConf>();
  public pbc::RepeatedField<global::PkgRes.ClientShareConf> ListData {
    get { return listData_; }
  }

  public override bool Equals(object other) {
    return Equals(other as ClientShareConfList);
  }

  public bool Equals(ClientShareConfList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality checks the count and then each element in order with
    // ClientShareConf.Equals, so the same entries in a different order are not equal.
    if(!listData_.Equals(other.listData_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Delegates to the list's hash, which is built from the element hashes, so it stays consistent
    // with Equals.
    hash ^= listData_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Writes one tagged, length-delimited record per element. An empty list writes nothing.
    listData_.WriteTo(output, _repeated_listData_codec);
  }

  public int CalculateSize() {
    int size = 0;
    // Sums the tag, length prefix and CalculateSize of every element, matching what WriteTo emits.
    size += listData_.CalculateSize(_repeated_listData_codec);
    return size;
  }

  public void MergeFrom(ClientShareConfList other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces. Merging a list of 2 entries into one of 3 gives 5 entries, and
    // the appended element objects are the same instances held by other.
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
          // Each occurrence of tag 10 reads one length-delimited ClientShareConf and appends it,
          // so entries keep their stream order and duplicates are kept.
          listData_.AddEntriesFrom(input, _repeated_listData_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///分享使用的url配置记录
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ClientShareUrlIndexConf : pb::IMessage<ClientShareUrlIndexConf> {
  /// <summary>
  /// The shared parser for single URL index records.
  /// </summary>
  private static readonly pb::MessageParser<ClientShareUrlIndexConf> _parser = new pb::MessageParser<ClientShareUrlIndexConf>(() => new ClientShareUrlIndexConf());
  public static pb::MessageParser<ClientShareUrlIndexConf> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 2 must match the position of ClientShareUrlIndexConf in the reflection descriptor.
    get { return global::PkgRes.CliShareResReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ClientShareUrlIndexConf() {
  }

  /// <summary>
  /// Both fields are an int and an immutable string, so this copy is independent of other.
  /// </summary>
  public ClientShareUrlIndexConf(ClientShareUrlIndexConf other) : this() {
    id_ = other.id_;
    url_ = other.url_;
  }

  public ClientShareUrlIndexConf Clone() {
    return new ClientShareUrlIndexConf(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "url" field.</summary>
  public const int UrlFieldNumber = 2;
  /// <summary>
  /// Starts as "" and rejects null in the setter, so Url.Length is always safe to read.
  /// </summary>
  private string url_ = "";
  public string Url {
    get { return url_; }
    set {
      url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ClientShareUrlIndexConf);
  }

  /// <summary>
  /// Compares Id first, then Url by value.
  /// </summary>
  public bool Equals(ClientShareUrlIndexConf other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Url != other.Url) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in only non-default fields, mirroring Equals.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Url.Length != 0) hash ^= Url.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes Id under tag 8 (1&lt;&lt;3|0) and Url under tag 18 (2&lt;&lt;3|2), each only when
  /// non-default.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Url.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Url);
    }
  }

  /// <summary>
  /// One tag byte plus the payload per present field. Id = 7 and Url "x" give 2 + 3 = 5 bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Url.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
    }
    return size;
  }

  /// <summary>
  /// A null argument does nothing. Only a non-zero Id or a non-empty Url from other overwrites the
  /// current value.
  /// </summary>
  public void MergeFrom(ClientShareUrlIndexConf other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Url.Length != 0) {
      Url = other.Url;
    }
  }

  /// <summary>
  /// Reads until the end of input. Unknown tags are skipped, and a repeated field keeps the last
  /// value seen.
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
        case 18: {
          Url = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
///服务端配置文件结构的
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ClientShareUrlIndexConfList : pb::IMessage<ClientShareUrlIndexConfList> {
  /// <summary>
  /// The shared parser for the URL index list; one call reads the whole table.
  /// </summary>
  private static readonly pb::MessageParser<ClientShareUrlIndexConfList> _parser = new pb::MessageParser<ClientShareUrlIndexConfList>(() => new ClientShareUrlIndexConfList());
  public static pb::MessageParser<ClientShareUrlIndexConfList> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 3 must match the position of ClientShareUrlIndexConfList in the reflection descriptor.
    get { return global::PkgRes.CliShareResReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ClientShareUrlIndexConfList() {
  }

  public ClientShareUrlIndexConfList(ClientShareUrlIndexConfList other) : this() {
    // Clones each element as well, so the copy shares no ClientShareUrlIndexConf instances with
    // other.
    listData_ = other.listData_.Clone();
  }

  public ClientShareUrlIndexConfList Clone() {
    return new ClientShareUrlIndexConfList(this);
  }

  /// <summary>Field number for the "listData" field.</summary>
  public const int ListDataFieldNumber = 1;
  /// <summary>
  /// Tag 10 (1&lt;&lt;3|2) marks each length-delimited ClientShareUrlIndexConf entry, which is
  /// parsed with that type's Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::PkgRes.ClientShareUrlIndexConf> _repeated_listData_codec
      = pb::FieldCodec.ForMessage(10, global::PkgRes.ClientShareUrlIndexConf.Parser);
  /// <summary>
  /// The list is readonly and never null. Callers add to or clear it through ListData rather than
  /// assigning a new list.
  /// </summary>
  private readonly pbc::RepeatedField<global::PkgRes.ClientShareUrlIndexConf> listData_ = new pbc::RepeatedField<global::PkgRes.ClientShareUrlIndexConf>();
  public pbc::RepeatedField<global::PkgRes.ClientShareUrlIndexConf> ListData {
    get { return listData_; }
  }

  public override bool Equals(object other) {
    return Equals(other as ClientShareUrlIndexConfList);
  }

  public bool Equals(ClientShareUrlIndexConfList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Order-sensitive, element-wise comparison through ClientShareUrlIndexConf.Equals.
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

  public void MergeFrom(ClientShareUrlIndexConfList other) {
    if (other == null) {
      return;
    }
    // Appends the elements of other, sharing the same instances, instead of replacing the current
    // entries.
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
          // Appends one entry per tag 10 in stream order. Entries with the same Id are all kept,
          // so any lookup by Id has to settle duplicates itself.
          listData_.AddEntriesFrom(input, _repeated_listData_codec);
          break;
        }
      }
    }
  }

}

}
#endregion


#endregion Designer generated code
