/*
 * Builds the reflection descriptor for charpter_id_to_quest_id_res.proto and defines two messages
 * on it. CharpterUidToQuestIdConf pairs an int CharpterUid with a QuestId enum value, and
 * CharpterUidToQuestIdConfList holds a repeated field of such pairs. The static reflection class
 * has to finish its constructor before either message's Descriptor resolves, and each message
 * finds its descriptor by position in that file. Writing skips zero-valued fields, and reading
 * loops over tags until the input ends. The list hands each entry's bytes to the pair's parser
 * through a field codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from charpter_id_to_quest_id_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CharpterIdToQuestIdResReflection {
    #region Descriptor
    /// <summary>File descriptor for charpter_id_to_quest_id_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the descriptor is built once
      // before any use.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CharpterIdToQuestIdResReflection() {
      // The serialized descriptor is stored as Base64 text in pieces that are joined before
      // decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFjaGFycHRlcl9pZF90b19xdWVzdF9pZF9yZXMucHJvdG8SBlBrZ1JlcxoO",
            "aWxsdXNpb24ucHJvdG8aEGNvbW1vbl9yZXMucHJvdG8ifAoYQ2hhcnB0ZXJV",
            "aWRUb1F1ZXN0SWRDb25mEisKDGNoYXJwdGVyX3VpZBgBIAEoBUIVyPMYAdLz",
            "GAnnq6DoioJVSUTo8xgBEjMKCHF1ZXN0X2lkGAIgASgOMg8uUGtnUmVzLlF1",
            "ZXN0SWRCEMjzGAHS8xgI5Lu75YqhSUQi6AEKHENoYXJwdGVyVWlkVG9RdWVz",
            "dElkQ29uZkxpc3QSMwoJbGlzdF9kYXRhGAEgAygLMiAuUGtnUmVzLkNoYXJw",
            "dGVyVWlkVG9RdWVzdElkQ29uZjqSAYi1GAGatRgpY29tbW9uL+eroOiKglVJ",
            "ROS7u+WKoUlE6L2s5o2i6YWN572uLnhsc3iitRgd56ug6IqCVUlE5Lu75Yqh",
            "SUTovazmjaLphY3nva6qtRgjY29tbW9uL0NoYXJwdGVyVWlkVG9RdWVzdElk",
            "Q29uZi5iaW6wtRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyYgZwcm90bzM="));
      // Links the decoded descriptor to its two dependency descriptors and maps its two message
      // types to CLR classes in order; each name array pairs property names with that message's
      // fields in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, global::PkgRes.CommonResReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterUidToQuestIdConf), global::PkgRes.CharpterUidToQuestIdConf.Parser, new[]{ "CharpterUid", "QuestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterUidToQuestIdConfList), global::PkgRes.CharpterUidToQuestIdConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterUidToQuestIdConf : pb::IMessage<CharpterUidToQuestIdConf> {
    private static readonly pb::MessageParser<CharpterUidToQuestIdConf> _parser = new pb::MessageParser<CharpterUidToQuestIdConf>(() => new CharpterUidToQuestIdConf());
    public static pb::MessageParser<CharpterUidToQuestIdConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the descriptor built above, while the
      // list class uses index 1.
      get { return global::PkgRes.CharpterIdToQuestIdResReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterUidToQuestIdConf() {
    }

    public CharpterUidToQuestIdConf(CharpterUidToQuestIdConf other) : this() {
      // Both fields are value types, so the copy constructor assigns them directly.
      charpterUid_ = other.charpterUid_;
      questId_ = other.questId_;
    }

    public CharpterUidToQuestIdConf Clone() {
      return new CharpterUidToQuestIdConf(this);
    }

    /// <summary>Field number for the "charpter_uid" field.</summary>
    public const int CharpterUidFieldNumber = 1;
    private int charpterUid_;
    public int CharpterUid {
      get { return charpterUid_; }
      set {
        charpterUid_ = value;
      }
    }

    /// <summary>Field number for the "quest_id" field.</summary>
    public const int QuestIdFieldNumber = 2;
    private global::PkgRes.QuestId questId_;
    public global::PkgRes.QuestId QuestId {
      get { return questId_; }
      set {
        questId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterUidToQuestIdConf);
    }

    public bool Equals(CharpterUidToQuestIdConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharpterUid != other.CharpterUid) return false;
      // Enums compare by their underlying int, so values read from the wire that have no named
      // member still compare by number.
      if (QuestId != other.QuestId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XORs only non-default fields into a start of 1; matching numbers in both fields cancel,
      // which weakens hash spread but not Equals.
      if (CharpterUid != 0) hash ^= CharpterUid.GetHashCode();
      if (QuestId != 0) hash ^= QuestId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CharpterUid != 0) {
        // Tag 8 is field 1 as a varint ((1 << 3) | 0).
        output.WriteRawTag(8);
        output.WriteInt32(CharpterUid);
      }
      if (QuestId != 0) {
        // Tag 16 is field 2 as a varint ((2 << 3) | 0); the enum goes over the wire as its
        // underlying int.
        output.WriteRawTag(16);
        output.WriteEnum((int) QuestId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CharpterUid != 0) {
        // Tag byte plus varint: CharpterUid 1 gives 2 bytes and 200 gives 3, since 200 needs a
        // two-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharpterUid);
      }
      if (QuestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuestId);
      }
      return size;
    }

    public void MergeFrom(CharpterUidToQuestIdConf other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite this message's fields, so a source carrying 0 for either
      // field leaves the current value in place.
      if (other.CharpterUid != 0) {
        CharpterUid = other.CharpterUid;
      }
      if (other.QuestId != 0) {
        QuestId = other.QuestId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input; tags other than 8 and 16 are skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CharpterUid = input.ReadInt32();
            break;
          }
          case 16: {
            // ReadEnum yields an int, and the cast accepts numbers with no named QuestId member,
            // so unknown enum values are kept rather than rejected.
            questId_ = (global::PkgRes.QuestId) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterUidToQuestIdConfList : pb::IMessage<CharpterUidToQuestIdConfList> {
    private static readonly pb::MessageParser<CharpterUidToQuestIdConfList> _parser = new pb::MessageParser<CharpterUidToQuestIdConfList>(() => new CharpterUidToQuestIdConfList());
    public static pb::MessageParser<CharpterUidToQuestIdConfList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type of the same file descriptor.
      get { return global::PkgRes.CharpterIdToQuestIdResReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterUidToQuestIdConfList() {
    }

    public CharpterUidToQuestIdConfList(CharpterUidToQuestIdConfList other) : this() {
      // Uses the repeated field's own Clone, so the copy has a separate list.
      listData_ = other.listData_.Clone();
    }

    public CharpterUidToQuestIdConfList Clone() {
      return new CharpterUidToQuestIdConfList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; each pair is written with its own length prefix and
    /// read back with CharpterUidToQuestIdConf.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.CharpterUidToQuestIdConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.CharpterUidToQuestIdConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.CharpterUidToQuestIdConf> listData_ = new pbc::RepeatedField<global::PkgRes.CharpterUidToQuestIdConf>();
    public pbc::RepeatedField<global::PkgRes.CharpterUidToQuestIdConf> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterUidToQuestIdConfList);
    }

    public bool Equals(CharpterUidToQuestIdConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same pairs in the same order.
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
      // Writes one tag 10 and length-prefixed pair per element; an empty list writes nothing.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(CharpterUidToQuestIdConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's pairs after the current ones, so the same CharpterUid can appear
      // more than once.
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
            // Each tag 10 appends one pair in arrival order.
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
