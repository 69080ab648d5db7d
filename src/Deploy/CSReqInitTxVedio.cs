/*
 * Carries one string field, ClientIp, as protobuf field 1 and handles its binary encoding,
 * parsing, merging, cloning and equality. The property is never null: it starts as the empty
 * string and its setter refuses null, so the Length checks below need no null test. An empty value
 * is treated as unset and produces no bytes on the wire.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Deploy {

  /// <summary>CSReqInitTxVedio</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqInitTxVedio : pb::IMessage<CSReqInitTxVedio>
      , global::System.IEquatable<CSReqInitTxVedio>, pb::IDeepCloneable<CSReqInitTxVedio>
  {
    private static readonly pb::MessageParser<CSReqInitTxVedio> _parser = new pb::MessageParser<CSReqInitTxVedio>(() => new CSReqInitTxVedio());
    public static pb::MessageParser<CSReqInitTxVedio> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[56]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqInitTxVedio() {
    }

    public CSReqInitTxVedio(CSReqInitTxVedio other) : this() {
      // Strings are immutable in .NET, so sharing the reference gives the clone an independent
      // value.
      clientIp_ = other.clientIp_;
    }

    public CSReqInitTxVedio Clone() {
      return new CSReqInitTxVedio(this);
    }

    /// <summary>Field number for the "clientIp" field.</summary>
    public const int ClientIpFieldNumber = 1;
    private string clientIp_ = "";
    public string ClientIp {
      get { return clientIp_; }
      set {
        // Throws ArgumentNullException on null.
        clientIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqInitTxVedio);
    }

    public bool Equals(CSReqInitTxVedio other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientIp != other.ClientIp) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped, so a default instance and one whose ClientIp was set to the
      // empty string hash alike, matching Equals.
      if (ClientIp.Length != 0) hash ^= ClientIp.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ClientIp.Length != 0) {
        // Tag 10 is field 1 with wire type 2, from (1 << 3) | 2; the string follows as a varint
        // byte length and its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(ClientIp);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ClientIp.Length != 0) {
        // Example: a 9-character ASCII value costs 1 tag + 1 length + 9 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientIp);
      }
      return size;
    }

    public void MergeFrom(CSReqInitTxVedio other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so merging cannot clear ClientIp.
      if (other.ClientIp.Length != 0) {
        ClientIp = other.ClientIp;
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
            // The last occurrence wins when field 1 repeats in the stream.
            ClientIp = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
