/*
 * Carries a list of DirectBuyResult messages as repeated field 1 and converts it to and from
 * protobuf binary form. One static codec frames every element, and WriteTo, CalculateSize and the
 * stream MergeFrom all go through it, so the tag and the length prefixes match in both directions.
 * The list itself is fixed per instance and only its contents change, through ResultList.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfDirectBuyResultInfo : pb::IMessage<NtfDirectBuyResultInfo> {
    private static readonly pb::MessageParser<NtfDirectBuyResultInfo> _parser = new pb::MessageParser<NtfDirectBuyResultInfo>(() => new NtfDirectBuyResultInfo());
    public static pb::MessageParser<NtfDirectBuyResultInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[149]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfDirectBuyResultInfo Clone() {
      return new NtfDirectBuyResultInfo(this);
    }

    public const int ResultListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Deploy.DirectBuyResult> _repeated_resultList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.DirectBuyResult.Parser);
    private readonly pbc::RepeatedField<global::Deploy.DirectBuyResult> resultList_ = new pbc::RepeatedField<global::Deploy.DirectBuyResult>();

    public NtfDirectBuyResultInfo() {
    }

    public NtfDirectBuyResultInfo(NtfDirectBuyResultInfo other) : this() {
      // The cloned list belongs to the new message alone, so later Add or Remove calls on either
      // list do not affect the other.
      resultList_ = other.resultList_.Clone();
    }


    public pbc::RepeatedField<global::Deploy.DirectBuyResult> ResultList {
      get { return resultList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfDirectBuyResultInfo);
    }

    public bool Equals(NtfDirectBuyResultInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and pairwise-equal elements in the same order.
      if(!resultList_.Equals(other.resultList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= resultList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A DirectBuyResult with all fields at 0 still produces an entry: tag 10 followed by a zero
      // length.
      resultList_.WriteTo(output, _repeated_resultList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += resultList_.CalculateSize(_repeated_resultList_codec);
      return size;
    }

    public void MergeFrom(NtfDirectBuyResultInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: a message holding 2 results merged with one holding 3 ends
      // up with 5.
      resultList_.Add(other.resultList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Results are appended in stream order; several tag-10 entries build up the list one
            // element at a time.
            resultList_.AddEntriesFrom(input, _repeated_resultList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
