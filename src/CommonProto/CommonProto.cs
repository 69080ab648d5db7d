#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonProto {

  /// <summary>Holder for reflection information.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class CommonReflection {

    #region Descriptor
    /// <summary>
    /// Schema for the whole file. It is set before this getter first returns, because the static
    /// constructor runs before any static member is used.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member, so every message's Descriptor and
    /// Parser resolve against one shared FileDescriptor.
    /// </summary>
    static CommonReflection() {
      // The string pieces are joined and Base64-decoded into the serialized descriptor bytes. If
      // any piece is malformed, FromBase64String throws FormatException, the type initializer
      // fails and the class becomes unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxjb21tb24ucHJvdG8SC0NvbW1vblByb3RvImkKBFBQaWMSCwoDY250GAEg",
            "ASgFEgoKAmNkGAIgASgFEgoKAnZoGAMgASgFEgoKAmZuGAQgASgJEgoKAnZy",
            "GAUgASgFEgoKAnZjGAYgASgFEgwKBHZ1cmwYByABKAkSCgoCdncYCCABKAUi",
            "TwoJVmVkaW9QUGljEiEKBnZzbWFsbBgBIAEoCzIRLkNvbW1vblByb3RvLlBQ",
            "aWMSHwoEdmJpZxgCIAEoCzIRLkNvbW1vblByb3RvLlBQaWMi1QEKCVZlZGlv",
            "SW5mbxIKCgJlbRgBIAEoBRIMCgRleGVtGAIgASgFEg8KB3ByZXZpZXcYAyAB",
            "KAUSDwoHZGVtdXhlchgEIAEoCRIKCgJ0ZBgFIAEoARIPCgdiaXRyYXRlGAYg",
            "ASgFEg4KBnZ3aWR0aBgHIAEoBRIPCgd2aGVpZ2h0GAggASgFEg0KBWZzaXpl",
            "GAkgASgFEgwKBGRlZm4YCiABKAkSCwoDdXJsGAsgAygJEiQKBHBwaWMYDCAB",
            "KAsyFi5Db21tb25Qcm90by5WZWRpb1BQaWMiTgoPUmFua0JhbGFuY2VJbmZv",
            "EhEKCXJhbmtfdGltZRgBIAEoBRIoCglyYW5rX2luZm8YAiADKAsyFS5Db21t",
            "b25Qcm90by5SYW5rSW5mbyL1AgoKTWFpbERldGFpbBISCgptYWlsX2luZGV4",
            "GAEgASgFEiMKBHR5cGUYAiABKA4yFS5Db21tb25Qcm90by5NYWlsVHlwZRIp",
            "CgdzdWJ0eXBlGAMgASgOMhguQ29tbW9uUHJvdG8uTWFpbFN1YlR5cGUSDwoH",
            "c3ViamVjdBgEIAEoCRIPCgdjb250ZW50GAUgASgJEgwKBGZyb20YBiABKAkS",
            "EQoJZnJvbV9uaWNrGAcgASgJEhAKCGZyb21fcGljGAggASgJEhgKEGV4cGly",
            "ZV90aW1lc3RhbXAYCSABKAMSEAoIY29pbl9udW0YCiABKAUSNwoRcmFua19i",
            "YWxhbmNlX2luZm8YCyABKAsyHC5Db21tb25Qcm90by5SYW5rQmFsYW5jZUlu",
            "Zm8SOQoSY2hhcnB0ZXJfZ2lmdF9pbmZvGAwgASgLMh0uQ29tbW9uUHJvdG8u",
            "Q2hhcnB0ZXJHaWZ0SW5mbxIOCgZzb3VyY2UYDSABKAUiKQoQQ2hhcnB0ZXJH",
            "aWZ0SW5mbxIVCg1jaGFycHRlcl9saXN0GAEgAygFIpMBCghSYW5rSW5mbxIO",
            "CgZvcGVuaWQYASABKAkSDAoEcmFuaxgCIAEoBRIMCgRuaWNrGAMgASgJEhMK",
            "C2V4cGxvcmF0aW9uGAQgASgFEhMKC3ByaW1hcnlfa2V5GAUgASgFEhIKCnNl",
            "Y29uZF9rZXkYBiABKAUSEQoJdGhpcmRfa2V5GAcgASgFEgoKAmlkGAggASgD",
            "KlIKBERlZm4SDQoJZGVmbl9udWxsEAASDgoKZGVmbl8xMDgwcBABEg0KCWRl",
            "Zm5fNzIwcBACEg0KCWRlZm5fNDgwcBADEg0KCWRlZm5fMjcwcBAEKtgBCgpP",
            "U1BsYXRmcm9tEhMKD09TX1BMQVRfSURfTlVMTBAAEhIKDk9TX1BMQVRfSURf",
            "SU9TEAESFgoST1NfUExBVF9JRF9BTkRST0lEEAISEQoNT1NfUExBVF9JRF9Q",
            "QxADEhgKFE9TX1BMQVRfSURfVl9BTkRST0lEEAQSFAoQT1NfUExBVF9JRF9W",
            "X0lPUxAFEhUKEU9TX1BMQVRfSURfSEVJSEVJEAYSGQoVT1NfUExBVF9JRF9U",
            "Vl9BTkRST0lEEAcSFAoQT1NfUExBVF9JRF9DT1VOVBAIKqcCCgtBY2NvdW50",
            "VHlwZRIVChFBQ0NPVU5UX1RZUEVfTlVMTBAAEhMKD0FDQ09VTlRfVFlQRV9R",
            "URABEhMKD0FDQ09VTlRfVFlQRV9XWBACEhYKEkFDQ09VTlRfVFlQRV9HVUVT",
            "VBADEhYKEkFDQ09VTlRfVFlQRV9TVEVBTRAEEhcKE0FDQ09VTlRfVFlQRV9X",
            "RUdBTUUQBRIWChJBQ0NPVU5UX1RZUEVfV0VJQk8QBhIVChFBQ0NPVU5UX1RZ",
            "UEVfVl9RURAHEhUKEUFDQ09VTlRfVFlQRV9WX1dYEAgSFwoTQUNDT1VOVF9U",
            "WVBFX1RWX01BQxAJEhcKE0FDQ09VTlRfVFlQRV9IRUlIRUkQChIWChJBQ0NP",
            "VU5UX1RZUEVfQ09VTlQQCypKCghDb25uVHlwZRIRCg1DT05OX1RZUEVfQVBQ",
            "EAASEAoMQ09OTl9UWVBFX1dTEAESGQoVQ09OTl9UWVBFX0FQUF9OT19BVVRI",
            "EAIqlgQKCFJhbmtUeXBlEhIKDlJBTktfVFlQRV9OVUxMEAASIQodUkFOS19U",
            "WVBFX0ZSSUVORFNfRVhQTE9SQVRJT04QARIeChpSQU5LX1RZUEVfRlJJRU5E",
            "U19PTkVfUEFTUxACEiIKHlJBTktfVFlQRV9GUklFTkRTX1NBTUVfQ0hBUFRF",
            "UhADEiAKHFJBTktfVFlQRV9HTE9CQUxfRVhQTE9SQVRJT04QBBIhCh1SQU5L",
            "X1RZUEVfR0xPQkFMX0FDVE9SX0ZMT1dFUhAFEh4KGlJBTktfVFlQRV9HTE9C",
            "QUxfQUNUT1JfRUdHEAYSIgoeUkFOS19UWVBFX0dMT0JBTF9QTEFZRVJfRkxP",
            "V0VSEAcSHwobUkFOS19UWVBFX0dMT0JBTF9QTEFZRVJfRUdHEAgSJgoiUkFO",
            "S19UWVBFX0dMT0JBTF9QTEFZRVJfREFZX0ZMT1dFUhAJEiMKH1JBTktfVFlQ",
            "RV9HTE9CQUxfUExBWUVSX0RBWV9FR0cQChIhCh1SQU5LX1RZUEVfR0xPQkFM",
            "X0NPTlRSSUJVVElPThALEiYKIlJBTktfVFlQRV9HTE9CQUxfV0VFS19DT05U",
            "UklCVVRJT04QDBInCiNSQU5LX1RZUEVfR0xPQkFMX1BMQVlFUl9XRUVLX0ZM",
            "T1dFUhANEiQKIFJBTktfVFlQRV9HTE9CQUxfUExBWUVSX1dFRUtfRUdHEA4q",
            "cwoITWFpbFR5cGUSEgoOTUFJTF9UWVBFX05VTEwQABIUChBNQUlMX1RZUEVf",
            "RlJJRU5EEAESFAoQTUFJTF9UWVBFX1NZU1RFTRACEhIKDk1BSUxfVFlQRV9B",
            "VVRPEAMSEwoPTUFJTF9UWVBFX0NPVU5UEAQqqwEKC01haWxTdWJUeXBlEhUK",
            "EU1BSUxfU1VCVFlQRV9OVUxMEAASGgoWTUFJTF9TVUJUWVBFX1JBTktfTUFJ",
            "TBABEiIKHk1BSUxfU1VCVFlQRV9SQU5LX0JBTEFOQ0VfTUFJTBACEiUKIU1B",
            "SUxfU1VCVFlQRV9ESVJFQ1RfQlVZX1NISVBfTUFJTBADEh4KGk1BSUxfU1VC",
            "VFlQRV9DSEFSUFRFUl9HSUZUEARiBnByb3RvMw=="));
      // Binds the decoded schema to CLR types. The empty array means no imported files, and the
      // first list registers seven enum types. Each GeneratedClrTypeInfo names a message's parser
      // and its property names in field order, so reflection can map descriptor fields to
      // properties. The order of the message list fixes the MessageTypes indices used below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CommonProto.Defn), typeof(global::CommonProto.OSPlatfrom), typeof(global::CommonProto.AccountType), typeof(global::CommonProto.ConnType), typeof(global::CommonProto.RankType), typeof(global::CommonProto.MailType), typeof(global::CommonProto.MailSubType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.PPic), global::CommonProto.PPic.Parser, new[]{ "Cnt", "Cd", "Vh", "Fn", "Vr", "Vc", "Vurl", "Vw" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.VedioPPic), global::CommonProto.VedioPPic.Parser, new[]{ "Vsmall", "Vbig" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.VedioInfo), global::CommonProto.VedioInfo.Parser, new[]{ "Em", "Exem", "Preview", "Demuxer", "Td", "Bitrate", "Vwidth", "Vheight", "Fsize", "Defn", "Url", "Ppic" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.RankBalanceInfo), global::CommonProto.RankBalanceInfo.Parser, new[]{ "RankTime", "RankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.MailDetail), global::CommonProto.MailDetail.Parser, new[]{ "MailIndex", "Type", "Subtype", "Subject", "Content", "From", "FromNick", "FromPic", "ExpireTimestamp", "CoinNum", "RankBalanceInfo", "CharpterGiftInfo", "Source" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.CharpterGiftInfo), global::CommonProto.CharpterGiftInfo.Parser, new[]{ "CharpterList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CommonProto.RankInfo), global::CommonProto.RankInfo.Parser, new[]{ "Openid", "Rank", "Nick", "Exploration", "PrimaryKey", "SecondKey", "ThirdKey", "Id" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Message with six int32 fields and two string fields, numbered 1 to 8. Strings start empty and
  /// never hold null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PPic : pb::IMessage<PPic> {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty PPic, which parsing then fills
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PPic> _parser = new pb::MessageParser<PPic>(() => new PPic());
    public static pb::MessageParser<PPic> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 works because PPic comes first in the message list that CommonReflection registers.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::CommonProto.CommonReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PPic() {
    }

    /// <summary>
    /// Copies field by field. Strings are immutable, so sharing their references still yields an
    /// independent copy.
    /// </summary>
    public PPic(PPic other) : this() {
      cnt_ = other.cnt_;
      cd_ = other.cd_;
      vh_ = other.vh_;
      fn_ = other.fn_;
      vr_ = other.vr_;
      vc_ = other.vc_;
      vurl_ = other.vurl_;
      vw_ = other.vw_;
    }

    public PPic Clone() {
      return new PPic(this);
    }

    /// <summary>Field number for the "cnt" field.</summary>
    public const int CntFieldNumber = 1;
    /// <summary>
    /// A value of 0 counts as absent: WriteTo and CalculateSize leave it out, so a zero never
    /// reaches the wire.
    /// </summary>
    private int cnt_;
    public int Cnt {
      get { return cnt_; }
      set {
        cnt_ = value;
      }
    }

    /// <summary>Field number for the "cd" field.</summary>
    public const int CdFieldNumber = 2;
    private int cd_;
    public int Cd {
      get { return cd_; }
      set {
        cd_ = value;
      }
    }

    /// <summary>Field number for the "vh" field.</summary>
    public const int VhFieldNumber = 3;
    private int vh_;
    public int Vh {
      get { return vh_; }
      set {
        vh_ = value;
      }
    }

    /// <summary>Field number for the "fn" field.</summary>
    public const int FnFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string, not null, so the Length checks in WriteTo, CalculateSize and
    /// GetHashCode never dereference null.
    /// </summary>
    private string fn_ = "";
    public string Fn {
      get { return fn_; }
      set {
        // Throws ArgumentNullException on null; to clear the field, assign the empty string.
        fn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vr" field.</summary>
    public const int VrFieldNumber = 5;
    private int vr_;
    public int Vr {
      get { return vr_; }
      set {
        vr_ = value;
      }
    }

    /// <summary>Field number for the "vc" field.</summary>
    public const int VcFieldNumber = 6;
    private int vc_;
    public int Vc {
      get { return vc_; }
      set {
        vc_ = value;
      }
    }

    /// <summary>Field number for the "vurl" field.</summary>
    public const int VurlFieldNumber = 7;
    private string vurl_ = "";
    public string Vurl {
      get { return vurl_; }
      set {
        vurl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vw" field.</summary>
    public const int VwFieldNumber = 8;
    private int vw_;
    public int Vw {
      get { return vw_; }
      set {
        vw_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PPic);
    }

    /// <summary>
    /// Returns false for null and true for the same instance, then compares all eight fields by
    /// value. C# string inequality compares content ordinally, not references.
    /// </summary>
    public bool Equals(PPic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cnt != other.Cnt) return false;
      if (Cd != other.Cd) return false;
      if (Vh != other.Vh) return false;
      if (Fn != other.Fn) return false;
      if (Vr != other.Vr) return false;
      if (Vc != other.Vc) return false;
      if (Vurl != other.Vurl) return false;
      if (Vw != other.Vw) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so messages that are equal under
    /// Equals get the same hash. For example, with only Cnt = 5 set, Int32.GetHashCode returns 5
    /// and the result is 1 ^ 5 = 4.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cnt != 0) hash ^= Cnt.GetHashCode();
      if (Cd != 0) hash ^= Cd.GetHashCode();
      if (Vh != 0) hash ^= Vh.GetHashCode();
      if (Fn.Length != 0) hash ^= Fn.GetHashCode();
      if (Vr != 0) hash ^= Vr.GetHashCode();
      if (Vc != 0) hash ^= Vc.GetHashCode();
      if (Vurl.Length != 0) hash ^= Vurl.GetHashCode();
      if (Vw != 0) hash ^= Vw.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through the library's diagnostic formatter.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value,
    /// and skips defaults. A tag is the field number shifted left three bits, OR the wire type: Cnt
    /// is 1&lt;&lt;3|0 = 8 (varint) and Fn is 4&lt;&lt;3|2 = 34 (length-delimited).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cnt != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Cnt);
      }
      if (Cd != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cd);
      }
      if (Vh != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Vh);
      }
      if (Fn.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Fn);
      }
      if (Vr != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Vr);
      }
      if (Vc != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Vc);
      }
      if (Vurl.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Vurl);
      }
      if (Vw != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Vw);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte. Each present field costs one tag byte, since field numbers
    /// up to 15 fit in one, plus its encoded value. For example, Cnt = 300 needs a two-byte varint
    /// and adds 3. A negative int32 is sign-extended to ten bytes and adds 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cnt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cnt);
      }
      if (Cd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cd);
      }
      if (Vh != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vh);
      }
      if (Fn.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fn);
      }
      if (Vr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vr);
      }
      if (Vc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vc);
      }
      if (Vurl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vurl);
      }
      if (Vw != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vw);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other, so a zero or empty field in other cannot clear a
    /// value already here. A null other leaves this message unchanged.
    /// </summary>
    public void MergeFrom(PPic other) {
      if (other == null) {
        return;
      }
      if (other.Cnt != 0) {
        Cnt = other.Cnt;
      }
      if (other.Cd != 0) {
        Cd = other.Cd;
      }
      if (other.Vh != 0) {
        Vh = other.Vh;
      }
      if (other.Fn.Length != 0) {
        Fn = other.Fn;
      }
      if (other.Vr != 0) {
        Vr = other.Vr;
      }
      if (other.Vc != 0) {
        Vc = other.Vc;
      }
      if (other.Vurl.Length != 0) {
        Vurl = other.Vurl;
      }
      if (other.Vw != 0) {
        Vw = other.Vw;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. If a field number appears again, its
    /// new value overwrites the earlier one, so the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags matching no case, including a known field sent with another wire type, are
            // consumed and dropped, so they are not kept for later serialization.
            input.SkipLastField();
            break;
          case 8: {
            Cnt = input.ReadInt32();
            break;
          }
          case 16: {
            Cd = input.ReadInt32();
            break;
          }
          case 24: {
            Vh = input.ReadInt32();
            break;
          }
          case 34: {
            // Decodes the length-delimited payload as UTF-8 text.
            Fn = input.ReadString();
            break;
          }
          case 40: {
            Vr = input.ReadInt32();
            break;
          }
          case 48: {
            Vc = input.ReadInt32();
            break;
          }
          case 58: {
            Vurl = input.ReadString();
            break;
          }
          case 64: {
            Vw = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding two optional PPic sub-messages at field numbers 1 and 2. Unlike PPic's scalar
  /// fields, an absent field here is null rather than a default value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VedioPPic : pb::IMessage<VedioPPic> {
    private static readonly pb::MessageParser<VedioPPic> _parser = new pb::MessageParser<VedioPPic>(() => new VedioPPic());
    public static pb::MessageParser<VedioPPic> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches VedioPPic's second place in the registered message list.
      get { return global::CommonProto.CommonReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VedioPPic() {
    }

    /// <summary>
    /// Deep copy: each non-null sub-message is cloned, so later changes to the copy do not reach
    /// the source.
    /// </summary>
    public VedioPPic(VedioPPic other) : this() {
      Vsmall = other.vsmall_ != null ? other.Vsmall.Clone() : null;
      Vbig = other.vbig_ != null ? other.Vbig.Clone() : null;
    }

    public VedioPPic Clone() {
      return new VedioPPic(this);
    }

    /// <summary>Field number for the "vsmall" field.</summary>
    public const int VsmallFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The setter accepts null, which drops the field from output
    /// and from the hash.
    /// </summary>
    private global::CommonProto.PPic vsmall_;
    public global::CommonProto.PPic Vsmall {
      get { return vsmall_; }
      set {
        vsmall_ = value;
      }
    }

    /// <summary>Field number for the "vbig" field.</summary>
    public const int VbigFieldNumber = 2;
    private global::CommonProto.PPic vbig_;
    public global::CommonProto.PPic Vbig {
      get { return vbig_; }
      set {
        vbig_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as VedioPPic);
    }

    /// <summary>
    /// object.Equals treats two nulls as equal and otherwise calls PPic.Equals, so sub-messages are
    /// compared by content, not by reference.
    /// </summary>
    public bool Equals(VedioPPic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Vsmall, other.Vsmall)) return false;
      if (!object.Equals(Vbig, other.Vbig)) return false;
      return true;
    }

    /// <summary>
    /// Only non-null sub-messages contribute; with both null the hash is 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (vsmall_ != null) hash ^= Vsmall.GetHashCode();
      if (vbig_ != null) hash ^= Vbig.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2 with wire type 2. WriteMessage puts the sub-message's byte
    /// length before its bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (vsmall_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Vsmall);
      }
      if (vbig_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Vbig);
      }
    }

    /// <summary>
    /// ComputeMessageSize counts the length prefix together with the nested message's own size. The
    /// leading 1 adds the tag byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (vsmall_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vsmall);
      }
      if (vbig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vbig);
      }
      return size;
    }

    /// <summary>
    /// Sub-messages merge recursively. A missing local one is first created empty, then
    /// PPic.MergeFrom copies the other's non-default fields into it, so existing values survive
    /// wherever the other holds defaults. The other's instances are never shared with this message.
    /// </summary>
    public void MergeFrom(VedioPPic other) {
      if (other == null) {
        return;
      }
      if (other.vsmall_ != null) {
        if (vsmall_ == null) {
          vsmall_ = new global::CommonProto.PPic();
        }
        Vsmall.MergeFrom(other.Vsmall);
      }
      if (other.vbig_ != null) {
        if (vbig_ == null) {
          vbig_ = new global::CommonProto.PPic();
        }
        Vbig.MergeFrom(other.Vbig);
      }
    }

    /// <summary>
    /// A sub-message that appears more than once on the wire is merged into the same instance
    /// rather than replaced, as protobuf requires for embedded messages.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Creates the instance lazily so ReadMessage has a target. An empty payload still
            // leaves a non-null, all-default PPic, which then counts as present in WriteTo and
            // Equals.
            if (vsmall_ == null) {
              vsmall_ = new global::CommonProto.PPic();
            }
            input.ReadMessage(vsmall_);
            break;
          }
          case 18: {
            if (vbig_ == null) {
              vbig_ = new global::CommonProto.PPic();
            }
            input.ReadMessage(vbig_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
