/*
 * Holds the login request fields and converts them to and from the protobuf wire format. Callers
 * fill an instance through the property setters or parse one with Parser, which starts from an
 * empty instance and applies the stream through MergeFrom(CodedInputStream). WriteTo and
 * CalculateSize walk the same eight fields in field-number order and skip any field left at its
 * default, so on the wire a default value and an absent field look the same. ClientInfo and Ptk
 * are the only fields that may be null, and null there means the field is absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>尝试登陆</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqAccountLogin : pb::IMessage<CSReqAccountLogin> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, so a parsed message
    /// starts from defaults before the stream is applied.
    /// </summary>
    private static readonly pb::MessageParser<CSReqAccountLogin> _parser = new pb::MessageParser<CSReqAccountLogin>(() => new CSReqAccountLogin());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSReqAccountLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at position 21 in the MsgReflection message list; the
      // reflection-based JSON in ToString reads field names from it, so the index has to stay in
      // step with the message order there.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSReqAccountLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSReqAccountLogin(CSReqAccountLogin other) : this() {
      openid_ = other.openid_;
      // Nested messages are cloned rather than shared, so changes made through the copy's
      // ClientInfo or Ptk don't reach the original; strings are immutable, so plain assignment is
      // enough for them.
      ClientInfo = other.clientInfo_ != null ? other.ClientInfo.Clone() : null;
      ticket_ = other.ticket_;
      appTicket_ = other.appTicket_;
      Ptk = other.ptk_ != null ? other.Ptk.Clone() : null;
      pf_ = other.pf_;
      accountType_ = other.accountType_;
      vuid_ = other.vuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSReqAccountLogin Clone() {
      return new CSReqAccountLogin(this);
    }

    /// <summary>Field number for the "openid" field.</summary>
    public const int OpenidFieldNumber = 1;
    /// <summary>
    /// Strings start as the empty string and the setters reject null, so the Length checks in
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null string.
    /// </summary>
    private string openid_ = "";
    /// <summary>openid </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Openid {
      get { return openid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; to clear the field, assign the empty
        // string instead.
        openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "client_info" field.</summary>
    public const int ClientInfoFieldNumber = 2;
    private global::Deploy.ClientInfo clientInfo_;
    /// <summary>client_info </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Deploy.ClientInfo ClientInfo {
      get { return clientInfo_; }
      set {
        // Null is accepted here and marks the field as absent, so WriteTo, CalculateSize and
        // GetHashCode skip it.
        clientInfo_ = value;
      }
    }

    /// <summary>Field number for the "ticket" field.</summary>
    public const int TicketFieldNumber = 3;
    private string ticket_ = "";
    /// <summary>ticket </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ticket {
      get { return ticket_; }
      set {
        ticket_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "app_ticket" field.</summary>
    public const int AppTicketFieldNumber = 4;
    private string appTicket_ = "";
    /// <summary>app_ticket </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AppTicket {
      get { return appTicket_; }
      set {
        appTicket_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ptk" field.</summary>
    public const int PtkFieldNumber = 5;
    private global::Deploy.ApolloToken ptk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Deploy.ApolloToken Ptk {
      get { return ptk_; }
      set {
        ptk_ = value;
      }
    }

    /// <summary>Field number for the "pf" field.</summary>
    public const int PfFieldNumber = 6;
    private string pf_ = "";
    /// <summary>wegame平台ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pf {
      get { return pf_; }
      set {
        pf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "account_type" field.</summary>
    public const int AccountTypeFieldNumber = 7;
    /// <summary>
    /// The enum's zero value counts as unset: it is not written, sized, hashed or merged.
    /// </summary>
    private global::CommonProto.AccountType accountType_;
    /// <summary>登陆的账号类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonProto.AccountType AccountType {
      get { return accountType_; }
      set {
        accountType_ = value;
      }
    }

    /// <summary>Field number for the "vuid" field.</summary>
    public const int VuidFieldNumber = 8;
    private string vuid_ = "";
    /// <summary>微信的union_id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vuid {
      get { return vuid_; }
      set {
        vuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSReqAccountLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSReqAccountLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Openid != other.Openid) return false;
      // object.Equals handles null on either side, so two absent ClientInfo fields compare equal
      // and only one being null compares unequal; otherwise the nested message's own Equals
      // decides.
      if (!object.Equals(ClientInfo, other.ClientInfo)) return false;
      if (Ticket != other.Ticket) return false;
      if (AppTicket != other.AppTicket) return false;
      if (!object.Equals(Ptk, other.Ptk)) return false;
      if (Pf != other.Pf) return false;
      if (AccountType != other.AccountType) return false;
      if (Vuid != other.Vuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes only when it is non-default, which keeps the hash consistent with
      // Equals: a message whose Openid is empty hashes the same as one that never set it.
      if (Openid.Length != 0) hash ^= Openid.GetHashCode();
      if (clientInfo_ != null) hash ^= ClientInfo.GetHashCode();
      if (Ticket.Length != 0) hash ^= Ticket.GetHashCode();
      if (AppTicket.Length != 0) hash ^= AppTicket.GetHashCode();
      if (ptk_ != null) hash ^= Ptk.GetHashCode();
      if (Pf.Length != 0) hash ^= Pf.GetHashCode();
      if (AccountType != 0) hash ^= AccountType.GetHashCode();
      if (Vuid.Length != 0) hash ^= Vuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits, plus the wire type. Openid is
      // field 1 with length-delimited type 2, so (1 << 3) | 2 = 10. AccountType is field 7 with
      // varint type 0, which gives 56.
      if (Openid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Openid);
      }
      if (clientInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ClientInfo);
      }
      if (Ticket.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Ticket);
      }
      if (AppTicket.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AppTicket);
      }
      if (ptk_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Ptk);
      }
      if (Pf.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Pf);
      }
      if (AccountType != 0) {
        output.WriteRawTag(56);
        // Writes the enum's integer value, so an AccountType holding a number with no named member
        // is still sent as that number.
        output.WriteEnum((int) AccountType);
      }
      if (Vuid.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Vuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, field for field. Every tag here is below 128
      // and takes one varint byte, hence the 1 +. ComputeStringSize includes the length prefix, so
      // an Openid of "abc" adds 1 + (1 + 3) = 5 bytes.
      int size = 0;
      if (Openid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
      }
      if (clientInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientInfo);
      }
      if (Ticket.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ticket);
      }
      if (AppTicket.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppTicket);
      }
      if (ptk_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ptk);
      }
      if (Pf.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pf);
      }
      if (AccountType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AccountType);
      }
      if (Vuid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSReqAccountLogin other) {
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the source holds a non-default value, so merging can set a
      // field but never clear it. For example, merging a message with an empty Ticket keeps the
      // current Ticket.
      if (other.Openid.Length != 0) {
        Openid = other.Openid;
      }
      if (other.clientInfo_ != null) {
        // Creates an empty target first so that the source's nested fields merge into it field by
        // field instead of replacing the reference; an existing ClientInfo keeps any fields the
        // source leaves at their defaults.
        if (clientInfo_ == null) {
          clientInfo_ = new global::Deploy.ClientInfo();
        }
        ClientInfo.MergeFrom(other.ClientInfo);
      }
      if (other.Ticket.Length != 0) {
        Ticket = other.Ticket;
      }
      if (other.AppTicket.Length != 0) {
        AppTicket = other.AppTicket;
      }
      if (other.ptk_ != null) {
        if (ptk_ == null) {
          ptk_ = new global::Deploy.ApolloToken();
        }
        Ptk.MergeFrom(other.Ptk);
      }
      if (other.Pf.Length != 0) {
        Pf = other.Pf;
      }
      if (other.AccountType != 0) {
        AccountType = other.AccountType;
      }
      if (other.Vuid.Length != 0) {
        Vuid = other.Vuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag this message doesn't
      // know is passed over by SkipLastField, and its data is dropped rather than kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Openid = input.ReadString();
            break;
          }
          case 18: {
            // ReadMessage merges into the existing instance, so if field 2 appears more than once
            // in the stream, the occurrences combine instead of the last one replacing the first.
            if (clientInfo_ == null) {
              clientInfo_ = new global::Deploy.ClientInfo();
            }
            input.ReadMessage(clientInfo_);
            break;
          }
          case 26: {
            Ticket = input.ReadString();
            break;
          }
          case 34: {
            AppTicket = input.ReadString();
            break;
          }
          case 42: {
            if (ptk_ == null) {
              ptk_ = new global::Deploy.ApolloToken();
            }
            input.ReadMessage(ptk_);
            break;
          }
          case 50: {
            Pf = input.ReadString();
            break;
          }
          case 56: {
            // Assigns the backing field directly; the cast keeps any integer, including one that
            // has no named AccountType member.
            accountType_ = (global::CommonProto.AccountType) input.ReadEnum();
            break;
          }
          case 66: {
            Vuid = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
