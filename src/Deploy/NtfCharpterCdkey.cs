/*
 * Wraps a single string field, Cdkey, as a protobuf message and moves it to and from the binary
 * wire format. The string is never null: it starts empty and the setter rejects null, so every
 * method can test Cdkey.Length to decide whether the field is set. An empty Cdkey is treated as
 * absent: nothing is written for it, and it is ignored when merging from another message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfCharpterCdkey : pb::IMessage<NtfCharpterCdkey> {
    private static readonly pb::MessageParser<NtfCharpterCdkey> _parser = new pb::MessageParser<NtfCharpterCdkey>(() => new NtfCharpterCdkey());
    public static pb::MessageParser<NtfCharpterCdkey> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[151]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfCharpterCdkey Clone() {
      return new NtfCharpterCdkey(this);
    }

    public const int CdkeyFieldNumber = 1;
    private string cdkey_ = "";

    public NtfCharpterCdkey() {
    }

    public NtfCharpterCdkey(NtfCharpterCdkey other) : this() {
      cdkey_ = other.cdkey_;
    }


    public string Cdkey {
      get { return cdkey_; }
      set {
        // Throws on null rather than storing it, because the Length checks in the other methods
        // would fail on a null string.
        cdkey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfCharpterCdkey);
    }

    public bool Equals(NtfCharpterCdkey other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cdkey != other.Cdkey) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Cdkey.Length != 0) hash ^= Cdkey.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Cdkey.Length != 0) {
        // Tag 10 is field 1 with wire type 2: the string goes out as a length prefix followed by
        // its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Cdkey);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Cdkey.Length != 0) {
        // Tag byte, then length prefix, then UTF-8 bytes: a Cdkey of "ABCD" costs 1 + 1 + 4 = 6
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cdkey);
      }
      return size;
    }

    public void MergeFrom(NtfCharpterCdkey other) {
      if (other == null) {
        return;
      }
      // An empty Cdkey in other cannot clear a key already held here.
      if (other.Cdkey.Length != 0) {
        Cdkey = other.Cdkey;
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
            // A later tag-10 entry replaces an earlier one, so the last key in the stream wins.
            Cdkey = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
