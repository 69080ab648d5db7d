/*
 * Carries one string field, Revserve, as protobuf field 1 and converts it to and from the binary
 * wire format. The empty string is the default and is never replaced by null. It is skipped by
 * WriteTo and CalculateSize and left out of the hash, so a default message serializes to zero
 * bytes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Deploy {

  /// <summary>CSReqBlockPath</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqBlockPath : pb::IMessage<CSReqBlockPath>
      , global::System.IEquatable<CSReqBlockPath>, pb::IDeepCloneable<CSReqBlockPath>
  {
    private static readonly pb::MessageParser<CSReqBlockPath> _parser = new pb::MessageParser<CSReqBlockPath>(() => new CSReqBlockPath());
    public static pb::MessageParser<CSReqBlockPath> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[51]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqBlockPath() {
    }

    public CSReqBlockPath(CSReqBlockPath other) : this() {
      revserve_ = other.revserve_;
    }

    public CSReqBlockPath Clone() {
      return new CSReqBlockPath(this);
    }

    /// <summary>Field number for the "revserve" field.</summary>
    public const int RevserveFieldNumber = 1;
    private string revserve_ = "";
    public string Revserve {
      get { return revserve_; }
      set {
        // Null is rejected with an ArgumentNullException, which keeps the non-null rule that the
        // Length checks elsewhere depend on.
        revserve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqBlockPath);
    }

    public bool Equals(CSReqBlockPath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Revserve != other.Revserve) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skipping the empty string keeps a default instance's hash at 1.
      if (Revserve.Length != 0) hash ^= Revserve.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Revserve.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Revserve);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Revserve.Length != 0) {
        // Example: "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Revserve);
      }
      return size;
    }

    public void MergeFrom(CSReqBlockPath other) {
      if (other == null) {
        return;
      }
      // An empty string in other counts as unset, so merging cannot clear a value already set
      // here.
      if (other.Revserve.Length != 0) {
        Revserve = other.Revserve;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Any tag other than 10 is skipped, so undeclared fields are discarded on parse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, the last value wins.
            Revserve = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
