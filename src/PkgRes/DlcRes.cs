#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from dlc_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class DlcResReflection {

    #region Descriptor
    /// <summary>
    /// Set only by the static constructor, which the runtime runs before the first access, so
    /// readers see the built descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded serialized descriptor bytes and links them to the Illusion descriptor
    /// they depend on.
    /// </summary>
    static DlcResReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1kbGNfcmVzLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3RvIm0KD0RM",
            "Q0NoYXJwdGVyQ29uZhIoCgpkbGNfYXBwX2lkGAEgASgEQhTI8xgB0vMYCERM",
            "Q0FQUElE6PMYARIwCgtjaGFycHRlcl9pZBgDIAMoBUIbyPMYAdLzGA/lr7nl",
            "upTnmoTnq6DoioLY8xgPIqQBChNETENDaGFycHRlckNvbmZMaXN0EioKCWxp",
            "c3RfZGF0YRgBIAMoCzIXLlBrZ1Jlcy5ETENDaGFycHRlckNvbmY6YYi1GAGa",
            "tRgVY29tbW9uL0RMQ+eroOiKgi54bHN4orUYCURMQ+eroOiKgqq1GBpjb21t",
            "b24vRExDQ2hhcnB0ZXJDb25mLmJpbrC1GAG4tRgCwLUYAsq1GAlsb2dpY19z",
            "dnIisAEKF1Rlc3RETENDaGFycHRlckNvbmZMaXN0EioKCWxpc3RfZGF0YRgB",
            "IAMoCzIXLlBrZ1Jlcy5ETENDaGFycHRlckNvbmY6aYi1GAGatRgVY29tbW9u",
            "L0RMQ+eroOiKgi54bHN4orUYDVRlc3RETEPnq6DoioKqtRgeY29tbW9uL1Rl",
            "c3RETENDaGFycHRlckNvbmYuYmlusLUYAbi1GALAtRgCyrUYCWxvZ2ljX3N2",
            "cmIGcHJvdG8z"));
      // The three GeneratedClrTypeInfo entries must follow the order of the message types in the
      // decoded descriptor, because each message's Descriptor reads MessageTypes by index 0, 1 and
      // 2. The name arrays map the proto fields to C# property names in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.DLCCharpterConf), global::PkgRes.DLCCharpterConf.Parser, new[]{ "DlcAppId", "CharpterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.DLCCharpterConfList), global::PkgRes.DLCCharpterConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.TestDLCCharpterConfList), global::PkgRes.TestDLCCharpterConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DLCCharpterConf : pb::IMessage<DLCCharpterConf> {
    private static readonly pb::MessageParser<DLCCharpterConf> _parser = new pb::MessageParser<DLCCharpterConf>(() => new DLCCharpterConf());

    // Field numbers for the fields defined in dlc_res.proto.
    public const int DlcAppIdFieldNumber = 1;
    /// <summary>
    /// Field 1, written as an unsigned varint under tag 8 (1 × 8 + 0).
    /// </summary>
    private ulong dlcAppId_;
    public const int CharpterIdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 × 8 + 2), so the int list is written packed, with all
    /// values in one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_charpterId_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> charpterId_ = new pbc::RepeatedField<int>();

    public DLCCharpterConf() {
    }

    public DLCCharpterConf(DLCCharpterConf other) : this() {
      dlcAppId_ = other.dlcAppId_;
      // Clones the int list so the copy doesn't share it with other.
      charpterId_ = other.charpterId_.Clone();
    }

    public static pb::MessageParser<DLCCharpterConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first GeneratedClrTypeInfo entry in DlcResReflection.
      get { return global::PkgRes.DlcResReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DLCCharpterConf Clone() {
      return new DLCCharpterConf(this);
    }

    public ulong DlcAppId {
      get { return dlcAppId_; }
      set {
        dlcAppId_ = value;
      }
    }

    public pbc::RepeatedField<int> CharpterId {
      get { return charpterId_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DLCCharpterConf);
    }

    public bool Equals(DLCCharpterConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DlcAppId != other.DlcAppId) return false;
      // Element-by-element comparison, so both order and duplicates count.
      if(!charpterId_.Equals(other.charpterId_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skipping a zero id keeps the hash in step with WriteTo, which leaves a zero id off the
      // wire.
      if (DlcAppId != 0UL) hash ^= DlcAppId.GetHashCode();
      hash ^= charpterId_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (DlcAppId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(DlcAppId);
      }
      // An empty list writes nothing, not even the tag; otherwise it writes one tag, one length
      // and the packed values.
      charpterId_.WriteTo(output, _repeated_charpterId_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (DlcAppId != 0UL) {
        // One byte for tag 8 plus the varint length of the id, e.g. an id of 300 needs 2 bytes, so
        // 3 in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DlcAppId);
      }
      // Includes the tag and length prefix of the packed block, or adds 0 for an empty list.
      size += charpterId_.CalculateSize(_repeated_charpterId_codec);
      return size;
    }

    public void MergeFrom(DLCCharpterConf other) {
      if (other == null) {
        return;
      }
      // A zero id in other leaves the current id in place.
      if (other.DlcAppId != 0UL) {
        DlcAppId = other.DlcAppId;
      }
      // Appends other's CharpterId values after the existing ones.
      charpterId_.Add(other.charpterId_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at end of input; unrecognised fields fall to default
      // and are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DlcAppId = input.ReadUInt64();
            break;
          }
          // Both encodings of field 3 are accepted: 26 for a packed block and 24 (3 × 8 + 0) for a
          // single unpacked varint, so data written either way parses. AddEntriesFrom picks the
          // format from the tag it was given.
          case 26:
          case 24: {
            charpterId_.AddEntriesFrom(input, _repeated_charpterId_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DLCCharpterConfList : pb::IMessage<DLCCharpterConfList> {
    private static readonly pb::MessageParser<DLCCharpterConfList> _parser = new pb::MessageParser<DLCCharpterConfList>(() => new DLCCharpterConfList());

    // Field numbers for the fields defined in dlc_res.proto.
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 × 8 + 2), so each DLCCharpterConf is written as its
    /// own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.DLCCharpterConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.DLCCharpterConf.Parser);
    /// <summary>
    /// Readonly and assigned only at construction; callers fill it through ListData.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.DLCCharpterConf> listData_ = new pbc::RepeatedField<global::PkgRes.DLCCharpterConf>();

    public DLCCharpterConfList() {
    }

    public DLCCharpterConfList(DLCCharpterConfList other) : this() {
      // Clones the list so the copy owns its own collection.
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<DLCCharpterConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in the dlc_res.proto descriptor, matching the second
      // GeneratedClrTypeInfo entry.
      get { return global::PkgRes.DlcResReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DLCCharpterConfList Clone() {
      return new DLCCharpterConfList(this);
    }

    public pbc::RepeatedField<global::PkgRes.DLCCharpterConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DLCCharpterConfList);
    }

    public bool Equals(DLCCharpterConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal entries in the same order.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A list needs no zero check, because an empty list still contributes its own hash.
      hash ^= listData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged, length-prefixed entry per element; an empty list writes nothing.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(DLCCharpterConfList other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones.
      listData_.Add(other.listData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag-10 occurrence adds one parsed DLCCharpterConf, and repeated occurrences
          // accumulate in arrival order.
          case 10: {
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape and wire format as DLCCharpterConfList, field 1 under tag 10, but registered as a
  /// separate message type at index 2. Bytes written by either list type parse as the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TestDLCCharpterConfList : pb::IMessage<TestDLCCharpterConfList> {
    private static readonly pb::MessageParser<TestDLCCharpterConfList> _parser = new pb::MessageParser<TestDLCCharpterConfList>(() => new TestDLCCharpterConfList());

    // Field numbers for the fields defined in dlc_res.proto.
    public const int ListDataFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PkgRes.DLCCharpterConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.DLCCharpterConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.DLCCharpterConf> listData_ = new pbc::RepeatedField<global::PkgRes.DLCCharpterConf>();

    public TestDLCCharpterConfList() {
    }

    public TestDLCCharpterConfList(TestDLCCharpterConfList other) : this() {
      // Clones the list rather than sharing it with other.
      listData_ = other.listData_.Clone();
    }

    public static pb::MessageParser<TestDLCCharpterConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is the third entry in DlcResReflection's type list.
      get { return global::PkgRes.DlcResReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TestDLCCharpterConfList Clone() {
      return new TestDLCCharpterConfList(this);
    }

    public pbc::RepeatedField<global::PkgRes.DLCCharpterConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TestDLCCharpterConfList);
    }

    public bool Equals(TestDLCCharpterConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive element comparison, as in DLCCharpterConfList.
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
      // Writes each element under tag 10; an empty list writes nothing.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // The sum covers the tag and length prefix of every element, e.g. two entries of 5 bytes
      // each give 2 × (1 + 1 + 5) = 14.
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(TestDLCCharpterConfList other) {
      if (other == null) {
        return;
      }
      // Appends other's entries; nothing already here is removed.
      listData_.Add(other.listData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, and tags other than 10 are skipped.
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

  #endregion


}

#endregion Designer generated code
