/*
 * Defines two protobuf messages. BaseVarInfo carries an int Index, a nested BaseVar message and an
 * int ShouldNtf, and BaseVarInfoList wraps a repeated field of BaseVarInfo entries. Both plug into
 * Google.Protobuf through their static Parser and a Descriptor found by position in
 * BasevarResReflection. WriteTo writes fields in field order after CalculateSize has sized the
 * output, and MergeFrom(CodedInputStream) rebuilds them tag by tag. The list hands each entry's
 * bytes to BaseVarInfo through a shared field codec. Fields at their zero or null default are left
 * off the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BaseVarInfo : pb::IMessage<BaseVarInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes a fresh empty message for each parse,
    /// which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<BaseVarInfo> _parser = new pb::MessageParser<BaseVarInfo>(() => new BaseVarInfo());
    public static pb::MessageParser<BaseVarInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks the second message type in the BasevarResReflection file descriptor, so this
      // lookup depends on the message order in that descriptor.
      get { return global::PkgRes.BasevarResReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BaseVarInfo() {
    }

    public BaseVarInfo(BaseVarInfo other) : this() {
      index_ = other.index_;
      // Calls Clone on the nested message instead of copying its reference, and a null BaseVar
      // stays null.
      BaseVar = other.baseVar_ != null ? other.BaseVar.Clone() : null;
      shouldNtf_ = other.shouldNtf_;
    }

    public BaseVarInfo Clone() {
      return new BaseVarInfo(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    private int index_;
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "base_var" field.</summary>
    public const int BaseVarFieldNumber = 2;
    private global::PkgRes.BaseVar baseVar_;
    public global::PkgRes.BaseVar BaseVar {
      get { return baseVar_; }
      set {
        baseVar_ = value;
      }
    }

    /// <summary>Field number for the "should_ntf" field.</summary>
    public const int ShouldNtfFieldNumber = 3;
    private int shouldNtf_;
    public int ShouldNtf {
      get { return shouldNtf_; }
      set {
        shouldNtf_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BaseVarInfo);
    }

    public bool Equals(BaseVarInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (!object.Equals(BaseVar, other.BaseVar)) return false;
      if (ShouldNtf != other.ShouldNtf) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so values can cancel: Index 5 with
      // ShouldNtf 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty message, while Equals still
      // tells them apart.
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (baseVar_ != null) hash ^= BaseVar.GetHashCode();
      if (ShouldNtf != 0) hash ^= ShouldNtf.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0); a zero Index is skipped, so a
        // reader sees it as unset and keeps 0.
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (baseVar_ != null) {
        // Tag 18 is field 2, length-delimited ((2 << 3) | 2); WriteMessage puts the nested
        // message's size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(BaseVar);
      }
      if (ShouldNtf != 0) {
        // Tag 24 is field 3 as a varint ((3 << 3) | 0).
        output.WriteRawTag(24);
        output.WriteInt32(ShouldNtf);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        // One tag byte plus the varint: Index 300 takes 2 bytes, so 3 in all, and a negative Int32
        // is sign-extended to 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (baseVar_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseVar);
      }
      if (ShouldNtf != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShouldNtf);
      }
      return size;
    }

    public void MergeFrom(BaseVarInfo other) {
      // A null source is ignored, and scalars are copied only when non-zero, so merging can never
      // reset Index or ShouldNtf back to 0.
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.baseVar_ != null) {
        // The nested BaseVar is merged field by field into the existing instance, or into a new
        // empty one, instead of being replaced.
        if (baseVar_ == null) {
          baseVar_ = new global::PkgRes.BaseVar();
        }
        BaseVar.MergeFrom(other.BaseVar);
      }
      if (other.ShouldNtf != 0) {
        ShouldNtf = other.ShouldNtf;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; unrecognised tags are skipped and
      // dropped, so a later WriteTo will not reproduce them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 merges into the BaseVar already read rather than
            // replacing it.
            if (baseVar_ == null) {
              baseVar_ = new global::PkgRes.BaseVar();
            }
            input.ReadMessage(baseVar_);
            break;
          }
          case 24: {
            ShouldNtf = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BaseVarInfoList : pb::IMessage<BaseVarInfoList> {
    private static readonly pb::MessageParser<BaseVarInfoList> _parser = new pb::MessageParser<BaseVarInfoList>(() => new BaseVarInfoList());
    public static pb::MessageParser<BaseVarInfoList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.BasevarResReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BaseVarInfoList() {
    }

    public BaseVarInfoList(BaseVarInfoList other) : this() {
      // Uses the repeated field's own Clone, so the new message gets its own list.
      listData_ = other.listData_.Clone();
    }

    public BaseVarInfoList Clone() {
      return new BaseVarInfoList(this);
    }

    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; the codec frames each BaseVarInfo with its own length
    /// and parses it with BaseVarInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.BaseVarInfo> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.BaseVarInfo.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.BaseVarInfo> listData_ = new pbc::RepeatedField<global::PkgRes.BaseVarInfo>();
    public pbc::RepeatedField<global::PkgRes.BaseVarInfo> ListData {
      get { return listData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BaseVarInfoList);
    }

    public bool Equals(BaseVarInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated-field equality compares element by element in order, so the same entries in a
      // different order are not equal.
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
      // An empty list writes nothing; otherwise each entry gets its own tag 10 and length prefix.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    public void MergeFrom(BaseVarInfoList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the current ones; nothing is deduplicated or
      // matched up by Index.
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
            // Each tag 10 adds one entry, so entries build up in input order across repeated
            // occurrences.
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
