/*
 * Defines the BaseVar message, a pair of string fields key and value, and builds the file
 * descriptor that also registers the BaseVarInfo and BaseVarInfoList types by their property
 * names. The descriptor is parsed once from embedded bytes, with the Illusion descriptor as
 * dependency, and BaseVar.Descriptor takes entry 0 from it. BaseVar reads through
 * MergeFrom(CodedInputStream) and writes through WriteTo, skipping empty strings, with
 * CalculateSize measuring the same output.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from basevar_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class BasevarResReflection {
    #region Descriptor
    /// <summary>File descriptor for basevar_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Runs once, before the first use of Descriptor, so the field the getter returns is always
    /// set.
    /// </summary>
    static BasevarResReflection() {
      // Joins the Base64 chunks and decodes them into the serialized descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFiYXNldmFyX3Jlcy5wcm90bxIGUGtnUmVzGg5pbGx1c2lvbi5wcm90byJI",
            "CgdCYXNlVmFyEh4KA2tleRgBIAEoCUIRyPMYAdLzGAnmlbDlgLzlkI0SHQoF",
            "dmFsdWUYAiABKAlCDsjzGAHS8xgG5pWw5YC8Io0BCgtCYXNlVmFySW5mbxIg",
            "CgVpbmRleBgBIAEoBUIRyPMYAdLzGAVJbmRleOjzGAESMgoIYmFzZV92YXIY",
            "AiABKAsyDy5Qa2dSZXMuQmFzZVZhckIPyPMYAdLzGAdCYXNlVmFyEigKCnNo",
            "b3VsZF9udGYYAyABKAVCFMjzGAHS8xgM5piv5ZCm5LiL5Y+RIqEBCg9CYXNl",
            "VmFySW5mb0xpc3QSJgoJbGlzdF9kYXRhGAEgAygLMhMuUGtnUmVzLkJhc2VW",
            "YXJJbmZvOmaItRgBmrUYGGNvbW1vbi/lhazlhbHphY3nva4ueGxzeKK1GA/l",
            "hazlhbHphY3nva7ooaiqtRgWY29tbW9uL0Jhc2VWYXJJbmZvLmJpbrC1GAG4",
            "tRgCwLUYAsq1GAlsb2dpY19zdnJiBnByb3RvMw=="));
      // The type entries follow the message order inside the descriptor, so index 0 must stay
      // BaseVar for BaseVar.Descriptor to resolve.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.BaseVar), global::PkgRes.BaseVar.Parser, new[]{ "Key", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.BaseVarInfo), global::PkgRes.BaseVarInfo.Parser, new[]{ "Index", "BaseVar", "ShouldNtf" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.BaseVarInfoList), global::PkgRes.BaseVarInfoList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 全局变量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BaseVar : pb::IMessage<BaseVar> {
    private static readonly pb::MessageParser<BaseVar> _parser = new pb::MessageParser<BaseVar>(() => new BaseVar());
    public static pb::MessageParser<BaseVar> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.BasevarResReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BaseVar() {
    }

    /// <summary>
    /// Copies both string references; strings are immutable, so the clone cannot change along with
    /// the source.
    /// </summary>
    public BaseVar(BaseVar other) : this() {
      key_ = other.key_;
      value_ = other.value_;
    }

    public BaseVar Clone() {
      return new BaseVar(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Defaults to an empty string and the setter throws on null, so Key and Value are never null
    /// and their Length can be read without checks.
    /// </summary>
    private string key_ = "";
    public string Key {
      get { return key_; }
      set {
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private string value_ = "";
    public string Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BaseVar);
    }

    public bool Equals(BaseVar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-empty strings; both fields empty hashes to 1, and Key equal
    /// to Value XORs the same hash twice, which also gives 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 and tag 18 is field 2, both length-delimited (n&lt;&lt;3|2); an empty
    /// string is not written at all.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Value);
      }
    }

    /// <summary>
    /// Each non-empty field costs one tag byte plus a length prefix and its UTF-8 bytes: Key "id"
    /// with an empty Value gives 1+1+2 = 4.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      return size;
    }

    /// <summary>
    /// Overwrites only with non-empty values, so a merge cannot clear a field; a null source is
    /// ignored.
    /// </summary>
    public void MergeFrom(BaseVar other) {
      if (other == null) {
        return;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; unknown tags are skipped, and a
      // repeated tag keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Key = input.ReadString();
            break;
          }
          case 18: {
            Value = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
