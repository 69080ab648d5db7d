/*
 * Defines two protobuf messages, each holding one repeated int32 list as field 1. Parsing goes
 * through the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Serializing uses CalculateSize and WriteTo, which share one codec,
 * so the size they report matches the bytes they write. Clone, Equals and GetHashCode all work
 * only off that list. Merging appends to the list instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RedPointHiddenReq : pb::IMessage<RedPointHiddenReq> {
  private static readonly pb::MessageParser<RedPointHiddenReq> _parser = new pb::MessageParser<RedPointHiddenReq>(() => new RedPointHiddenReq());
  public const int RedPointFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with the length-delimited wire type, so the list is written packed: one tag,
  /// a byte length, then each value as a varint.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_redPoint_codec
      = pb::FieldCodec.ForInt32(10);
  private readonly pbc::RepeatedField<int> redPoint_ = new pbc::RepeatedField<int>();

  public RedPointHiddenReq() {
  }

  /// <summary>
  /// The clone gets its own list, so adding to the copy leaves the source unchanged.
  /// </summary>
  public RedPointHiddenReq(RedPointHiddenReq other) : this() {
    redPoint_ = other.redPoint_.Clone();
  }

  public static pb::MessageParser<RedPointHiddenReq> Parser { get { return _parser; } }

  /// <summary>
  /// The descriptor is found by position 73 in the reflection's message list, so it depends on
  /// message order in that list.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor { get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[73]; } }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RedPointHiddenReq Clone() {
    return new RedPointHiddenReq(this);
  }

  public pbc::RepeatedField<int> RedPoint {
    get { return redPoint_; }
  }

  public override bool Equals(object other) {
    return Equals(other as RedPointHiddenReq);
  }

  public bool Equals(RedPointHiddenReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are not
    // equal.
    if(!redPoint_.Equals(other.redPoint_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Equal lists give equal list hashes, so equal messages hash alike.
    hash ^= redPoint_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    redPoint_.WriteTo(output, _repeated_redPoint_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += redPoint_.CalculateSize(_repeated_redPoint_codec);
    return size;
  }

  public void MergeFrom(RedPointHiddenReq other) {
    if (other == null) {
      return;
    }
    // Values are appended and duplicates kept, so merging [3] into [1,3] gives [1,3,3].
    redPoint_.Add(other.redPoint_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop; unknown fields are skipped and not
    // retained.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        input.SkipLastField();
        break;
      // Field 1 is accepted both packed (tag 10) and unpacked (tag 8, one varint per tag), and
      // both forms append to the list.
      case 10:
      case 8: {
        redPoint_.AddEntriesFrom(input, _repeated_redPoint_codec);
        break;
      }
    }
  }
  }
}

///
/// 变化推送
///
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RedPointsNtf : pb::IMessage<RedPointsNtf> {
  private static readonly pb::MessageParser<RedPointsNtf> _parser = new pb::MessageParser<RedPointsNtf>(() => new RedPointsNtf());
  public const int RedPointListFieldNumber = 1;
  private static readonly pb::FieldCodec<int> _repeated_redPointList_codec
      = pb::FieldCodec.ForInt32(10);
  private readonly pbc::RepeatedField<int> redPointList_ = new pbc::RepeatedField<int>();

  public RedPointsNtf() {
  }

  public RedPointsNtf(RedPointsNtf other) : this() {
    redPointList_ = other.redPointList_.Clone();
  }

  public static pb::MessageParser<RedPointsNtf> Parser { get { return _parser; } }

  /// <summary>
  /// Uses position 74, the entry right after the request message's 73.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor { get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[74]; } }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RedPointsNtf Clone() {
    return new RedPointsNtf(this);
  }

  public pbc::RepeatedField<int> RedPointList {
    get { return redPointList_; }
  }

  public override bool Equals(object other) {
    return Equals(other as RedPointsNtf);
  }

  public bool Equals(RedPointsNtf other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!redPointList_.Equals(other.redPointList_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= redPointList_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    redPointList_.WriteTo(output, _repeated_redPointList_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += redPointList_.CalculateSize(_repeated_redPointList_codec);
    return size;
  }

  public void MergeFrom(RedPointsNtf other) {
    if (other == null) {
      return;
    }
    // Like the request message, merging concatenates lists, so merging a message into itself
    // doubles its entries.
    redPointList_.Add(other.redPointList_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        input.SkipLastField();
        break;
      // An empty packed list encodes as nothing at all, so an empty notification parses to an
      // empty list.
      case 10:
      case 8: {
        redPointList_.AddEntriesFrom(input, _repeated_redPointList_codec);
        break;
      }
    }
  }
  }
}

#endregion

}

#endregion Designer generated code
