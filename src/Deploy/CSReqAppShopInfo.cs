/*
 * Defines two protobuf messages with no fields, CSReqAppShopInfo and CSResAppShopInfo, whose whole
 * content is their type. Each pairs one shared static parser with a descriptor taken from
 * MsgReflection by position, and implements the IMessage contract. As a result, both serialize to
 * zero bytes, compare equal to any other non-null instance of their class and hash to 1. Parsing
 * reads tags until the stream's end and skips every field it meets, so bytes from a peer that
 * knows more fields are accepted and dropped.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSReqAppShopInfo : pb::IMessage<CSReqAppShopInfo> {
    /// <summary>
    /// One parser per type, shared by all callers; its factory yields a fresh empty instance that
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CSReqAppShopInfo> _parser = new pb::MessageParser<CSReqAppShopInfo>(() => new CSReqAppShopInfo());
    public static pb::MessageParser<CSReqAppShopInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 125 must equal this message's position among MsgReflection's message types; a shift
      // there would hand reflection and ToString the wrong descriptor.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[125]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqAppShopInfo() {
    }

    public CSReqAppShopInfo(CSReqAppShopInfo other) : this() {
    }

    public CSReqAppShopInfo Clone() {
      return new CSReqAppShopInfo(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqAppShopInfo);
    }

    public bool Equals(CSReqAppShopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(CSReqAppShopInfo other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; every tag falls to default,
      // where SkipLastField consumes its value so the next ReadTag starts on the right byte.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSResAppShopInfo : pb::IMessage<CSResAppShopInfo> {
    private static readonly pb::MessageParser<CSResAppShopInfo> _parser = new pb::MessageParser<CSResAppShopInfo>(() => new CSResAppShopInfo());
    public static pb::MessageParser<CSResAppShopInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 126, the slot after the request's 125; the same positional rule applies.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[126]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResAppShopInfo() {
    }

    public CSResAppShopInfo(CSResAppShopInfo other) : this() {
    }

    public CSResAppShopInfo Clone() {
      return new CSResAppShopInfo(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CSResAppShopInfo);
    }

    public bool Equals(CSResAppShopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(CSResAppShopInfo other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped, so reading an empty or non-empty stream leaves the instance as
      // constructed.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

}
