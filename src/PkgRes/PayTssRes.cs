/*
 * Defines two protobuf messages: PayTssConf, a record of two strings and two 32-bit integers, and
 * PayTssConfList, which holds a repeated list of those records. PayTssResReflection builds one
 * FileDescriptor from embedded bytes, which depend on the Illusion descriptor, and each message's
 * Descriptor property indexes into it. Reading goes through Parser or MergeFrom(CodedInputStream),
 * which dispatch on wire tags. Writing goes through CalculateSize and WriteTo, which skip any
 * field still at its default of empty string or zero. PayTssConfList hands all its wire work to
 * its RepeatedField, using a codec that writes each element as a nested message under field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from pay_tss_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class PayTssResReflection {
    #region Descriptor
    /// <summary>
    /// Set once by the static constructor and returned as-is by Descriptor, never rebuilt.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this before the class is first used, so Descriptor is ready on first read;
    /// the base64 text becomes the descriptor bytes, and FromGeneratedCode links them with the
    /// Illusion descriptor they depend on and with the CLR types and property names listed below.
    /// </summary>
    static PayTssResReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwYXlfdHNzX3Jlcy5wcm90bxIGUGtnUmVzGg5pbGx1c2lvbi5wcm90byLC",
            "AQoKUGF5VHNzQ29uZhIqCgxzZXJ2aWNlX2NvZGUYASABKAlCFMjzGAHS8xgI",
            "6K6i6ZiFSUTo8xgBEioKCnByb2R1Y3RfaWQYAiABKAlCFsjzGAHS8xgO6Iu5",
            "5p6c54mp5ZOBSUQSKgoMc2VydmljZV9kYXlzGAMgASgFQhTI8xgB0vMYDOac",
            "jeWKoeWkqeaVsBIwCglzaG93X3RpbWUYBCABKAVCHcjzGAHS8xgV5bGV56S6",
            "55qE5pyJ5pWI5pe26Ze0IpgBCg5QYXlUc3NDb25mTGlzdBIlCglsaXN0X2Rh",
            "dGEYASADKAsyEi5Qa2dSZXMuUGF5VHNzQ29uZjpfiLUYAZq1GBVjb21tb24v",
            "5ZWG5Z+O6KGoLnhsc3iitRgM6K6i6ZiF6YWN572uqrUYFWNvbW1vbi9QYXlU",
            "c3NDb25mLmJpbrC1GAG4tRgCwLUYAsq1GAlsb2dpY19zdnJiBnByb3RvMw=="));
      // The order of the GeneratedClrTypeInfo entries must match the message order in the
      // descriptor, because PayTssConf reads MessageTypes[0] and PayTssConfList reads
      // MessageTypes[1]; each name array must name real properties of its type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PayTssConf), global::PkgRes.PayTssConf.Parser, new[]{ "ServiceCode", "ProductId", "ServiceDays", "ShowTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PayTssConfList), global::PkgRes.PayTssConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }

    /// <summary>File descriptor for pay_tss_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Holds one configuration record: ServiceCode and ProductId strings plus ServiceDays and
  /// ShowTime integers, numbered 1 to 4 on the wire; both strings start empty rather than null, and
  /// the setters keep them non-null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PayTssConf : pb::IMessage<PayTssConf> {
    /// <summary>Field number for the "service_code" field.</summary>
    public const int ServiceCodeFieldNumber = 1;
    /// <summary>Field number for the "product_id" field.</summary>
    public const int ProductIdFieldNumber = 2;
    /// <summary>Field number for the "service_days" field.</summary>
    public const int ServiceDaysFieldNumber = 3;
    private int serviceDays_;
    /// <summary>Field number for the "show_time" field.</summary>
    public const int ShowTimeFieldNumber = 4;
    private int showTime_;
    private string serviceCode_ = "";
    private string productId_ = "";
    /// <summary>
    /// Shared parser whose factory makes an empty PayTssConf, which the parser then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PayTssConf> _parser = new pb::MessageParser<PayTssConf>(() => new PayTssConf());
    public PayTssConf() {
    }

    /// <summary>
    /// Copies all four fields; strings are immutable, so sharing their references still gives an
    /// independent copy.
    /// </summary>
    public PayTssConf(PayTssConf other) : this() {
      serviceCode_ = other.serviceCode_;
      productId_ = other.productId_;
      serviceDays_ = other.serviceDays_;
      showTime_ = other.showTime_;
    }

    /// <summary>Gets a new instance of the message.</summary>
    public static pb::MessageParser<PayTssConf> Parser { get { return _parser; } }

    /// <summary>Gets the descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 follows the message order in the descriptor built by PayTssResReflection.
      get { return global::PkgRes.PayTssResReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayTssConf Clone() {
      return new PayTssConf(this);
    }

    public string ServiceCode {
      get { return serviceCode_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which is why the Length checks
        // elsewhere never test for null.
        serviceCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int ServiceDays {
      get { return serviceDays_; }
      set {
        serviceDays_ = value;
      }
    }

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
      // Strings compare by value here, so two instances with equal contents are equal.
      if (ServiceCode != other.ServiceCode) return false;
      if (ProductId != other.ProductId) return false;
      if (ServiceDays != other.ServiceDays) return false;
      if (ShowTime != other.ShowTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in the hash of each field that is not at its default, so a default field adds
      // nothing; equal messages have equal fields and so equal hashes.
      int hash = 1;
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
      // Each tag is the field number shifted left three bits OR the wire type: 10 is field 1
      // length-delimited, 18 field 2 length-delimited, 24 field 3 varint, 32 field 4 varint;
      // fields at their default are not written, so an all-default message serializes to zero
      // bytes.
      if (ServiceCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ServiceCode);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (ServiceDays != 0) {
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
      // Mirrors WriteTo field by field: one tag byte each, since every field number is below 16,
      // plus the encoded value; for example ServiceCode abc adds 1 + 1 length byte + 3 = 5,
      // ServiceDays 30 adds 1 + 1 = 2, and a negative int32 takes 10 value bytes.
      int size = 0;
      if (ServiceCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServiceCode);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (ServiceDays != 0) {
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
      // Only non-default values overwrite, so merging can never clear a field back to empty or
      // zero.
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
      // ReadTag returns 0 at the end of the input, which ends the loop; if a tag appears twice,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so they are lost if this message is
            // written back out.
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

  /// <summary>
  /// Wraps a list of PayTssConf records under field 1; the list is created once and the property
  /// has no setter, so callers change its contents but never replace it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PayTssConfList : pb::IMessage<PayTssConfList> {
    private static readonly pb::MessageParser<PayTssConfList> _parser = new pb::MessageParser<PayTssConfList>(() => new PayTssConfList());
    /// <summary>Field number for the "list_data" field.</summary>
    public const int ListDataFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10: each element is written as its own length-delimited
    /// PayTssConf and read back through PayTssConf.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PkgRes.PayTssConf> _repeated_listData_codec
        = pb::FieldCodec.ForMessage(10, global::PkgRes.PayTssConf.Parser);
    private readonly pbc::RepeatedField<global::PkgRes.PayTssConf> listData_ = new pbc::RepeatedField<global::PkgRes.PayTssConf>();
    public PayTssConfList() {
    }

    public PayTssConfList(PayTssConfList other) : this() {
      // Clone gives a new RepeatedField, so adding or removing entries in the copy leaves the
      // source list alone.
      listData_ = other.listData_.Clone();
    }

    /// <summary>Gets a new instance of the message.</summary>
    public static pb::MessageParser<PayTssConfList> Parser { get { return _parser; } }

    /// <summary>Gets the descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.PayTssResReflection.Descriptor.MessageTypes[1]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayTssConfList Clone() {
      return new PayTssConfList(this);
    }

    public pbc::RepeatedField<global::PkgRes.PayTssConf> ListData {
      get { return listData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayTssConfList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayTssConfList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same records in
      // a different order are not equal.
      if(!listData_.Equals(other.listData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= listData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per element; an empty list writes nothing and CalculateSize gives
      // 0.
      listData_.WriteTo(output, _repeated_listData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += listData_.CalculateSize(_repeated_listData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayTssConfList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones rather than replacing them.
      listData_.Add(other.listData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom appends, so reading into a non-empty instance keeps the old entries
            // and adds the parsed ones after them.
            listData_.AddEntriesFrom(input, _repeated_listData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
