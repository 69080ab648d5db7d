/*
 * Defines two protobuf messages that carry AppShopConf entries: CSNtfAppShopInfo holds an ordered
 * list of them and CSReqAppBuy holds at most one. To parse, the static Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream). To serialize, CalculateSize and
 * WriteTo both emit field 1 under tag 10. Each type gets its descriptor by index from the shared
 * MsgReflection descriptor, so those indices must follow that file's message order. Equality and
 * hashing compare field contents, not references.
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
  public sealed class CSNtfAppShopInfo : pb::IMessage<CSNtfAppShopInfo> {
    /// <summary>
    /// The factory yields a fresh empty message for every parse, which MergeFrom then populates
    /// from the stream.
    /// </summary>
    private static readonly pb::MessageParser<CSNtfAppShopInfo> _parser = new pb::MessageParser<CSNtfAppShopInfo>(() => new CSNtfAppShopInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CSNtfAppShopInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 127 selects this type from the shared file descriptor's message list, so it must
      // stay aligned with that list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSNtfAppShopInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSNtfAppShopInfo(CSNtfAppShopInfo other) : this() {
      // Cloning the list means adding to or removing from the copy's list leaves the source's list
      // unchanged.
      confList_ = other.confList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSNtfAppShopInfo Clone() {
      return new CSNtfAppShopInfo(this);
    }

    /// <summary>Field number for the "conf_list" field.</summary>
    public const int ConfListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, which is field 1 with the length-delimited wire type, so each
    /// AppShopConf is framed as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.AppShopConf> _repeated_confList_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.AppShopConf.Parser);
    /// <summary>
    /// The list is readonly and never null, so callers edit it in place through ConfList, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::PkgRes.AppShopConf> confList_ = new pbc::RepeatedField<global::PkgRes.AppShopConf>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PkgRes.AppShopConf> ConfList {
      get { return confList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CSNtfAppShopInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CSNtfAppShopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements in order, so the same entries in a different
      // order are unequal.
      if(!confList_.Equals(other.confList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XOR-ing the list hash keeps equal messages on equal hashes.
      hash ^= confList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element gets its own tag and length prefix, and an empty list writes zero bytes,
      // matching a CalculateSize of 0.
      confList_.WriteTo(output, _repeated_confList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += confList_.CalculateSize(_repeated_confList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CSNtfAppShopInfo other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: merging 2 entries into a message holding 3 leaves 5.
      confList_.Add(other.confList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which is the only way this loop exits normally.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with other tags are skipped and not kept, so writing the message back drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Every occurrence of tag 10 in the input appends one more entry, so entries split
            // across the stream all accumulate.
            confList_.AddEntriesFrom(input, _repeated_confList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CSReqAppBuy : pb::IMessage<CSReqAppBuy> {
    private static readonly pb::MessageParser<CSReqAppBuy> _parser = new pb::MessageParser<CSReqAppBuy>(() => new CSReqAppBuy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CSReqAppBuy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSReqAppBuy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSReqAppBuy(CSReqAppBuy other) : this() {
      // A null conf stays null instead of becoming an empty message, so the copy keeps the field
      // absent.
      Conf = other.conf_ != null ? other.Conf.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CSReqAppBuy Clone() {
      return new CSReqAppBuy(this);
    }

    /// <summary>Field number for the "conf" field.</summary>
    public const int ConfFieldNumber = 1;
    private global::PkgRes.AppShopConf conf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PkgRes.AppShopConf Conf {
      get { return conf_; }
      set {
        // Assigning null clears the field, and WriteTo then omits it entirely.
        conf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CSReqAppBuy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CSReqAppBuy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal, so absent and empty
      // confs differ.
      if (!object.Equals(Conf, other.Conf)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With no conf the hash stays 1.
      if (conf_ != null) hash ^= Conf.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (conf_ != null) {
        // The field is written as tag 10 followed by the length-prefixed message body.
        output.WriteRawTag(10);
        output.WriteMessage(Conf);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (conf_ != null) {
        // One byte covers the tag, and ComputeMessageSize adds the length prefix plus the body;
        // for example, a 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Conf);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CSReqAppBuy other) {
      if (other == null) {
        return;
      }
      if (other.conf_ != null) {
        // An absent conf is created first so the incoming fields merge into an object rather than
        // replacing the reference.
        if (conf_ == null) {
          conf_ = new global::PkgRes.AppShopConf();
        }
        Conf.MergeFrom(other.Conf);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated field 1 in the input merges into the existing conf instead of replacing
            // it, so later fields overwrite earlier ones field by field.
            if (conf_ == null) {
              conf_ = new global::PkgRes.AppShopConf();
            }
            input.ReadMessage(conf_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
