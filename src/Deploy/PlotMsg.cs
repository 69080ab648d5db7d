/*
 * Six message classes (PlayerFlag, ChoicePath, CompleteNodeInfo, CompleteBlockInfo,
 * CompleteChapterInfo and ChapterCompletePercent) are converted to and from the protobuf binary
 * format through Google.Protobuf's CodedInputStream and CodedOutputStream. Each class follows the
 * same cycle. The static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo emits only the fields that differ from their default, and
 * CalculateSize must count exactly the bytes WriteTo emits. CompleteNodeInfo is the only class
 * that nests another message, an optional ChoicePath, and the only one with a repeated field.
 * Instances are mutable, and the only state they share is their static parser and codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Deploy {

  #region Messages

  /// <summary>
  /// Holds seven scalar fields numbered 1 to 7. An instance with every field at its default
  /// serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PlayerFlag : pb::IMessage<PlayerFlag> {
    /// <summary>
    /// The parser's factory returns a fresh empty PlayerFlag and then merges the incoming bytes
    /// into it, so every parse starts from defaults.
    /// </summary>
    public static pb::MessageParser<PlayerFlag> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<PlayerFlag> _parser = new pb::MessageParser<PlayerFlag>(() => new PlayerFlag());
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position, so index 5 must match this message's place in the
      // MsgReflection descriptor's type list. The classes in this file use indexes 5 through 10.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[5]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerFlag() {
    }

    /// <summary>
    /// Copies every field. The string is shared by reference, which still gives an independent copy
    /// because strings cannot change.
    /// </summary>
    public PlayerFlag(PlayerFlag other) : this() {
      playername_ = other.playername_;
      roleid_ = other.roleid_;
      job_ = other.job_;
      level_ = other.level_;
      worldid_ = other.worldid_;
      systemMark_ = other.systemMark_;
      unitid_ = other.unitid_;
    }

    public PlayerFlag Clone() {
      return new PlayerFlag(this);
    }

    /// <summary>Field number for the "playername" field.</summary>
    public const int PlayernameFieldNumber = 1;
    /// <summary>
    /// The field starts as empty rather than null, and the setter rejects null through
    /// CheckNotNull. Because of this, the Length checks in this class never see null.
    /// </summary>
    private string playername_ = "";
    public string Playername {
      get { return playername_; }
      set {
        playername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    private long roleid_;
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 3;
    private int job_;
    public int Job {
      get { return job_; }
      set {
        job_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "worldid" field.</summary>
    public const int WorldidFieldNumber = 5;
    private uint worldid_;
    public uint Worldid {
      get { return worldid_; }
      set {
        worldid_ = value;
      }
    }

    /// <summary>Field number for the "systemMark" field.</summary>
    public const int SystemMarkFieldNumber = 6;
    private uint systemMark_;
    public uint SystemMark {
      get { return systemMark_; }
      set {
        systemMark_ = value;
      }
    }

    /// <summary>Field number for the "unitid" field.</summary>
    public const int UnitidFieldNumber = 7;
    private uint unitid_;
    public uint Unitid {
      get { return unitid_; }
      set {
        unitid_ = value;
      }
    }

    /// <summary>
    /// A reference that is not a PlayerFlag becomes null through the "as" cast, so the typed
    /// overload returns false for it.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as PlayerFlag);
    }
    /// <summary>
    /// Compares the fields in declaration order. Two messages with the same values are equal
    /// whether they were parsed or built by hand.
    /// </summary>
    public bool Equals(PlayerFlag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Playername != other.Playername) return false;
      if (Roleid != other.Roleid) return false;
      if (Job != other.Job) return false;
      if (Level != other.Level) return false;
      if (Worldid != other.Worldid) return false;
      if (SystemMark != other.SystemMark) return false;
      if (Unitid != other.Unitid) return false;
      return true;
    }

    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the non-default fields, so a message with every
      // field at its default hashes to 1. Equal messages always get equal hashes because Equals
      // compares the same values.
      int hash = 1;
      if (Playername.Length != 0) hash ^= Playername.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Worldid != 0) hash ^= Worldid.GetHashCode();
      if (SystemMark != 0) hash ^= SystemMark.GetHashCode();
      if (Unitid != 0) hash ^= Unitid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type. Playername is field 1 with wire type
    /// 2 (length-delimited), which gives 10. Roleid is field 2 with wire type 0 (varint), which
    /// gives 16, and the tags continue up to 56 for field 7. Fields at their default are skipped,
    /// and a reader sees them as defaults.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Playername.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Playername);
      }
      // A negative Roleid, Job or Level is still written. As a varint it takes ten bytes because
      // the value is sign-extended to 64 bits.
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Job != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Job);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (Worldid != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Worldid);
      }
      if (SystemMark != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(SystemMark);
      }
      if (Unitid != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Unitid);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo: each present field costs one tag byte plus its encoded
    /// value. For example, Playername "ab" and Level 3 give (1 tag + 1 length byte + 2) + (1 tag +
    /// 1) = 6 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Playername.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Playername);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Worldid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Worldid);
      }
      if (SystemMark != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SystemMark);
      }
      if (Unitid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Unitid);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not at their default. A merge therefore cannot
    /// reset a field here back to zero or empty, and a null other changes nothing.
    /// </summary>
    public void MergeFrom(PlayerFlag other) {
      if (other == null) {
        return;
      }
      if (other.Playername.Length != 0) {
        Playername = other.Playername;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Worldid != 0) {
        Worldid = other.Worldid;
      }
      if (other.SystemMark != 0) {
        SystemMark = other.SystemMark;
      }
      if (other.Unitid != 0) {
        Unitid = other.Unitid;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Tags not listed here are skipped
    /// through SkipLastField and are not kept, so they are lost if this message is written out
    /// again. A field that appears twice keeps its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Playername = input.ReadString();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          case 24: {
            Job = input.ReadInt32();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            Worldid = input.ReadUInt32();
            break;
          }
          case 48: {
            SystemMark = input.ReadUInt32();
            break;
          }
          case 56: {
            Unitid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two string fields, numbered 1 and 2. CompleteNodeInfo embeds one of these as its field
  /// 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChoicePath : pb::IMessage<ChoicePath> {
    public static pb::MessageParser<ChoicePath> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<ChoicePath> _parser = new pb::MessageParser<ChoicePath>(() => new ChoicePath());
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the MsgReflection type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[6]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChoicePath() {
    }

    /// <summary>
    /// Both strings are copied by reference, which is a full copy since strings cannot change.
    /// </summary>
    public ChoicePath(ChoicePath other) : this() {
      nextList_ = other.nextList_;
      autoNextList_ = other.autoNextList_;
    }

    public ChoicePath Clone() {
      return new ChoicePath(this);
    }

    /// <summary>Field number for the "NextList" field.</summary>
    public const int NextListFieldNumber = 1;
    /// <summary>
    /// An empty NextList looks the same on the wire as one that was never set, because empty
    /// strings are not written.
    /// </summary>
    private string nextList_ = "";
    public string NextList {
      get { return nextList_; }
      set {
        nextList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Auto_NextList" field.</summary>
    public const int AutoNextListFieldNumber = 2;
    private string autoNextList_ = "";
    public string AutoNextList {
      get { return autoNextList_; }
      set {
        autoNextList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChoicePath);
    }
    public bool Equals(ChoicePath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NextList != other.NextList) return false;
      if (AutoNextList != other.AutoNextList) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty string adds nothing to the hash, so an instance with both strings empty hashes to
      // 1.
      if (NextList.Length != 0) hash ^= NextList.GetHashCode();
      if (AutoNextList.Length != 0) hash ^= AutoNextList.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 and tag 18 is field 2, both with wire type 2. Empty strings are not
    /// written.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (NextList.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NextList);
      }
      if (AutoNextList.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AutoNextList);
      }
    }

    /// <summary>
    /// For example, NextList "abc" alone gives 1 tag byte + 1 length byte + 3 bytes = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (NextList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NextList);
      }
      if (AutoNextList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AutoNextList);
      }
      return size;
    }

    /// <summary>
    /// A non-empty string from other replaces the current value. An empty string in other leaves
    /// the current value as it is.
    /// </summary>
    public void MergeFrom(ChoicePath other) {
      if (other == null) {
        return;
      }
      if (other.NextList.Length != 0) {
        NextList = other.NextList;
      }
      if (other.AutoNextList.Length != 0) {
        AutoNextList = other.AutoNextList;
      }
    }

    /// <summary>
    /// Handles only tags 10 and 18. Any other tag is skipped and dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            NextList = input.ReadString();
            break;
          }
          case 18: {
            AutoNextList = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines a string Nodeid, a repeated uint list and an optional nested ChoicePath. This is the
  /// only class here whose copy and merge go deeper than plain field assignment.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CompleteNodeInfo : pb::IMessage<CompleteNodeInfo> {
    public static pb::MessageParser<CompleteNodeInfo> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<CompleteNodeInfo> _parser = new pb::MessageParser<CompleteNodeInfo>(() => new CompleteNodeInfo());
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[7]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CompleteNodeInfo() {
    }

    public CompleteNodeInfo(CompleteNodeInfo other) : this() {
      nodeid_ = other.nodeid_;
      // Clones the list so that later changes to either copy's list do not show up in the other.
      // LastedPath is also cloned when present, so the copy shares no mutable state with its
      // source.
      timestamp_ = other.timestamp_.Clone();
      LastedPath = other.lastedPath_ != null ? other.LastedPath.Clone() : null;
    }

    public CompleteNodeInfo Clone() {
      return new CompleteNodeInfo(this);
    }

    /// <summary>Field number for the "nodeid" field.</summary>
    public const int NodeidFieldNumber = 1;
    private string nodeid_ = "";
    public string Nodeid {
      get { return nodeid_; }
      set {
        nodeid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    /// <summary>
    /// The codec is built with tag 18 (field 2, wire type 2), so WriteTo emits all entries as one
    /// packed, length-prefixed block instead of one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_timestamp_codec
        = pb::FieldCodec.ForUInt32(18);
    /// <summary>
    /// Readonly and created up front, so Timestamp never returns null. There is no setter, so
    /// callers change the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<uint> timestamp_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> Timestamp {
      get { return timestamp_; }
    }

    /// <summary>Field number for the "LastedPath" field.</summary>
    public const int LastedPathFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. A null value is not written and not hashed, and Equals
    /// treats two nulls as equal.
    /// </summary>
    private global::Deploy.ChoicePath lastedPath_;
    public global::Deploy.ChoicePath LastedPath {
      get { return lastedPath_; }
      set {
        lastedPath_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CompleteNodeInfo);
    }
    public bool Equals(CompleteNodeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Nodeid != other.Nodeid) return false;
      // RepeatedField equality compares element by element, so order matters: [1, 2] and [2, 1]
      // are not equal.
      if(!timestamp_.Equals(other.timestamp_)) return false;
      if (!object.Equals(LastedPath, other.LastedPath)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Nodeid.Length != 0) hash ^= Nodeid.GetHashCode();
      // The list hash is XORed in even when the list is empty. This agrees with Equals, since any
      // two empty lists compare equal.
      hash ^= timestamp_.GetHashCode();
      if (lastedPath_ != null) hash ^= LastedPath.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Nodeid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Nodeid);
      }
      // An empty list writes nothing. With the values 1 and 300, the packed block is tag 18, a
      // length of 3, the one-byte varint for 1 and the two-byte varint for 300.
      timestamp_.WriteTo(output, _repeated_timestamp_codec);
      if (lastedPath_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(LastedPath);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Nodeid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nodeid);
      }
      // The codec's size includes the tag and length prefix, matching what WriteTo emits for the
      // same list. For [1, 300] it is 1 + 1 + 3 = 5.
      size += timestamp_.CalculateSize(_repeated_timestamp_codec);
      if (lastedPath_ != null) {
        // ComputeMessageSize adds the nested message's length prefix to its own CalculateSize, and
        // the extra 1 is tag 26.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastedPath);
      }
      return size;
    }

    public void MergeFrom(CompleteNodeInfo other) {
      if (other == null) {
        return;
      }
      if (other.Nodeid.Length != 0) {
        Nodeid = other.Nodeid;
      }
      // Appends the entries of other after the existing ones instead of replacing them, so merging
      // the same source twice duplicates its values.
      timestamp_.Add(other.timestamp_);
      // A present LastedPath in other is merged field by field into this instance's own
      // ChoicePath, which is created first if absent. The instance held by other is never taken
      // over.
      if (other.lastedPath_ != null) {
        if (lastedPath_ == null) {
          lastedPath_ = new global::Deploy.ChoicePath();
        }
        LastedPath.MergeFrom(other.LastedPath);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Nodeid = input.ReadString();
            break;
          }
          // Accepts both encodings of field 2: tag 18 for a packed block and tag 16 for a single
          // unpacked varint. In either case the entries are appended to the list.
          case 18:
          case 16: {
            timestamp_.AddEntriesFrom(input, _repeated_timestamp_codec);
            break;
          }
          case 26: {
            // Reuses an existing LastedPath, so repeated occurrences of field 3 merge into one
            // ChoicePath instead of the last one replacing the earlier ones.
            if (lastedPath_ == null) {
              lastedPath_ = new global::Deploy.ChoicePath();
            }
            input.ReadMessage(lastedPath_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a string with a uint as fields 1 and 2. CompleteChapterInfo uses the same tags and
  /// types, so bytes from either class parse into the other with the values in the matching fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CompleteBlockInfo : pb::IMessage<CompleteBlockInfo> {
    public static pb::MessageParser<CompleteBlockInfo> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<CompleteBlockInfo> _parser = new pb::MessageParser<CompleteBlockInfo>(() => new CompleteBlockInfo());
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[8]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CompleteBlockInfo() {
    }

    /// <summary>
    /// A field-by-field copy is complete here, since both fields are immutable values.
    /// </summary>
    public CompleteBlockInfo(CompleteBlockInfo other) : this() {
      block_ = other.block_;
      timestamp_ = other.timestamp_;
    }

    public CompleteBlockInfo Clone() {
      return new CompleteBlockInfo(this);
    }

    /// <summary>Field number for the "block" field.</summary>
    public const int BlockFieldNumber = 1;
    private string block_ = "";
    public string Block {
      get { return block_; }
      set {
        block_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CompleteBlockInfo);
    }
    public bool Equals(CompleteBlockInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Block != other.Block) return false;
      if (Timestamp != other.Timestamp) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Block.Length != 0) hash ^= Block.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Block.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Block);
      }
      // A uint varint takes 1 to 5 bytes: 127 fits in one byte, and 128 needs two.
      if (Timestamp != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Timestamp);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Block.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Block);
      }
      if (Timestamp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timestamp);
      }
      return size;
    }

    /// <summary>
    /// A zero Timestamp or an empty Block in other counts as unset and leaves the current value in
    /// place.
    /// </summary>
    public void MergeFrom(CompleteBlockInfo other) {
      if (other == null) {
        return;
      }
      if (other.Block.Length != 0) {
        Block = other.Block;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
    }

    /// <summary>
    /// Tag 10 fills Block and tag 16 fills Timestamp. Other tags are skipped and dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Block = input.ReadString();
            break;
          }
          case 16: {
            Timestamp = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same wire layout as CompleteBlockInfo: a string under tag 10 and a uint under tag 16.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CompleteChapterInfo : pb::IMessage<CompleteChapterInfo> {
    public static pb::MessageParser<CompleteChapterInfo> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<CompleteChapterInfo> _parser = new pb::MessageParser<CompleteChapterInfo>(() => new CompleteChapterInfo());
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the MsgReflection type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[9]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CompleteChapterInfo() {
    }

    /// <summary>
    /// Both fields are immutable values, so copying them gives an independent instance.
    /// </summary>
    public CompleteChapterInfo(CompleteChapterInfo other) : this() {
      chapter_ = other.chapter_;
      timestamp_ = other.timestamp_;
    }

    public CompleteChapterInfo Clone() {
      return new CompleteChapterInfo(this);
    }

    /// <summary>Field number for the "chapter" field.</summary>
    public const int ChapterFieldNumber = 1;
    private string chapter_ = "";
    public string Chapter {
      get { return chapter_; }
      set {
        chapter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CompleteChapterInfo);
    }
    public bool Equals(CompleteChapterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Chapter != other.Chapter) return false;
      if (Timestamp != other.Timestamp) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Chapter.Length != 0) hash ^= Chapter.GetHashCode();
      // A zero Timestamp adds nothing to the hash, just as it is not written by WriteTo.
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Chapter.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Chapter);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Timestamp);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Chapter.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Chapter);
      }
      if (Timestamp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timestamp);
      }
      return size;
    }

    /// <summary>
    /// Only a non-empty Chapter and a nonzero Timestamp from other overwrite the values here.
    /// </summary>
    public void MergeFrom(CompleteChapterInfo other) {
      if (other == null) {
        return;
      }
      if (other.Chapter.Length != 0) {
        Chapter = other.Chapter;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Chapter = input.ReadString();
            break;
          }
          case 16: {
            Timestamp = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a string, a uint and a bool as fields 1 to 3. ChapterPercent is a plain uint with no
  /// range check, so nothing in this class keeps it within any bound.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChapterCompletePercent : pb::IMessage<ChapterCompletePercent> {
    public static pb::MessageParser<ChapterCompletePercent> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<ChapterCompletePercent> _parser = new pb::MessageParser<ChapterCompletePercent>(() => new ChapterCompletePercent());
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the MsgReflection type list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[10]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChapterCompletePercent() {
    }

    public ChapterCompletePercent(ChapterCompletePercent other) : this() {
      chapterId_ = other.chapterId_;
      chapterPercent_ = other.chapterPercent_;
      hasNew_ = other.hasNew_;
    }

    public ChapterCompletePercent Clone() {
      return new ChapterCompletePercent(this);
    }

    /// <summary>Field number for the "ChapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private string chapterId_ = "";
    public string ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChapterPercent" field.</summary>
    public const int ChapterPercentFieldNumber = 2;
    private uint chapterPercent_;
    public uint ChapterPercent {
      get { return chapterPercent_; }
      set {
        chapterPercent_ = value;
      }
    }

    /// <summary>Field number for the "hasNew" field.</summary>
    public const int HasNewFieldNumber = 3;
    /// <summary>
    /// Defaults to false and is written only when true.
    /// </summary>
    private bool hasNew_;
    public bool HasNew {
      get { return hasNew_; }
      set {
        hasNew_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChapterCompletePercent);
    }
    public bool Equals(ChapterCompletePercent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      if (ChapterPercent != other.ChapterPercent) return false;
      if (HasNew != other.HasNew) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
      if (ChapterPercent != 0) hash ^= ChapterPercent.GetHashCode();
      // A true HasNew XORs in its hash, and false adds nothing.
      if (HasNew != false) hash ^= HasNew.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ChapterId);
      }
      if (ChapterPercent != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ChapterPercent);
      }
      // Tag 24 is field 3 as a varint, and a true bool is written as the single byte 1.
      if (HasNew != false) {
        output.WriteRawTag(24);
        output.WriteBool(HasNew);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ChapterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
      }
      if (ChapterPercent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChapterPercent);
      }
      if (HasNew != false) {
        // One tag byte plus one byte for the bool, which always fits in a single varint byte.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(ChapterCompletePercent other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId.Length != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.ChapterPercent != 0) {
        ChapterPercent = other.ChapterPercent;
      }
      // A merge can set HasNew to true but never back to false, because a false in other counts as
      // unset.
      if (other.HasNew != false) {
        HasNew = other.HasNew;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ChapterId = input.ReadString();
            break;
          }
          case 16: {
            ChapterPercent = input.ReadUInt32();
            break;
          }
          // ReadBool reads a varint and treats any nonzero value as true.
          case 24: {
            HasNew = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
