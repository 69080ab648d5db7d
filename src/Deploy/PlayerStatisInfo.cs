/*
 * Holds a flat record of a player's progress as a protobuf message: a few integer counters and
 * ids, one string, and twenty per-chapter integers, 27 fields in all, each a plain value with a
 * zero or empty default. WriteTo turns it into wire bytes and MergeFrom(CodedInputStream) reads
 * them back by dispatching on each tag. WriteTo and CalculateSize skip default values with the
 * same tests, in the same order, and must agree byte for byte, because the protobuf library sizes
 * its output buffer with CalculateSize before it calls WriteTo. The copy constructor, Clone and
 * MergeFrom(PlayerStatisInfo) copy values between instances. Equals and GetHashCode compare all 27
 * fields by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Deploy {

  /// <summary>
  ///章节统计
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PlayerStatisInfo : pb::IMessage<PlayerStatisInfo> {
    /// <summary>
    /// Shared by every parse; the lambda hands the parser a fresh, all-default instance for each
    /// message it reads, so parsed results never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<PlayerStatisInfo> _parser = new pb::MessageParser<PlayerStatisInfo>(() => new PlayerStatisInfo());

    /// <summary>
    /// Entry point for reading this message, for example Parser.ParseFrom(bytes), which creates an
    /// instance through the factory above and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PlayerStatisInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema description by position in the list of message types held by
      // MsgReflection.Descriptor; reflection-based tools such as JsonFormatter read field names
      // and numbers from it, so the index has to point at this message's own entry.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[113]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so code holding only an
      // IMessage reaches the same schema object.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: 0 for the ints and the empty string for VideoName.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayerStatisInfo() {
    }

    /// <summary>
    /// Copies field by field; every field is an int or an immutable string, so the new instance
    /// shares nothing mutable with other, and later changes to either one leave the other
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayerStatisInfo(PlayerStatisInfo other) : this() {
      money_ = other.money_;
      chapterUid_ = other.chapterUid_;
      nodeUid_ = other.nodeUid_;
      nodeType_ = other.nodeType_;
      videoName_ = other.videoName_;
      curChapterPercent_ = other.curChapterPercent_;
      totalPercent_ = other.totalPercent_;
      chapter01Per_ = other.chapter01Per_;
      chapter02Per_ = other.chapter02Per_;
      chapter03Per_ = other.chapter03Per_;
      chapter04Per_ = other.chapter04Per_;
      chapter05Per_ = other.chapter05Per_;
      chapter06Per_ = other.chapter06Per_;
      chapter07Per_ = other.chapter07Per_;
      chapter08Per_ = other.chapter08Per_;
      chapter09Per_ = other.chapter09Per_;
      chapter10Per_ = other.chapter10Per_;
      chapter11Per_ = other.chapter11Per_;
      chapter12Per_ = other.chapter12Per_;
      chapter13Per_ = other.chapter13Per_;
      chapter14Per_ = other.chapter14Per_;
      chapter15Per_ = other.chapter15Per_;
      chapter16Per_ = other.chapter16Per_;
      chapter17Per_ = other.chapter17Per_;
      chapter18Per_ = other.chapter18Per_;
      chapter19Per_ = other.chapter19Per_;
      chapter20Per_ = other.chapter20Per_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayerStatisInfo Clone() {
      // Deep copy by way of the copy constructor; since no field holds a mutable object, the copy
      // is fully independent.
      return new PlayerStatisInfo(this);
    }

    /// <summary>Field number for the "Money" field.</summary>
    public const int MoneyFieldNumber = 1;
    /// <summary>
    /// Backing fields default to 0, the protobuf default for int32; a value of 0 is never written
    /// to the wire, so after a round trip it cannot be told apart from an absent field.
    /// </summary>
    private int money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "ChapterUid" field.</summary>
    public const int ChapterUidFieldNumber = 2;
    private int chapterUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChapterUid {
      get { return chapterUid_; }
      set {
        chapterUid_ = value;
      }
    }

    /// <summary>Field number for the "NodeUid" field.</summary>
    public const int NodeUidFieldNumber = 3;
    private int nodeUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NodeUid {
      get { return nodeUid_; }
      set {
        nodeUid_ = value;
      }
    }

    /// <summary>Field number for the "NodeType" field.</summary>
    public const int NodeTypeFieldNumber = 4;
    private int nodeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NodeType {
      get { return nodeType_; }
      set {
        nodeType_ = value;
      }
    }

    /// <summary>Field number for the "VideoName" field.</summary>
    public const int VideoNameFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet a null.
    /// </summary>
    private string videoName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VideoName {
      get { return videoName_; }
      set {
        // Rejects null with an ArgumentNullException, which keeps the non-null rule above; to
        // clear the field, assign an empty string instead.
        videoName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurChapterPercent" field.</summary>
    public const int CurChapterPercentFieldNumber = 6;
    /// <summary>
    /// Plain int with no range check: values above 100 or below 0 are stored and serialized as
    /// given, and a negative value costs ten bytes on the wire because int32 varints sign-extend to
    /// 64 bits.
    /// </summary>
    private int curChapterPercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurChapterPercent {
      get { return curChapterPercent_; }
      set {
        curChapterPercent_ = value;
      }
    }

    /// <summary>Field number for the "TotalPercent" field.</summary>
    public const int TotalPercentFieldNumber = 7;
    /// <summary>
    /// Nothing in this type derives TotalPercent from CurChapterPercent or from the per-chapter
    /// fields; each value is set on its own.
    /// </summary>
    private int totalPercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalPercent {
      get { return totalPercent_; }
      set {
        totalPercent_ = value;
      }
    }

    /// <summary>Field number for the "Chapter01Per" field.</summary>
    public const int Chapter01PerFieldNumber = 8;
    /// <summary>
    /// Chapter01Per to Chapter08Per use field numbers 8 to 15, the last numbers whose tag fits in
    /// one byte; Chapter09Per onward (16 to 27) need two-byte tags, which is why WriteTo and
    /// CalculateSize change form at Chapter09Per.
    /// </summary>
    private int chapter01Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter01Per {
      get { return chapter01Per_; }
      set {
        chapter01Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter02Per" field.</summary>
    public const int Chapter02PerFieldNumber = 9;
    private int chapter02Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter02Per {
      get { return chapter02Per_; }
      set {
        chapter02Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter03Per" field.</summary>
    public const int Chapter03PerFieldNumber = 10;
    private int chapter03Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter03Per {
      get { return chapter03Per_; }
      set {
        chapter03Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter04Per" field.</summary>
    public const int Chapter04PerFieldNumber = 11;
    private int chapter04Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter04Per {
      get { return chapter04Per_; }
      set {
        chapter04Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter05Per" field.</summary>
    public const int Chapter05PerFieldNumber = 12;
    private int chapter05Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter05Per {
      get { return chapter05Per_; }
      set {
        chapter05Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter06Per" field.</summary>
    public const int Chapter06PerFieldNumber = 13;
    private int chapter06Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter06Per {
      get { return chapter06Per_; }
      set {
        chapter06Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter07Per" field.</summary>
    public const int Chapter07PerFieldNumber = 14;
    private int chapter07Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter07Per {
      get { return chapter07Per_; }
      set {
        chapter07Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter08Per" field.</summary>
    public const int Chapter08PerFieldNumber = 15;
    private int chapter08Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter08Per {
      get { return chapter08Per_; }
      set {
        chapter08Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter09Per" field.</summary>
    public const int Chapter09PerFieldNumber = 16;
    private int chapter09Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter09Per {
      get { return chapter09Per_; }
      set {
        chapter09Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter10Per" field.</summary>
    public const int Chapter10PerFieldNumber = 17;
    private int chapter10Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter10Per {
      get { return chapter10Per_; }
      set {
        chapter10Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter11Per" field.</summary>
    public const int Chapter11PerFieldNumber = 18;
    private int chapter11Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter11Per {
      get { return chapter11Per_; }
      set {
        chapter11Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter12Per" field.</summary>
    public const int Chapter12PerFieldNumber = 19;
    private int chapter12Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter12Per {
      get { return chapter12Per_; }
      set {
        chapter12Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter13Per" field.</summary>
    public const int Chapter13PerFieldNumber = 20;
    private int chapter13Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter13Per {
      get { return chapter13Per_; }
      set {
        chapter13Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter14Per" field.</summary>
    public const int Chapter14PerFieldNumber = 21;
    private int chapter14Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter14Per {
      get { return chapter14Per_; }
      set {
        chapter14Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter15Per" field.</summary>
    public const int Chapter15PerFieldNumber = 22;
    private int chapter15Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter15Per {
      get { return chapter15Per_; }
      set {
        chapter15Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter16Per" field.</summary>
    public const int Chapter16PerFieldNumber = 23;
    private int chapter16Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter16Per {
      get { return chapter16Per_; }
      set {
        chapter16Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter17Per" field.</summary>
    public const int Chapter17PerFieldNumber = 24;
    private int chapter17Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter17Per {
      get { return chapter17Per_; }
      set {
        chapter17Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter18Per" field.</summary>
    public const int Chapter18PerFieldNumber = 25;
    private int chapter18Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter18Per {
      get { return chapter18Per_; }
      set {
        chapter18Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter19Per" field.</summary>
    public const int Chapter19PerFieldNumber = 26;
    private int chapter19Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter19Per {
      get { return chapter19Per_; }
      set {
        chapter19Per_ = value;
      }
    }

    /// <summary>Field number for the "Chapter20Per" field.</summary>
    public const int Chapter20PerFieldNumber = 27;
    /// <summary>
    /// Last field, number 27; any new field must also be added to the copy constructor, Equals,
    /// GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads, or it will be lost in
    /// copies or on the wire.
    /// </summary>
    private int chapter20Per_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chapter20Per {
      get { return chapter20Per_; }
      set {
        chapter20Per_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns null, or any argument that is not a PlayerStatisInfo, into null, and the
      // typed overload answers that with false.
      return Equals(other as PlayerStatisInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PlayerStatisInfo other) {
      // Checked before the self test, so comparing against null never dereferences other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is trivially equal, which skips the 27 field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Money != other.Money) return false;
      if (ChapterUid != other.ChapterUid) return false;
      if (NodeUid != other.NodeUid) return false;
      if (NodeType != other.NodeType) return false;
      // String != in C# compares contents ordinally, not references, so two separately parsed
      // messages with the same video name compare equal.
      if (VideoName != other.VideoName) return false;
      if (CurChapterPercent != other.CurChapterPercent) return false;
      if (TotalPercent != other.TotalPercent) return false;
      // The twenty per-chapter values are compared in order, and the first mismatch returns false.
      if (Chapter01Per != other.Chapter01Per) return false;
      if (Chapter02Per != other.Chapter02Per) return false;
      if (Chapter03Per != other.Chapter03Per) return false;
      if (Chapter04Per != other.Chapter04Per) return false;
      if (Chapter05Per != other.Chapter05Per) return false;
      if (Chapter06Per != other.Chapter06Per) return false;
      if (Chapter07Per != other.Chapter07Per) return false;
      if (Chapter08Per != other.Chapter08Per) return false;
      if (Chapter09Per != other.Chapter09Per) return false;
      if (Chapter10Per != other.Chapter10Per) return false;
      if (Chapter11Per != other.Chapter11Per) return false;
      if (Chapter12Per != other.Chapter12Per) return false;
      if (Chapter13Per != other.Chapter13Per) return false;
      if (Chapter14Per != other.Chapter14Per) return false;
      if (Chapter15Per != other.Chapter15Per) return false;
      if (Chapter16Per != other.Chapter16Per) return false;
      if (Chapter17Per != other.Chapter17Per) return false;
      if (Chapter18Per != other.Chapter18Per) return false;
      if (Chapter19Per != other.Chapter19Per) return false;
      if (Chapter20Per != other.Chapter20Per) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1 and equal messages always give equal hashes; Int32.GetHashCode returns the
      // value itself, so Money = 5 with nothing else set gives 1 ^ 5 = 4.
      int hash = 1;
      if (Money != 0) hash ^= Money.GetHashCode();
      if (ChapterUid != 0) hash ^= ChapterUid.GetHashCode();
      if (NodeUid != 0) hash ^= NodeUid.GetHashCode();
      if (NodeType != 0) hash ^= NodeType.GetHashCode();
      // Skipping the empty string keeps the hash in step with Equals, since a new instance and one
      // parsed from empty input both hold an empty VideoName.
      if (VideoName.Length != 0) hash ^= VideoName.GetHashCode();
      if (CurChapterPercent != 0) hash ^= CurChapterPercent.GetHashCode();
      if (TotalPercent != 0) hash ^= TotalPercent.GetHashCode();
      if (Chapter01Per != 0) hash ^= Chapter01Per.GetHashCode();
      if (Chapter02Per != 0) hash ^= Chapter02Per.GetHashCode();
      if (Chapter03Per != 0) hash ^= Chapter03Per.GetHashCode();
      if (Chapter04Per != 0) hash ^= Chapter04Per.GetHashCode();
      if (Chapter05Per != 0) hash ^= Chapter05Per.GetHashCode();
      if (Chapter06Per != 0) hash ^= Chapter06Per.GetHashCode();
      if (Chapter07Per != 0) hash ^= Chapter07Per.GetHashCode();
      if (Chapter08Per != 0) hash ^= Chapter08Per.GetHashCode();
      if (Chapter09Per != 0) hash ^= Chapter09Per.GetHashCode();
      if (Chapter10Per != 0) hash ^= Chapter10Per.GetHashCode();
      if (Chapter11Per != 0) hash ^= Chapter11Per.GetHashCode();
      if (Chapter12Per != 0) hash ^= Chapter12Per.GetHashCode();
      if (Chapter13Per != 0) hash ^= Chapter13Per.GetHashCode();
      if (Chapter14Per != 0) hash ^= Chapter14Per.GetHashCode();
      if (Chapter15Per != 0) hash ^= Chapter15Per.GetHashCode();
      if (Chapter16Per != 0) hash ^= Chapter16Per.GetHashCode();
      if (Chapter17Per != 0) hash ^= Chapter17Per.GetHashCode();
      if (Chapter18Per != 0) hash ^= Chapter18Per.GetHashCode();
      if (Chapter19Per != 0) hash ^= Chapter19Per.GetHashCode();
      if (Chapter20Per != 0) hash ^= Chapter20Per.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field-number
    /// order. A tag is the field number shifted left by three, OR the wire type: Money is field 1
    /// with varint type 0, so its tag is 1 &lt;&lt; 3 | 0 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is left out entirely; a reader that sees no tag 8 leaves
      // Money at 0, which yields the same value again.
      if (Money != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Money);
      }
      if (ChapterUid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChapterUid);
      }
      if (NodeUid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NodeUid);
      }
      if (NodeType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NodeType);
      }
      // VideoName uses the length-delimited wire type 2, so field 5 gives 5 << 3 | 2 = 42, and
      // WriteString writes the UTF-8 byte length as a varint before the bytes.
      if (VideoName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(VideoName);
      }
      if (CurChapterPercent != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurChapterPercent);
      }
      if (TotalPercent != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TotalPercent);
      }
      if (Chapter01Per != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Chapter01Per);
      }
      if (Chapter02Per != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Chapter02Per);
      }
      if (Chapter03Per != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Chapter03Per);
      }
      if (Chapter04Per != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Chapter04Per);
      }
      if (Chapter05Per != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Chapter05Per);
      }
      if (Chapter06Per != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Chapter06Per);
      }
      if (Chapter07Per != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Chapter07Per);
      }
      if (Chapter08Per != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Chapter08Per);
      }
      if (Chapter09Per != 0) {
        // Field 16 with varint type gives tag 128, which as a varint takes two bytes, 0x80 then
        // 0x01. WriteRawTag takes the already-encoded bytes, so each later field raises the first
        // byte by 8: 136, 144, and so on up to 216 for field 27.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Chapter09Per);
      }
      if (Chapter10Per != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Chapter10Per);
      }
      if (Chapter11Per != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Chapter11Per);
      }
      if (Chapter12Per != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Chapter12Per);
      }
      if (Chapter13Per != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Chapter13Per);
      }
      if (Chapter14Per != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Chapter14Per);
      }
      if (Chapter15Per != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Chapter15Per);
      }
      if (Chapter16Per != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(Chapter16Per);
      }
      if (Chapter17Per != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(Chapter17Per);
      }
      if (Chapter18Per != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(Chapter18Per);
      }
      if (Chapter19Per != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Chapter19Per);
      }
      if (Chapter20Per != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(Chapter20Per);
      }
    }

    /// <summary>
    /// Returns the exact byte count WriteTo will produce, using the same non-default tests; each
    /// branch adds the tag length plus the encoded value length, and any change here must be
    /// mirrored in WriteTo so the two stay equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Money != 0) {
        // One tag byte plus the varint length: Money = 300 encodes in two bytes (0xAC 0x02), so
        // this branch adds 3, while a negative Money adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Money);
      }
      if (ChapterUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterUid);
      }
      if (NodeUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NodeUid);
      }
      if (NodeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NodeType);
      }
      if (VideoName.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so a five-letter ASCII
        // name adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VideoName);
      }
      if (CurChapterPercent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurChapterPercent);
      }
      if (TotalPercent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalPercent);
      }
      if (Chapter01Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter01Per);
      }
      if (Chapter02Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter02Per);
      }
      if (Chapter03Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter03Per);
      }
      if (Chapter04Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter04Per);
      }
      if (Chapter05Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter05Per);
      }
      if (Chapter06Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter06Per);
      }
      if (Chapter07Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter07Per);
      }
      if (Chapter08Per != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter08Per);
      }
      if (Chapter09Per != 0) {
        // Two tag bytes from here on, matching the two-byte tags WriteTo emits for fields 16 to
        // 27.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter09Per);
      }
      if (Chapter10Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter10Per);
      }
      if (Chapter11Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter11Per);
      }
      if (Chapter12Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter12Per);
      }
      if (Chapter13Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter13Per);
      }
      if (Chapter14Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter14Per);
      }
      if (Chapter15Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter15Per);
      }
      if (Chapter16Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter16Per);
      }
      if (Chapter17Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter17Per);
      }
      if (Chapter18Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter18Per);
      }
      if (Chapter19Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter19Per);
      }
      if (Chapter20Per != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Chapter20Per);
      }
      // An all-default message sizes to 0, and WriteTo writes nothing for it.
      return size;
    }

    /// <summary>
    /// Copies other's non-default fields onto this instance and leaves the rest as they are, the
    /// same rule that applies when a second serialized message is parsed into an existing instance.
    /// A 0 or empty value in other therefore cannot clear a field here; assign the property
    /// directly to reset it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PlayerStatisInfo other) {
      // A null source does nothing and raises no error.
      if (other == null) {
        return;
      }
      if (other.Money != 0) {
        Money = other.Money;
      }
      if (other.ChapterUid != 0) {
        ChapterUid = other.ChapterUid;
      }
      if (other.NodeUid != 0) {
        NodeUid = other.NodeUid;
      }
      if (other.NodeType != 0) {
        NodeType = other.NodeType;
      }
      // Goes through the setter, whose null check cannot fail here because other's VideoName is
      // never null.
      if (other.VideoName.Length != 0) {
        VideoName = other.VideoName;
      }
      if (other.CurChapterPercent != 0) {
        CurChapterPercent = other.CurChapterPercent;
      }
      if (other.TotalPercent != 0) {
        TotalPercent = other.TotalPercent;
      }
      if (other.Chapter01Per != 0) {
        Chapter01Per = other.Chapter01Per;
      }
      if (other.Chapter02Per != 0) {
        Chapter02Per = other.Chapter02Per;
      }
      if (other.Chapter03Per != 0) {
        Chapter03Per = other.Chapter03Per;
      }
      if (other.Chapter04Per != 0) {
        Chapter04Per = other.Chapter04Per;
      }
      if (other.Chapter05Per != 0) {
        Chapter05Per = other.Chapter05Per;
      }
      if (other.Chapter06Per != 0) {
        Chapter06Per = other.Chapter06Per;
      }
      if (other.Chapter07Per != 0) {
        Chapter07Per = other.Chapter07Per;
      }
      if (other.Chapter08Per != 0) {
        Chapter08Per = other.Chapter08Per;
      }
      // The per-chapter values merge under the same non-zero rule as the fields above; nothing is
      // totaled or averaged.
      if (other.Chapter09Per != 0) {
        Chapter09Per = other.Chapter09Per;
      }
      if (other.Chapter10Per != 0) {
        Chapter10Per = other.Chapter10Per;
      }
      if (other.Chapter11Per != 0) {
        Chapter11Per = other.Chapter11Per;
      }
      if (other.Chapter12Per != 0) {
        Chapter12Per = other.Chapter12Per;
      }
      if (other.Chapter13Per != 0) {
        Chapter13Per = other.Chapter13Per;
      }
      if (other.Chapter14Per != 0) {
        Chapter14Per = other.Chapter14Per;
      }
      if (other.Chapter15Per != 0) {
        Chapter15Per = other.Chapter15Per;
      }
      if (other.Chapter16Per != 0) {
        Chapter16Per = other.Chapter16Per;
      }
      if (other.Chapter17Per != 0) {
        Chapter17Per = other.Chapter17Per;
      }
      if (other.Chapter18Per != 0) {
        Chapter18Per = other.Chapter18Per;
      }
      if (other.Chapter19Per != 0) {
        Chapter19Per = other.Chapter19Per;
      }
      if (other.Chapter20Per != 0) {
        Chapter20Per = other.Chapter20Per;
      }
    }

    /// <summary>
    /// Assigns each recognized field as its tag arrives. Fields the input does not carry keep their
    /// current values, and a field that appears more than once ends with its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The assignment inside the condition reads the next tag, and a tag of 0 marks the end of
      // the input and stops the loop; input that ends in the middle of a field makes the read
      // calls throw instead.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, and known numbers that arrive with a different wire type
            // (field 1 sent length-delimited would be tag 10), land here and are skipped without
            // being kept, so they are gone if this message is written out again.
            input.SkipLastField();
            break;
          // Each case matches the whole tag, field number and wire type together, the same values
          // WriteTo emits.
          case 8: {
            Money = input.ReadInt32();
            break;
          }
          case 16: {
            ChapterUid = input.ReadInt32();
            break;
          }
          case 24: {
            NodeUid = input.ReadInt32();
            break;
          }
          case 32: {
            NodeType = input.ReadInt32();
            break;
          }
          // ReadString reads the varint length and then that many UTF-8 bytes; an empty string on
          // the wire sets VideoName to empty.
          case 42: {
            VideoName = input.ReadString();
            break;
          }
          case 48: {
            CurChapterPercent = input.ReadInt32();
            break;
          }
          case 56: {
            TotalPercent = input.ReadInt32();
            break;
          }
          case 64: {
            Chapter01Per = input.ReadInt32();
            break;
          }
          case 72: {
            Chapter02Per = input.ReadInt32();
            break;
          }
          case 80: {
            Chapter03Per = input.ReadInt32();
            break;
          }
          case 88: {
            Chapter04Per = input.ReadInt32();
            break;
          }
          case 96: {
            Chapter05Per = input.ReadInt32();
            break;
          }
          case 104: {
            Chapter06Per = input.ReadInt32();
            break;
          }
          case 112: {
            Chapter07Per = input.ReadInt32();
            break;
          }
          case 120: {
            Chapter08Per = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 0x80 0x01 written for field 16
          // arrive here as the single value 128.
          case 128: {
            Chapter09Per = input.ReadInt32();
            break;
          }
          case 136: {
            Chapter10Per = input.ReadInt32();
            break;
          }
          case 144: {
            Chapter11Per = input.ReadInt32();
            break;
          }
          case 152: {
            Chapter12Per = input.ReadInt32();
            break;
          }
          case 160: {
            Chapter13Per = input.ReadInt32();
            break;
          }
          case 168: {
            Chapter14Per = input.ReadInt32();
            break;
          }
          case 176: {
            Chapter15Per = input.ReadInt32();
            break;
          }
          case 184: {
            Chapter16Per = input.ReadInt32();
            break;
          }
          case 192: {
            Chapter17Per = input.ReadInt32();
            break;
          }
          case 200: {
            Chapter18Per = input.ReadInt32();
            break;
          }
          case 208: {
            Chapter19Per = input.ReadInt32();
            break;
          }
          // Field 27 is the highest number read; any higher field number falls to the default
          // branch.
          case 216: {
            Chapter20Per = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
#endregion Messages

#endregion Designer generated code
