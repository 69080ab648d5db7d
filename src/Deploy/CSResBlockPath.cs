/*
 * Holds a repeated string field BlockPath, a repeated double field BlockDuration and two string
 * fields, BlockId and ChapterId, and converts them to and from the protobuf wire format. The lists
 * are read-only references that are never null, so callers change their contents in place.
 * Equality, hashing and writing use them without null checks. Empty lists and empty strings
 * produce no bytes. MergeFrom appends list items and overwrites a string only when the value from
 * other is non-empty.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Deploy {

  /// <summary>CSResBlockPath</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResBlockPath : pb::IMessage<CSResBlockPath>
      , global::System.IEquatable<CSResBlockPath>, pb::IDeepCloneable<CSResBlockPath>
  {
    private static readonly pb::MessageParser<CSResBlockPath> _parser = new pb::MessageParser<CSResBlockPath>(() => new CSResBlockPath());
    public static pb::MessageParser<CSResBlockPath> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[55]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResBlockPath() {
    }

    public CSResBlockPath(CSResBlockPath other) : this() {
      // Each list is copied through RepeatedField.Clone, so later edits to the clone's lists leave
      // the source's lists untouched; the strings can be shared because they are immutable.
      blockPath_ = other.blockPath_.Clone();
      blockDuration_ = other.blockDuration_.Clone();
      blockId_ = other.blockId_;
      chapterId_ = other.chapterId_;
    }

    public CSResBlockPath Clone() {
      return new CSResBlockPath(this);
    }

    /// <summary>Field number for the "blockPath" field.</summary>
    public const int BlockPathFieldNumber = 1;
    private static readonly pb::FieldCodec<string> _repeated_blockPath_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> blockPath_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> BlockPath {
      get { return blockPath_; }
    }

    /// <summary>Field number for the "blockDuration" field.</summary>
    public const int BlockDurationFieldNumber = 2;
    private static readonly pb::FieldCodec<double> _repeated_blockDuration_codec
        = pb::FieldCodec.ForDouble(18);
    private readonly pbc::RepeatedField<double> blockDuration_ = new pbc::RepeatedField<double>();
    public pbc::RepeatedField<double> BlockDuration {
      get { return blockDuration_; }
    }

    /// <summary>Field number for the "blockId" field.</summary>
    public const int BlockIdFieldNumber = 3;
    private string blockId_ = "";
    public string BlockId {
      get { return blockId_; }
      set {
        blockId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 4;
    private string chapterId_ = "";
    public string ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResBlockPath);
    }

    public bool Equals(CSResBlockPath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!blockPath_.Equals(other.blockPath_)) return false;
      if(!blockDuration_.Equals(other.blockDuration_)) return false;
      if (BlockId != other.BlockId) return false;
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hashes are always mixed in, even when the lists are empty.
      hash ^= blockPath_.GetHashCode();
      hash ^= blockDuration_.GetHashCode();
      if (BlockId.Length != 0) hash ^= BlockId.GetHashCode();
      if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      blockPath_.WriteTo(output, _repeated_blockPath_codec);
      // Writes nothing when the list is empty; otherwise emits a single packed record for all
      // values.
      blockDuration_.WriteTo(output, _repeated_blockDuration_codec);
      if (BlockId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(BlockId);
      }
      if (ChapterId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ChapterId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += blockPath_.CalculateSize(_repeated_blockPath_codec);
      // Example: BlockPath ["a", "bc"] costs (1+1+1) + (1+1+2) = 7 bytes, and BlockDuration with 3
      // values costs 1 tag + 1 length + 24 = 26 bytes.
      size += blockDuration_.CalculateSize(_repeated_blockDuration_codec);
      if (BlockId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BlockId);
      }
      if (ChapterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
      }
      return size;
    }

    public void MergeFrom(CSResBlockPath other) {
      if (other == null) {
        return;
      }
      // Items are appended, not replaced: merging lists of 2 and 3 items leaves 5.
      blockPath_.Add(other.blockPath_);
      blockDuration_.Add(other.blockDuration_);
      if (other.BlockId.Length != 0) {
        BlockId = other.BlockId;
      }
      if (other.ChapterId.Length != 0) {
        ChapterId = other.ChapterId;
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
            // Every tag-10 record appends one string, so repeated occurrences accumulate.
            blockPath_.AddEntriesFrom(input, _repeated_blockPath_codec);
            break;
          }
          case 18:
          // Accepts both packed (18) and unpacked (17, field 2 wire type 1, one fixed 8-byte
          // double per tag) encodings of the doubles, as protobuf parsers must for repeated
          // numeric fields.
          case 17: {
            blockDuration_.AddEntriesFrom(input, _repeated_blockDuration_codec);
            break;
          }
          case 26: {
            // A later BlockId or ChapterId record replaces the earlier value.
            BlockId = input.ReadString();
            break;
          }
          case 34: {
            ChapterId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
