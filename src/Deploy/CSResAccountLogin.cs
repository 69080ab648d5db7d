/*
 * Defines two messages for the login response. PayTssConf is a flat record of two strings and two
 * 32-bit integers. CSResAccountLogin carries account and timing fields plus a repeated list of
 * PayTssConf entries. Reading a response goes through
 * CSResAccountLogin.MergeFrom(CodedInputStream), which passes each field-7 record to
 * PayTssConf.Parser through the list codec; writing goes back through WriteTo, with CalculateSize
 * reporting the same byte count. Both messages leave out fields at their default value, so zero,
 * empty and absent read back the same, and the list object belongs to its message for the
 * message's whole life.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>付费礼包配置</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PayTssConf : pb::IMessage<PayTssConf> {
    /// <summary>
    /// Shared parser; each parse starts from a new PayTssConf with every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<PayTssConf> _parser = new pb::MessageParser<PayTssConf>(() => new PayTssConf());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayTssConf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 22 in the MsgReflection message list, directly before CSResAccountLogin at 23;
      // the reflection-based ToString depends on this index.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayTssConf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayTssConf(PayTssConf other) : this() {
      serviceCode_ = other.serviceCode_;
      productId_ = other.productId_;
      serviceDays_ = other.serviceDays_;
      // All four fields are immutable strings or integers, so a field-by-field copy is already
      // independent of the source.
      showTime_ = other.showTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayTssConf Clone() {
      return new PayTssConf(this);
    }

    /// <summary>Field number for the "service_code" field.</summary>
    public const int ServiceCodeFieldNumber = 1;
    private string serviceCode_ = "";
    /// <summary>支付时生成的服务代码</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServiceCode {
      get { return serviceCode_; }
      set {
        serviceCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "product_id" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private string productId_ = "";
    /// <summary>支付时生成的商品ID</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "service_days" field.</summary>
    public const int ServiceDaysFieldNumber = 3;
    /// <summary>
    /// ServiceDays and ShowTime are signed 32-bit values written as plain varints, not zigzag, so a
    /// negative value takes ten bytes on the wire.
    /// </summary>
    private int serviceDays_;
    /// <summary>开通的服务时长（天）</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServiceDays {
      get { return serviceDays_; }
      set {
        serviceDays_ = value;
      }
    }

    /// <summary>Field number for the "show_time" field.</summary>
    public const int ShowTimeFieldNumber = 4;
    private int showTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowTime {
      get { return showTime_; }
      set {
        showTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayTssConf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayTssConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != in C# is an ordinal, case-sensitive comparison, so codes that differ only in
      // letter case are unequal.
      if (ServiceCode != other.ServiceCode) return false;
      if (ProductId != other.ProductId) return false;
      if (ServiceDays != other.ServiceDays) return false;
      if (ShowTime != other.ShowTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields are left out of the hash, matching the way WriteTo leaves them out, so
      // equal messages hash alike. The remaining fields are combined by XOR, starting from 1.
      if (ServiceCode.Length != 0) hash ^= ServiceCode.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (ServiceDays != 0) hash ^= ServiceDays.GetHashCode();
      if (ShowTime != 0) hash ^= ShowTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ServiceCode);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (ServiceDays != 0) {
        // Tag 24 is field 3 with varint wire type 0, that is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(ServiceDays);
      }
      if (ShowTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ShowTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServiceCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServiceCode);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (ServiceDays != 0) {
        // ComputeInt32Size gives 1 for values from 0 to 127 and 10 for any negative number. So
        // ServiceDays = 30 adds 1 + 1 = 2 bytes, while ShowTime = -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServiceDays);
      }
      if (ShowTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayTssConf other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite. A source with ShowTime 0 leaves the current
      // ShowTime unchanged, so merging can't reset a field to zero or empty.
      if (other.ServiceCode.Length != 0) {
        ServiceCode = other.ServiceCode;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.ServiceDays != 0) {
        ServiceDays = other.ServiceDays;
      }
      if (other.ShowTime != 0) {
        ShowTime = other.ShowTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this message doesn't know are skipped and their bytes are dropped, so they
            // are not written back by WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            ServiceCode = input.ReadString();
            break;
          }
          case 18: {
            ProductId = input.ReadString();
            break;
          }
          case 24: {
            // If a scalar field appears more than once in the stream, each occurrence overwrites
            // the last, so the final one wins.
            ServiceDays = input.ReadInt32();
            break;
          }
          case 32: {
            ShowTime = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>账号登陆</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResAccountLogin : pb::IMessage<CSResAccountLogin> {
    /// <summary>
    /// Shared parser; each parse starts from an empty response whose config list has no entries.
    /// </summary>
    private static readonly pb::MessageParser<CSResAccountLogin> _parser = new pb::MessageParser<CSResAccountLogin>(() => new CSResAccountLogin());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSResAccountLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSResAccountLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSResAccountLogin(CSResAccountLogin other) : this() {
      openid_ = other.openid_;
      serverTimestamp_ = other.serverTimestamp_;
      nick_ = other.nick_;
      ticketExpire_ = other.ticketExpire_;
      reviewAddr_ = other.reviewAddr_;
      zoneId_ = other.zoneId_;
      // The list is cloned rather than shared, so adding or removing entries on the copy leaves
      // the original's list untouched.
      payTssList_ = other.payTssList_.Clone();
      msg_ = other.msg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSResAccountLogin Clone() {
      return new CSResAccountLogin(this);
    }

    /// <summary>Field number for the "openid" field.</summary>
    public const int OpenidFieldNumber = 1;
    private string openid_ = "";
    /// <summary>根据Ticket验证获取的openid</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Openid {
      get { return openid_; }
      set {
        openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "server_timestamp" field.</summary>
    public const int ServerTimestampFieldNumber = 2;
    /// <summary>
    /// ServerTimestamp and TicketExpire are unsigned 64-bit values; 0 counts as unset and is not
    /// sent.
    /// </summary>
    private ulong serverTimestamp_;
    /// <summary>服务器当前时间戳</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ServerTimestamp {
      get { return serverTimestamp_; }
      set {
        serverTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 3;
    private string nick_ = "";
    /// <summary>昵称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ticket_expire" field.</summary>
    public const int TicketExpireFieldNumber = 4;
    private ulong ticketExpire_;
    /// <summary>ticket过期时间点</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TicketExpire {
      get { return ticketExpire_; }
      set {
        ticketExpire_ = value;
      }
    }

    /// <summary>Field number for the "review_addr" field.</summary>
    public const int ReviewAddrFieldNumber = 5;
    private string reviewAddr_ = "";
    /// <summary>审核服连接地址</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReviewAddr {
      get { return reviewAddr_; }
      set {
        reviewAddr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "zone_id" field.</summary>
    public const int ZoneIdFieldNumber = 6;
    private int zoneId_;
    /// <summary>账号登陆区号</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZoneId {
      get { return zoneId_; }
      set {
        zoneId_ = value;
      }
    }

    /// <summary>Field number for the "pay_tss_list" field.</summary>
    public const int PayTssListFieldNumber = 7;
    /// <summary>
    /// Codec for the list entries. Tag 58 is field 7 with length-delimited type 2, (7 &lt;&lt; 3) |
    /// 2, and PayTssConf.Parser builds each entry. The same codec drives writing, sizing and
    /// reading, so all three agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.PayTssConf> _repeated_payTssList_codec
        = pb::FieldCodec.ForMessage(58, global::Deploy.PayTssConf.Parser);
    /// <summary>
    /// The field is readonly and exposed through a getter only. Callers change the list's contents
    /// but can't replace it, and it is never null, so the list code below needs no null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.PayTssConf> payTssList_ = new pbc::RepeatedField<global::Deploy.PayTssConf>();
    /// <summary>付费礼包配置</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Deploy.PayTssConf> PayTssList {
      get { return payTssList_; }
    }

    /// <summary>Field number for the "msg" field.</summary>
    public const int MsgFieldNumber = 8;
    private string msg_ = "";
    /// <summary>文案</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSResAccountLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSResAccountLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Openid != other.Openid) return false;
      if (ServerTimestamp != other.ServerTimestamp) return false;
      if (Nick != other.Nick) return false;
      if (TicketExpire != other.TicketExpire) return false;
      if (ReviewAddr != other.ReviewAddr) return false;
      if (ZoneId != other.ZoneId) return false;
      // RepeatedField.Equals compares the two lists entry by entry, in order, so the same configs
      // arranged in a different order make the messages unequal.
      if(!payTssList_.Equals(other.payTssList_)) return false;
      if (Msg != other.Msg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Openid.Length != 0) hash ^= Openid.GetHashCode();
      if (ServerTimestamp != 0UL) hash ^= ServerTimestamp.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (TicketExpire != 0UL) hash ^= TicketExpire.GetHashCode();
      if (ReviewAddr.Length != 0) hash ^= ReviewAddr.GetHashCode();
      if (ZoneId != 0) hash ^= ZoneId.GetHashCode();
      // The list's hash is mixed in without a default check; an empty list always gives the same
      // value, so this stays consistent with Equals.
      hash ^= payTssList_.GetHashCode();
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Openid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Openid);
      }
      if (ServerTimestamp != 0UL) {
        // Tag 16 = (2 << 3) | 0, an unsigned varint. A timestamp close to 2^64 can take up to ten
        // bytes.
        output.WriteRawTag(16);
        output.WriteUInt64(ServerTimestamp);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Nick);
      }
      if (TicketExpire != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(TicketExpire);
      }
      if (ReviewAddr.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ReviewAddr);
      }
      if (ZoneId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ZoneId);
      }
      // Writes one tag-58 record per entry, each with its own length prefix; an empty list writes
      // nothing. Placing it between fields 6 and 8 keeps the output in field-number order.
      payTssList_.WriteTo(output, _repeated_payTssList_codec);
      if (Msg.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Msg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Openid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
      }
      if (ServerTimestamp != 0UL) {
        // ComputeUInt64Size grows by one byte for each 7 bits of the value. A timestamp of
        // 1,000,000 needs 3 varint bytes, so it adds 1 + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ServerTimestamp);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (TicketExpire != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TicketExpire);
      }
      if (ReviewAddr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReviewAddr);
      }
      if (ZoneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZoneId);
      }
      // The list's size already includes one tag and one length prefix for each entry, so no 1 +
      // is added here.
      size += payTssList_.CalculateSize(_repeated_payTssList_codec);
      if (Msg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSResAccountLogin other) {
      if (other == null) {
        return;
      }
      if (other.Openid.Length != 0) {
        Openid = other.Openid;
      }
      if (other.ServerTimestamp != 0UL) {
        ServerTimestamp = other.ServerTimestamp;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.TicketExpire != 0UL) {
        TicketExpire = other.TicketExpire;
      }
      if (other.ReviewAddr.Length != 0) {
        ReviewAddr = other.ReviewAddr;
      }
      if (other.ZoneId != 0) {
        ZoneId = other.ZoneId;
      }
      // Entries are appended rather than replaced: merging a response that has two configs into
      // one that has three leaves five.
      payTssList_.Add(other.payTssList_);
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; tags this message doesn't know are
      // skipped and their data dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Openid = input.ReadString();
            break;
          }
          case 16: {
            ServerTimestamp = input.ReadUInt64();
            break;
          }
          case 26: {
            Nick = input.ReadString();
            break;
          }
          case 32: {
            TicketExpire = input.ReadUInt64();
            break;
          }
          case 42: {
            ReviewAddr = input.ReadString();
            break;
          }
          case 48: {
            // A negative ZoneId arrives as a ten-byte varint and is read back as the same negative
            // int.
            ZoneId = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag-58 record parses one PayTssConf and appends it, so entries build up in
            // stream order, and reading into a message that already has entries keeps them.
            payTssList_.AddEntriesFrom(input, _repeated_payTssList_codec);
            break;
          }
          case 66: {
            Msg = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
