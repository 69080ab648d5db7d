/*
 * Defines the ShieldConf record and its list wrapper ShieldConfList, along with
 * ShieldResReflection, whose static constructor builds the file descriptor both messages point at.
 * ShieldConf carries eight proto3 scalar fields, six int32 and two string. Each field is written
 * only when non-zero or non-empty, read back by switching on its tag, and merged only when the
 * source value is non-default. ShieldConfList holds a repeated field 1 of ShieldConf entries and
 * appends on every merge or parse. Descriptor lookups go by position, so ShieldConf must stay
 * MessageTypes[0] and ShieldConfList MessageTypes[1], in step with the type-info array.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from shield_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class ShieldResReflection {

    #region Descriptor
    /// <summary>File descriptor for shield_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Assigned by the static constructor, which the runtime runs before this getter first
      // executes, so readers always see the built descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process, on first use of the class.
    /// </summary>
    static ShieldResReflection() {
      // The serialized descriptor bytes arrive as Base64 chunks joined before decoding; they must
      // stay in step with the message classes below, since field numbers and names are taken from
      // them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBzaGllbGRfcmVzLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3RvIsgC",
            "CgpTaGllbGRDb25mEhoKAmlkGAEgASgFQg7I8xgB0vMYAmlk6PMYARIcCgRk",
            "ZXNjGAIgASgJQg7I8xgB0vMYBuaPj+i/sBIzCgxndWVzdF9vbmxpbmUYAyAB",
            "KAVCHcjzGAHS8xgV5ri45a6i6Z2e5a6h5qC4546v5aKDEjAKDGd1ZXN0X3Jl",
            "dmlldxgEIAEoBUIayPMYAdLzGBLmuLjlrqLlrqHmoLjnjq/looMSLQoGcmV2",
            "aWV3GAUgASgFQh3I8xgB0vMYFemdnua4uOWuouWuoeaguOeOr+WigxIoCg1k",
            "ZWZhdWx0X3ZhbHVlGAYgASgFQhHI8xgB0vMYCem7mOiupOWAvBIfCgZpbmRl",
            "eDEYByABKAVCD8jzGAHS8xgH57Si5byVMRIfCgZpbmRleDIYCCABKAlCD8jz",
            "GAHS8xgH57Si5byVMiKbAQoOU2hpZWxkQ29uZkxpc3QSJQoJbGlzdF9kYXRh",
            "GAEgAygLMhIuUGtnUmVzLlNoaWVsZENvbmY6Yoi1GAGatRgYY29tbW9uL+Wx",
            "j+iUvemFjee9ri54bHN4orUYDOWxj+iUvemFjee9rqq1GBVjb21tb24vU2hp",
            "ZWxkQ29uZi5iaW6wtRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyYgZwcm90bzM="));
      // IllusionReflection.Descriptor is the only dependency passed, and reading it runs that
      // class's own setup first. Each type-info entry pairs a CLR type and parser with property
      // names in field-number order, and the entries must follow the message order inside the
      // descriptor bytes, since MessageTypes[0] and [1] are resolved by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ShieldConf), global::PkgRes.ShieldConf.Parser, new[]{ "Id", "Desc", "GuestOnline", "GuestReview", "Review", "DefaultValue", "Index1", "Index2" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ShieldConfList), global::PkgRes.ShieldConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A single record of eight fields with proto3 defaults, so an unset field and one holding zero
  /// or an empty string look the same on the wire and to Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ShieldConf : pb::IMessage<ShieldConf> {
    /// <summary>
    /// Shared parser; each parse starts from a new ShieldConf with all fields at their defaults.
    /// </summary>
    private static readonly pb::MessageParser<ShieldConf> _parser = new pb::MessageParser<ShieldConf>(() => new ShieldConf());

    public ShieldConf() {
    }

    /// <summary>
    /// Copies all eight fields; they are ints or immutable strings, so the copy shares nothing
    /// mutable with the source.
    /// </summary>
    public ShieldConf(ShieldConf other) : this() {
      id_ = other.id_;
      desc_ = other.desc_;
      guestOnline_ = other.guestOnline_;
      guestReview_ = other.guestReview_;
      review_ = other.review_;
      defaultValue_ = other.defaultValue_;
      index1_ = other.index1_;
      index2_ = other.index2_;
    }

    /// <summary>Parser for this message.</summary>
    public static pb::MessageParser<ShieldConf> Parser { get { return _parser; } }

    /// <summary>Descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in this file's MessageTypes, matching the first type-info entry.
      get { return global::PkgRes.ShieldResReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShieldConf Clone() {
      return new ShieldConf(this);
    }

    /// <summary>
    /// A zero Id is never written, so after a round trip it cannot be told apart from a missing
    /// one.
    /// </summary>
    private int id_;
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    ///id
    /// </summary>
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 2;
    /// <summary>
    /// Starts empty and its setter rejects null, so the Length checks in the methods below never
    /// meet null.
    /// </summary>
    private string desc_ = "";
    /// <summary>
    /// 描述
    /// </summary>
    public string Desc {
      get { return desc_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null fails rather than
        // clearing the field.
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "guest_online" field.</summary>
    public const int GuestOnlineFieldNumber = 3;
    /// <summary>
    /// Plain int with no range check; any value, including negatives, is stored as given.
    /// </summary>
    private int guestOnline_;
    /// <summary>
    /// 游客线上版本是否开放
    /// </summary>
    public int GuestOnline {
      get { return guestOnline_; }
      set {
        guestOnline_ = value;
      }
    }

    /// <summary>Field number for the "guest_review" field.</summary>
    public const int GuestReviewFieldNumber = 4;
    /// <summary>
    /// Same handling as GuestOnline: zero is the default and is not written.
    /// </summary>
    private int guestReview_;
    /// <summary>
    /// 游客渠道审核版本是否开
    /// </summary>
    public int GuestReview {
      get { return guestReview_; }
      set {
        guestReview_ = value;
      }
    }

    /// <summary>Field number for the "review" field.</summary>
    public const int ReviewFieldNumber = 5;
    /// <summary>
    /// Stored as given; whether zero or non-zero is checked is left to callers.
    /// </summary>
    private int review_;
    /// <summary>
    /// iOS渠道审核版本是否开放
    /// </summary>
    public int Review {
      get { return review_; }
      set {
        review_ = value;
      }
    }

    /// <summary>Field number for the "default_value" field.</summary>
    public const int DefaultValueFieldNumber = 6;
    /// <summary>
    /// The setter accepts any int; a negative value still counts as non-default and is written as a
    /// 10-byte varint.
    /// </summary>
    private int defaultValue_;
    /// <summary>
    /// 例图-默认值 默认值的用处是，如果这个功能有隐患或要紧急下线某些代码时，可以填0.会读取默认值的设置。
    /// </summary>
    public int DefaultValue {
      get { return defaultValue_; }
      set {
        defaultValue_ = value;
      }
    }

    /// <summary>Field number for the "index1" field.</summary>
    public const int Index1FieldNumber = 7;
    /// <summary>
    /// No uniqueness or range check is made here; duplicates across list entries are kept as they
    /// are.
    /// </summary>
    private int index1_;
    /// <summary>
    /// 例图-第一个备用索引，必须是没有Null，索引值   索引用于关联相关功能，可以在代码里让 不同的功能 读取和判断不同的enbale字段。而这些功能不用挨着写。
    /// </summary>
    public int Index1 {
      get { return index1_; }
      set {
        index1_ = value;
      }
    }

    /// <summary>Field number for the "index2" field.</summary>
    public const int Index2FieldNumber = 8;
    /// <summary>
    /// String field 8; like Desc, it starts empty and cannot be set to null.
    /// </summary>
    private string index2_ = "";
    /// <summary>
    /// 备注1
    /// </summary>
    public string Index2 {
      get { return index2_; }
      set {
        index2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ShieldConf);
    }

    /// <summary>
    /// Null gives false and the same reference gives true before any field is compared.
    /// </summary>
    public bool Equals(ShieldConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The string == operator compares values, not references, so equal text read from two
      // streams matches.
      if (Desc != other.Desc) return false;
      if (GuestOnline != other.GuestOnline) return false;
      if (GuestReview != other.GuestReview) return false;
      if (Review != other.Review) return false;
      if (DefaultValue != other.DefaultValue) return false;
      if (Index1 != other.Index1) return false;
      if (Index2 != other.Index2) return false;
      return true;
    }

    /// <summary>
    /// Fields at their default are skipped, the same rule WriteTo follows, so an all-default
    /// instance hashes to exactly 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (GuestOnline != 0) hash ^= GuestOnline.GetHashCode();
      if (GuestReview != 0) hash ^= GuestReview.GetHashCode();
      if (Review != 0) hash ^= Review.GetHashCode();
      if (DefaultValue != 0) hash ^= DefaultValue.GetHashCode();
      if (Index1 != 0) hash ^= Index1.GetHashCode();
      if (Index2.Length != 0) hash ^= Index2.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in field-number order with precomputed tags, field number times 8 plus wire
    /// type; GuestOnline is field 3 as a varint, 3*8+0 = 24, and Index2 is field 8
    /// length-delimited, 8*8+2 = 66.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Desc);
      }
      if (GuestOnline != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GuestOnline);
      }
      if (GuestReview != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GuestReview);
      }
      if (Review != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Review);
      }
      if (DefaultValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DefaultValue);
      }
      if (Index1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Index1);
      }
      if (Index2.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Index2);
      }
    }

    /// <summary>
    /// Every tag here is below 128, so each written field costs one tag byte plus its value; Id =
    /// 300 gives 1 + 2 = 3 bytes, and Id = -1 gives 1 + 10 = 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Desc.Length != 0) {
        // The string size includes its length prefix, so a 3-character ASCII Desc adds 1 + (1 + 3)
        // = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (GuestOnline != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuestOnline);
      }
      if (GuestReview != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuestReview);
      }
      if (Review != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Review);
      }
      if (DefaultValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultValue);
      }
      if (Index1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index1);
      }
      if (Index2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Index2);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite this instance, so a merge can never reset a field
    /// to zero or clear a string; a null argument returns early.
    /// </summary>
    public void MergeFrom(ShieldConf other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.GuestOnline != 0) {
        GuestOnline = other.GuestOnline;
      }
      if (other.GuestReview != 0) {
        GuestReview = other.GuestReview;
      }
      if (other.Review != 0) {
        Review = other.Review;
      }
      if (other.DefaultValue != 0) {
        DefaultValue = other.DefaultValue;
      }
      if (other.Index1 != 0) {
        Index1 = other.Index1;
      }
      if (other.Index2.Length != 0) {
        Index2 = other.Index2;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag gives 0 at the end of the input or of a nested message's length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field sent with an unexpected wire type, are skipped
            // and dropped.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of the same tag overwrites an earlier one, so the last value in
            // the input wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads the length prefix and decodes that many bytes as UTF-8.
            Desc = input.ReadString();
            break;
          }
          case 24: {
            GuestOnline = input.ReadInt32();
            break;
          }
          case 32: {
            GuestReview = input.ReadInt32();
            break;
          }
          case 40: {
            Review = input.ReadInt32();
            break;
          }
          case 48: {
            DefaultValue = input.ReadInt32();
            break;
          }
          case 56: {
            Index1 = input.ReadInt32();
            break;
          }
          case 66: {
            // Tag 66 is field 8 with wire type 2, the length-delimited layout strings use.
            Index2 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ShieldConfList : pb::IMessage<ShieldConfList> {
    private static readonly pb::MessageParser<ShieldConfList> _parser = new pb::MessageParser<ShieldConfList>(() => new ShieldConfList());
    /// <summary>
    /// Readonly list replaced only by the copy constructor; entries are added through ListData or
    /// by merging.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.ShieldConf> listData_ = new pbc::RepeatedField<global::PkgRes.ShieldConf>();

    public ShieldConfList() {
    }

    public ShieldConfList(ShieldConfList other) : this() {
      // Clones the list and, because ShieldConf is deep-cloneable, each ShieldConf in it as well.
      listData_ = other.listData_.Clone();
    }

    /// <summary>Parser for this message.</summary>
    public static pb::MessageParser<ShieldConfList> Parser { get { return _parser; } }

    /// <summary>Descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Position 1, the second type-info entry registered in ShieldResReflection.
      get { return global::PkgRes.ShieldResReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShieldConfList Clone() {
      return new ShieldConfList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 times 8 plus wire type 2; each ShieldConf is written with its byte length
    /// first and read back through ShieldConf.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.ShieldConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.ShieldConf.Parser);
    /// <summary>
    /// No setter is offered; callers add, remove or clear entries on the returned list.
    /// </summary>
    public pbc::RepeatedField<global::PkgRes.ShieldConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ShieldConfList);
    }

    public bool Equals(ShieldConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: the same records in a different order compare unequal.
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
      // Each entry is written as its own length-delimited record, so an all-default ShieldConf
      // still costs 2 bytes, tag and zero length.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(ShieldConfList other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones; nothing is deduplicated by Id or any other
      // field.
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
            // Appends each record read, so parsing into a list that already has entries keeps the
            // old ones ahead of the new.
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
