/*
 * Defines two protobuf messages: ActorConf, with an int id and three strings (name, pic, img), and
 * ActorConfList, which holds a repeated list of ActorConf. The static reflection class builds one
 * file descriptor from embedded bytes, with the Illusion descriptor as its dependency, and each
 * message's Descriptor picks its entry by index. Parsing runs through MergeFrom(CodedInputStream),
 * which dispatches on wire tags, while WriteTo and CalculateSize emit and measure the same layout.
 * Fields holding their default value (0 or an empty string) are left out of writing, sizing,
 * hashing and merging.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from actor_rank_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class ActorRankResReflection {
    #region Descriptor
    /// <summary>File descriptor for actor_rank_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never null when read, because the static constructor below assigns descriptor before any
      // static member of the class is first used.
      get { return descriptor; }
    }
    static pbr::FileDescriptor descriptor;
    static ActorRankResReflection() {
      // The serialized descriptor is kept as Base64 text split into chunks; the chunks are joined
      // and decoded back to bytes before parsing.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRhY3Rvcl9yYW5rX3Jlcy5wcm90bxIGUGtnUmVzGg5pbGx1c2lvbi5wcm90",
            "byJ/CglBY3RvckNvbmYSGgoCaWQYASABKAVCDsjzGAHS8xgCSUTo8xgBEhwK",
            "BG5hbWUYAiABKAlCDsjzGAHS8xgG6KeS6ImyEhsKA3BpYxgDIAEoCUIOyPMY",
            "AdLzGAblpLTlg48SGwoDaW1nGAQgASgJQg7I8xgB0vMYBuWjgee6uCKhAQoN",
            "QWN0b3JDb25mTGlzdBIkCglsaXN0X2RhdGEYASADKAsyES5Qa2dSZXMuQWN0",
            "b3JDb25mOmqItRgBmrUYIWNvbW1vbi/mjpLooYzmppzop5LoibLphY3nva4u",
            "eGxzeKK1GAzop5LoibLphY3nva6qtRgUY29tbW9uL0FjdG9yQ29uZi5iaW6w",
            "tRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyYgZwcm90bzM="));
      // The order of the type entries must match the order of messages in the descriptor, because
      // ActorConf.Descriptor reads MessageTypes[0] and ActorConfList.Descriptor reads
      // MessageTypes[1]; each name array maps properties to fields in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ActorConf), global::PkgRes.ActorConf.Parser, new[]{ "Id", "Name", "Pic", "Img" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ActorConfList), global::PkgRes.ActorConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///rank
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ActorConf : pb::IMessage<ActorConf> {
    private static readonly pb::MessageParser<ActorConf> _parser = new pb::MessageParser<ActorConf>(() => new ActorConf());
    public static pb::MessageParser<ActorConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.ActorRankResReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ActorConf() {
    }

    /// <summary>
    /// Copies all four fields; strings are immutable, so sharing their references keeps the clone
    /// independent of the source.
    /// </summary>
    public ActorConf(ActorConf other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      pic_ = other.pic_;
      img_ = other.img_;
    }

    public ActorConf Clone() {
      return new ActorConf(this);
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

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks elsewhere need no null
    /// test; the setter keeps it that way by throwing on null.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 3;
    private string pic_ = "";
    public string Pic {
      get { return pic_; }
      set {
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "img" field.</summary>
    public const int ImgFieldNumber = 4;
    private string img_ = "";
    public string Img {
      get { return img_; }
      set {
        img_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ActorConf);
    }

    public bool Equals(ActorConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Pic != other.Pic) return false;
      if (Img != other.Img) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their default, so a message with all
    /// defaults hashes to 1 and equal messages always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (Img.Length != 0) hash ^= Img.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the wire type: 8 is field 1 as
    /// a varint (1&lt;&lt;3|0), and 18, 26 and 34 are fields 2, 3 and 4 as length-delimited data
    /// (n&lt;&lt;3|2).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pic);
      }
      if (Img.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Img);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte, since field numbers below 16 fit a single-byte tag,
    /// plus its encoded value; for example Id 5 and Name "ab" give (1+1) + (1+1+2) = 6 bytes, the
    /// string size including its length prefix.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (Img.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Img);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default fields, so a merge can overwrite a value but never reset one to 0 or
    /// an empty string; a null source changes nothing.
    /// </summary>
    public void MergeFrom(ActorConf other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.Img.Length != 0) {
        Img = other.Img;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; unknown tags are skipped
      // rather than rejected, and a field repeated in the stream keeps its last value.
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
            Name = input.ReadString();
            break;
          }
          case 26: {
            Pic = input.ReadString();
            break;
          }
          case 34: {
            Img = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message wrapping one repeated field of ActorConf entries; every member below delegates to
  /// that list and its codec.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ActorConfList : pb::IMessage<ActorConfList> {
    private static readonly pb::MessageParser<ActorConfList> _parser = new pb::MessageParser<ActorConfList>(() => new ActorConfList());
    public static pb::MessageParser<ActorConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.ActorRankResReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ActorConfList() {
    }

    public ActorConfList(ActorConfList other) : this() {
      // Clones the list rather than sharing it, so adding to or removing from the copy leaves the
      // source list unchanged.
      listData_ = other.listData_.Clone();
    }

    public ActorConfList Clone() {
      return new ActorConfList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1&lt;&lt;3|2); each element is
    /// written as that tag, a length and the encoded ActorConf, and read back with
    /// ActorConf.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ActorConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ActorConf.Parser);
    /// <summary>
    /// Readonly with a getter only: callers change the contents but can never replace the list or
    /// set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.ActorConf> listData_ = new pbc::RepeatedField<global::PkgRes.ActorConf>();
    public pbc::RepeatedField<global::PkgRes.ActorConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ActorConfList);
    }

    public bool Equals(ActorConfList other) {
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

    public void MergeFrom(ActorConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries instead of replacing them, so merging the same source
      // twice leaves each entry in the list twice.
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
            // Each tag-10 entry adds one ActorConf; an empty list writes nothing and so reads back
            // as empty.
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
