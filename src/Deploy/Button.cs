/*
 * Holds one button record as a protocol buffers message with fourteen fields: six strings, four
 * doubles, two flags, a repeated string list MultiM3U8 and an optional nested VedioInfo. Values
 * come in through the property setters, the copy constructor, MergeFrom of another Button, or
 * MergeFrom of a CodedInputStream. They go out through WriteTo, whose byte count CalculateSize
 * must reproduce exactly. A scalar at its default (empty string, 0 or false) counts as absent, so
 * WriteTo skips it, GetHashCode ignores it and merging never copies it. The static Parser supplies
 * empty instances for the stream MergeFrom to fill.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Button : pb::IMessage<Button> {
    /// <summary>
    /// Shared parser whose factory gives a fresh empty Button for each parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<Button> _parser = new pb::MessageParser<Button>(() => new Button());
    public static pb::MessageParser<Button> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 32 of the message types registered in MsgReflection's file descriptor. The index has
      // to match this message's position there, or reflection-based code such as the JsonFormatter
      // in ToString would describe the wrong type.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Button() {
    }

    /// <summary>
    /// Strings are immutable, so sharing them cannot let one instance change the other. The
    /// repeated list is cloned, so appending to the copy leaves the source's list untouched.
    /// </summary>
    public Button(Button other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      preloadSegmentTime_ = other.preloadSegmentTime_;
      magicOffset1_ = other.magicOffset1_;
      magicOffset2_ = other.magicOffset2_;
      isHidden_ = other.isHidden_;
      preloadShowTime_ = other.preloadShowTime_;
      isLocked_ = other.isLocked_;
      m3U8_ = other.m3U8_;
      blockid_ = other.blockid_;
      multiM3U8_ = other.multiM3U8_.Clone();
      nodeId_ = other.nodeId_;
      // The nested VedioInfo goes through its own Clone only when it is set, so a missing
      // sub-message stays null in the copy instead of becoming an empty one.
      VedioInfo = other.vedioInfo_ != null ? other.VedioInfo.Clone() : null;
      m3U8Md5_ = other.m3U8Md5_;
    }

    public Button Clone() {
      return new Button(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// An empty string is the default and counts as unset: WriteTo omits it and MergeFrom won't
    /// copy it.
    /// </summary>
    private string id_ = "";
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a string field is "" rather than
        // null when unset; the Length checks in WriteTo, CalculateSize and the merges depend on
        // that.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "preloadSegmentTime" field.</summary>
    public const int PreloadSegmentTimeFieldNumber = 3;
    /// <summary>
    /// Doubles go on the wire as fixed 8-byte values. 0 counts as unset, so an explicit 0.0 is not
    /// sent and reads back as the default 0.
    /// </summary>
    private double preloadSegmentTime_;
    public double PreloadSegmentTime {
      get { return preloadSegmentTime_; }
      set {
        preloadSegmentTime_ = value;
      }
    }

    /// <summary>Field number for the "magicOffset1" field.</summary>
    public const int MagicOffset1FieldNumber = 4;
    private double magicOffset1_;
    public double MagicOffset1 {
      get { return magicOffset1_; }
      set {
        magicOffset1_ = value;
      }
    }

    /// <summary>Field number for the "magicOffset2" field.</summary>
    public const int MagicOffset2FieldNumber = 5;
    private double magicOffset2_;
    public double MagicOffset2 {
      get { return magicOffset2_; }
      set {
        magicOffset2_ = value;
      }
    }

    /// <summary>Field number for the "isHidden" field.</summary>
    public const int IsHiddenFieldNumber = 6;
    private bool isHidden_;
    public bool IsHidden {
      get { return isHidden_; }
      set {
        isHidden_ = value;
      }
    }

    /// <summary>Field number for the "preloadShowTime" field.</summary>
    public const int PreloadShowTimeFieldNumber = 7;
    private double preloadShowTime_;
    public double PreloadShowTime {
      get { return preloadShowTime_; }
      set {
        preloadShowTime_ = value;
      }
    }

    /// <summary>Field number for the "isLocked" field.</summary>
    public const int IsLockedFieldNumber = 8;
    private bool isLocked_;
    public bool IsLocked {
      get { return isLocked_; }
      set {
        isLocked_ = value;
      }
    }

    /// <summary>Field number for the "M3U8" field.</summary>
    public const int M3U8FieldNumber = 9;
    private string m3U8_ = "";
    public string M3U8 {
      get { return m3U8_; }
      set {
        m3U8_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "blockid" field.</summary>
    public const int BlockidFieldNumber = 10;
    private string blockid_ = "";
    public string Blockid {
      get { return blockid_; }
      set {
        blockid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "multiM3U8" field.</summary>
    public const int MultiM3U8FieldNumber = 11;
    /// <summary>
    /// Codec for field 11 with tag 90 = (11 &lt;&lt; 3) | 2, the length-delimited wire type; each
    /// list element is written under its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_multiM3U8_codec
        = pb::FieldCodec.ForString(90);
    /// <summary>
    /// Readonly with no setter, so callers change the list in place. Merging and parsing append to
    /// it rather than replace it.
    /// </summary>
    private readonly pbc::RepeatedField<string> multiM3U8_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> MultiM3U8 {
      get { return multiM3U8_; }
    }

    /// <summary>Field number for the "nodeId" field.</summary>
    public const int NodeIdFieldNumber = 12;
    private string nodeId_ = "";
    public string NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vedioInfo" field.</summary>
    public const int VedioInfoFieldNumber = 13;
    /// <summary>
    /// Null means the sub-message is absent. Unlike the string fields this setter has no null
    /// check, so assigning null clears it.
    /// </summary>
    private global::CommonProto.VedioInfo vedioInfo_;
    public global::CommonProto.VedioInfo VedioInfo {
      get { return vedioInfo_; }
      set {
        vedioInfo_ = value;
      }
    }

    /// <summary>Field number for the "M3U8Md5" field.</summary>
    public const int M3U8Md5FieldNumber = 14;
    private string m3U8Md5_ = "";
    public string M3U8Md5 {
      get { return m3U8Md5_; }
      set {
        m3U8Md5_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Button);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. Doubles use !=, so two distinct
    /// instances holding NaN in the same field compare unequal.
    /// </summary>
    public bool Equals(Button other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (PreloadSegmentTime != other.PreloadSegmentTime) return false;
      if (MagicOffset1 != other.MagicOffset1) return false;
      if (MagicOffset2 != other.MagicOffset2) return false;
      if (IsHidden != other.IsHidden) return false;
      if (PreloadShowTime != other.PreloadShowTime) return false;
      if (IsLocked != other.IsLocked) return false;
      if (M3U8 != other.M3U8) return false;
      if (Blockid != other.Blockid) return false;
      if(!multiM3U8_.Equals(other.multiM3U8_)) return false;
      if (NodeId != other.NodeId) return false;
      // object.Equals handles the null cases: two nulls are equal, one null is not, and otherwise
      // VedioInfo's own Equals decides.
      if (!object.Equals(VedioInfo, other.VedioInfo)) return false;
      if (M3U8Md5 != other.M3U8Md5) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, matching how WriteTo treats defaults as
    /// unset. The repeated list always contributes its hash, which RepeatedField derives from its
    /// elements.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (PreloadSegmentTime != 0D) hash ^= PreloadSegmentTime.GetHashCode();
      if (MagicOffset1 != 0D) hash ^= MagicOffset1.GetHashCode();
      if (MagicOffset2 != 0D) hash ^= MagicOffset2.GetHashCode();
      if (IsHidden != false) hash ^= IsHidden.GetHashCode();
      if (PreloadShowTime != 0D) hash ^= PreloadShowTime.GetHashCode();
      if (IsLocked != false) hash ^= IsLocked.GetHashCode();
      if (M3U8.Length != 0) hash ^= M3U8.GetHashCode();
      if (Blockid.Length != 0) hash ^= Blockid.GetHashCode();
      hash ^= multiM3U8_.GetHashCode();
      if (NodeId.Length != 0) hash ^= NodeId.GetHashCode();
      if (vedioInfo_ != null) hash ^= VedioInfo.GetHashCode();
      if (M3U8Md5.Length != 0) hash ^= M3U8Md5.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number, each as a one-byte tag followed by its value. The
    /// tag is (field number &lt;&lt; 3) | wire type: for example 10 = (1 &lt;&lt; 3) | 2 for the
    /// length-prefixed Id, and 25 = (3 &lt;&lt; 3) | 1 for the fixed 64-bit PreloadSegmentTime.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (PreloadSegmentTime != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(PreloadSegmentTime);
      }
      if (MagicOffset1 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(MagicOffset1);
      }
      if (MagicOffset2 != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(MagicOffset2);
      }
      if (IsHidden != false) {
        // 48 = (6 << 3) | 0, a varint; a bool value takes one byte.
        output.WriteRawTag(48);
        output.WriteBool(IsHidden);
      }
      if (PreloadShowTime != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(PreloadShowTime);
      }
      if (IsLocked != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsLocked);
      }
      if (M3U8.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(M3U8);
      }
      if (Blockid.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Blockid);
      }
      // An empty list writes nothing; otherwise each string gets tag 90 and a length prefix.
      multiM3U8_.WriteTo(output, _repeated_multiM3U8_codec);
      if (NodeId.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(NodeId);
      }
      if (vedioInfo_ != null) {
        // 106 = (13 << 3) | 2. WriteMessage writes VedioInfo's size before its bytes.
        output.WriteRawTag(106);
        output.WriteMessage(VedioInfo);
      }
      if (M3U8Md5.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(M3U8Md5);
      }
    }

    /// <summary>
    /// Must match what WriteTo emits, because length prefixes for this message are taken from it.
    /// Each tag costs 1 byte because every field number here is at most 15. ComputeStringSize
    /// includes the length prefix, so a 3-character ASCII Id adds 1 + 1 + 3 = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (PreloadSegmentTime != 0D) {
        // One tag byte plus 8 fixed bytes, whatever the value.
        size += 1 + 8;
      }
      if (MagicOffset1 != 0D) {
        size += 1 + 8;
      }
      if (MagicOffset2 != 0D) {
        size += 1 + 8;
      }
      if (IsHidden != false) {
        size += 1 + 1;
      }
      if (PreloadShowTime != 0D) {
        size += 1 + 8;
      }
      if (IsLocked != false) {
        size += 1 + 1;
      }
      if (M3U8.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(M3U8);
      }
      if (Blockid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Blockid);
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

    /// <summary>
    /// Overlays other onto this message: non-default scalars overwrite, while defaults in other
    /// leave the current value, so a merge can never reset a field. For example, Name "a" merged
    /// with other.Name "" stays "a". A null other does nothing.
    /// </summary>
    public void MergeFrom(Button other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.PreloadSegmentTime != 0D) {
        PreloadSegmentTime = other.PreloadSegmentTime;
      }
      if (other.MagicOffset1 != 0D) {
        MagicOffset1 = other.MagicOffset1;
      }
      if (other.MagicOffset2 != 0D) {
        MagicOffset2 = other.MagicOffset2;
      }
      if (other.IsHidden != false) {
        IsHidden = other.IsHidden;
      }
      if (other.PreloadShowTime != 0D) {
        PreloadShowTime = other.PreloadShowTime;
      }
      if (other.IsLocked != false) {
        IsLocked = other.IsLocked;
      }
      if (other.M3U8.Length != 0) {
        M3U8 = other.M3U8;
      }
      if (other.Blockid.Length != 0) {
        Blockid = other.Blockid;
      }
      // Appends, so merging the same source twice duplicates its entries.
      multiM3U8_.Add(other.multiM3U8_);
      if (other.NodeId.Length != 0) {
        NodeId = other.NodeId;
      }
      // Merges into an existing VedioInfo instead of replacing it, first creating an empty one so
      // the merge has a target.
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

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps its last
    /// value. Any tag not listed, including a known field number with an unexpected wire type, is
    /// skipped rather than failing.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 25: {
            PreloadSegmentTime = input.ReadDouble();
            break;
          }
          case 33: {
            MagicOffset1 = input.ReadDouble();
            break;
          }
          case 41: {
            MagicOffset2 = input.ReadDouble();
            break;
          }
          case 48: {
            IsHidden = input.ReadBool();
            break;
          }
          case 57: {
            PreloadShowTime = input.ReadDouble();
            break;
          }
          case 64: {
            IsLocked = input.ReadBool();
            break;
          }
          case 74: {
            M3U8 = input.ReadString();
            break;
          }
          case 82: {
            Blockid = input.ReadString();
            break;
          }
          // Each tag-90 entry appends one string, so entries accumulate across the stream and onto
          // what the list already held.
          case 90: {
            multiM3U8_.AddEntriesFrom(input, _repeated_multiM3U8_codec);
            break;
          }
          case 98: {
            NodeId = input.ReadString();
            break;
          }
          case 106: {
            // Several occurrences of field 13 merge into one VedioInfo rather than the last
            // replacing the earlier ones.
            if (vedioInfo_ == null) {
              vedioInfo_ = new global::CommonProto.VedioInfo();
            }
            input.ReadMessage(vedioInfo_);
            break;
          }
          case 114: {
            M3U8Md5 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
