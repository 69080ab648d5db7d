/*
 * Represents a cache node message made of several strings, a duration, a list of strings and an
 * optional nested CommonProto.VedioInfo message, and encodes and decodes it in the protobuf binary
 * format. Strings are kept non-null and empty by default, and the nested message is the only field
 * that may be null, which marks it as absent. WriteTo and CalculateSize follow the same field
 * order and presence tests, so the computed size matches the bytes written. Both MergeFrom
 * overloads merge a nested VedioInfo into the one already held instead of replacing it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MultiCacheNode : pb::IMessage<MultiCacheNode> {
    /// <summary>
    /// A single shared parser whose factory gives each parse a new empty node to fill.
    /// </summary>
    private static readonly pb::MessageParser<MultiCacheNode> _parser = new pb::MessageParser<MultiCacheNode>(() => new MultiCacheNode());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MultiCacheNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in MsgReflection's message list, so it depends on that list's order.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MultiCacheNode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MultiCacheNode(MultiCacheNode other) : this() {
      // Strings are copied by assignment, the string list is cloned, and VedioInfo is cloned when
      // present so the copy does not share the nested instance; null stays null.
      m3U8_ = other.m3U8_;
      duration_ = other.duration_;
      blockid_ = other.blockid_;
      chapterId_ = other.chapterId_;
      multiM3U8_ = other.multiM3U8_.Clone();
      nodeId_ = other.nodeId_;
      VedioInfo = other.vedioInfo_ != null ? other.VedioInfo.Clone() : null;
      m3U8Md5_ = other.m3U8Md5_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MultiCacheNode Clone() {
      return new MultiCacheNode(this);
    }

    /// <summary>Field number for the "M3U8" field.</summary>
    public const int M3U8FieldNumber = 1;
    /// <summary>
    /// Empty by default, and every string setter in this class rejects null through CheckNotNull,
    /// so the Length tests below are always valid.
    /// </summary>
    private string m3U8_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string M3U8 {
      get { return m3U8_; }
      set {
        m3U8_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 2;
    private double duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "blockid" field.</summary>
    public const int BlockidFieldNumber = 3;
    private string blockid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Blockid {
      get { return blockid_; }
      set {
        blockid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chapter_id" field.</summary>
    public const int ChapterIdFieldNumber = 4;
    private string chapterId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MultiM3U8" field.</summary>
    public const int MultiM3U8FieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2; strings are never packed, so each list element is
    /// written with its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_multiM3U8_codec
        = pb::FieldCodec.ForString(42);
    private readonly pbc::RepeatedField<string> multiM3U8_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> MultiM3U8 {
      get { return multiM3U8_; }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 6;
    private string nodeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VedioInfo" field.</summary>
    public const int VedioInfoFieldNumber = 7;
    /// <summary>
    /// Null means the field is absent, and the getter does not create one, so callers must check
    /// for null before using it.
    /// </summary>
    private global::CommonProto.VedioInfo vedioInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CommonProto.VedioInfo VedioInfo {
      get { return vedioInfo_; }
      set {
        vedioInfo_ = value;
      }
    }

    /// <summary>Field number for the "M3U8Md5" field.</summary>
    public const int M3U8Md5FieldNumber = 8;
    private string m3U8Md5_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string M3U8Md5 {
      get { return m3U8Md5_; }
      set {
        m3U8Md5_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MultiCacheNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MultiCacheNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (M3U8 != other.M3U8) return false;
      if (Duration != other.Duration) return false;
      if (Blockid != other.Blockid) return false;
      if (ChapterId != other.ChapterId) return false;
      if(!multiM3U8_.Equals(other.multiM3U8_)) return false;
      if (NodeId != other.NodeId) return false;
      // object.Equals treats two nulls as equal and a single null as unequal, and otherwise defers
      // to VedioInfo's own Equals.
      if (!object.Equals(VedioInfo, other.VedioInfo)) return false;
      if (M3U8Md5 != other.M3U8Md5) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (M3U8.Length != 0) hash ^= M3U8.GetHashCode();
      if (Duration != 0D) hash ^= Duration.GetHashCode();
      if (Blockid.Length != 0) hash ^= Blockid.GetHashCode();
      if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
      hash ^= multiM3U8_.GetHashCode();
      if (NodeId.Length != 0) hash ^= NodeId.GetHashCode();
      // The nested message adds to the hash only when present, in line with Equals treating null
      // as absent.
      if (vedioInfo_ != null) hash ^= VedioInfo.GetHashCode();
      if (M3U8Md5.Length != 0) hash ^= M3U8Md5.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (M3U8.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(M3U8);
      }
      if (Duration != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Duration);
      }
      if (Blockid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Blockid);
      }
      if (ChapterId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ChapterId);
      }
      // Writes one tag-42 element per string and nothing for an empty list.
      multiM3U8_.WriteTo(output, _repeated_multiM3U8_codec);
      if (NodeId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(NodeId);
      }
      if (vedioInfo_ != null) {
        // 58 is field 7 with wire type 2; the nested message goes out with a length prefix before
        // its bytes.
        output.WriteRawTag(58);
        output.WriteMessage(VedioInfo);
      }
      if (M3U8Md5.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(M3U8Md5);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each present field adds one tag byte plus its payload; ComputeStringSize counts the length
      // prefix as well as the UTF-8 bytes, so a 10-character ASCII M3U8 adds 1 + 1 + 10 = 12.
      // ComputeMessageSize likewise includes the nested message's length prefix.
      int size = 0;
      if (M3U8.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(M3U8);
      }
      if (Duration != 0D) {
        size += 1 + 8;
      }
      if (Blockid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Blockid);
      }
      if (ChapterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
      }
      size += multiM3U8_.CalculateSize(_repeated_multiM3U8_codec);
      if (NodeId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NodeId);
      }
      if (vedioInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VedioInfo);
      }
      if (M3U8Md5.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(M3U8Md5);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MultiCacheNode other) {
      // A null source leaves this node unchanged.
      if (other == null) {
        return;
      }
      // Only non-empty strings and a non-zero duration overwrite, so the source cannot clear a
      // value that is already set here.
      if (other.M3U8.Length != 0) {
        M3U8 = other.M3U8;
      }
      if (other.Duration != 0D) {
        Duration = other.Duration;
      }
      if (other.Blockid.Length != 0) {
        Blockid = other.Blockid;
      }
      if (other.ChapterId.Length != 0) {
        ChapterId = other.ChapterId;
      }
      // Strings are appended, so merging keeps existing entries and adds the source's entries
      // after them.
      multiM3U8_.Add(other.multiM3U8_);
      if (other.NodeId.Length != 0) {
        NodeId = other.NodeId;
      }
      // An empty VedioInfo is created if needed and then merged into, so fields already set here
      // survive unless the source sets them too.
      if (other.vedioInfo_ != null) {
        if (vedioInfo_ == null) {
          vedioInfo_ = new global::CommonProto.VedioInfo();
        }
        VedioInfo.MergeFrom(other.VedioInfo);
      }
      if (other.M3U8Md5.Length != 0) {
        M3U8Md5 = other.M3U8Md5;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they are lost on re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            M3U8 = input.ReadString();
            break;
          }
          case 17: {
            Duration = input.ReadDouble();
            break;
          }
          case 26: {
            Blockid = input.ReadString();
            break;
          }
          case 34: {
            ChapterId = input.ReadString();
            break;
          }
          case 42: {
            // Each tag 42 holds one string, which is appended to the list.
            multiM3U8_.AddEntriesFrom(input, _repeated_multiM3U8_codec);
            break;
          }
          case 50: {
            NodeId = input.ReadString();
            break;
          }
          case 58: {
            // If tag 58 appears more than once, each occurrence is merged into the same instance
            // rather than replacing it.
            if (vedioInfo_ == null) {
              vedioInfo_ = new global::CommonProto.VedioInfo();
            }
            input.ReadMessage(vedioInfo_);
            break;
          }
          case 66: {
            // A repeated tag 66 is reassigned each time, so the last value read is kept.
            M3U8Md5 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
