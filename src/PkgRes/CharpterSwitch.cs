/*
 * Builds the reflection descriptor for charpter_switch.proto, which registers six message types
 * with CLR classes. It also defines CharpterSwitchConf, which pairs a CharpterSwitchRule enum
 * value with a repeated list of CharpterId ints. The static constructor must build the descriptor
 * before CharpterSwitchConf.Descriptor can resolve to message type 0. WriteTo emits the rule only
 * when non-zero, and the ids as one packed block under field 3. Parsing accepts the ids both
 * packed and one at a time, appending them in arrival order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from charpter_switch.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CharpterSwitchReflection {
    #region Descriptor
    /// <summary>File descriptor for charpter_switch.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so the descriptor exists before any
      // message looks it up.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CharpterSwitchReflection() {
      // Decodes the joined Base64 text into the serialized file descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVjaGFycHRlcl9zd2l0Y2gucHJvdG8SBlBrZ1JlcxoOaWxsdXNpb24ucHJv",
            "dG8aEGNvbW1vbl9yZXMucHJvdG8imAEKEkNoYXJwdGVyU3dpdGNoQ29uZhJQ",
            "ChRjaGFycHRlcl9zd2l0Y2hfcnVsZRgBIAEoDjIaLlBrZ1Jlcy5DaGFycHRl",
            "clN3aXRjaFJ1bGVCFsjzGAHS8xgKU1dJVENIUlVMRejzGAESMAoLY2hhcnB0",
            "ZXJfaWQYAyADKAVCG8jzGAHS8xgP5a+55bqU55qE56ug6IqC2PMYDyKvAQoS",
            "Q2hhcnB0ZXJTd2l0Y2hMaXN0Ei0KCWxpc3RfZGF0YRgBIAMoCzIaLlBrZ1Jl",
            "cy5DaGFycHRlclN3aXRjaENvbmY6aoi1GAGatRgYY29tbW9uL+eroOiKguW8",
            "gOWFsy54bHN4orUYDOeroOiKguW8gOWFs6q1GB1jb21tb24vQ2hhcnB0ZXJT",
            "d2l0Y2hDb25mLmJpbrC1GAG4tRgCwLUYAsq1GAlsb2dpY19zdnIimwEKF0No",
            "YXJwdGVyU3BlY2lhbFJ1bGVDb25mEk4KFWNoYXJwdGVyX3NwZWNpYWxfcnVs",
            "ZRgBIAEoDjIbLlBrZ1Jlcy5DaGFycHRlclNwZWNpYWxSdWxlQhLI8xgB0vMY",
            "BuinhOWImejzGAESMAoLY2hhcnB0ZXJfaWQYAiADKAVCG8jzGAHS8xgP5a+5",
            "5bqU55qE56ug6IqC2PMYDyLCAQobQ2hhcnB0ZXJTcGVjaWFsUnVsZUNvbmZM",
            "aXN0EjIKCWxpc3RfZGF0YRgBIAMoCzIfLlBrZ1Jlcy5DaGFycHRlclNwZWNp",
            "YWxSdWxlQ29uZjpviLUYAZq1GBhjb21tb24v56ug6IqC5byA5YWzLnhsc3ii",
            "tRgM54m55q6K56ug6IqCqrUYImNvbW1vbi9DaGFycHRlclNwZWNpYWxSdWxl",
            "Q29uZi5iaW6wtRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyIpoBChRDaGFycHRl",
            "ckdpZnRSZWxhQ29uZhInCglnaWZ0X3J1bGUYASABKAVCFMjzGAHS8xgI5YWz",
            "57O7SUTo8xgBEikKC2NoYXJwdGVyX2lkGAIgASgFQhTI8xgB0vMYDOi0reS5",
            "sOeroOiKghIuChBjaGFycHRlcl9naWZ0X2lkGAMgASgFQhTI8xgB0vMYDOi1",
            "oOmAgeeroOiKgiK/AQoYQ2hhcnB0ZXJHaWZ0UmVsYUNvbmZMaXN0Ei8KCWxp",
            "c3RfZGF0YRgBIAMoCzIcLlBrZ1Jlcy5DaGFycHRlckdpZnRSZWxhQ29uZjpy",
            "iLUYAZq1GBhjb21tb24v56ug6IqC5byA5YWzLnhsc3iitRgS56ug6IqC6LWg",
            "6YCB5YWz57O7qrUYH2NvbW1vbi9DaGFycHRlckdpZnRSZWxhQ29uZi5iaW6w",
            "tRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyYgZwcm90bzM="));
      // Registers six CLR types in descriptor order, a Conf message followed by its list wrapper
      // three times. Each name array pairs property names with that message's fields in
      // declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, global::PkgRes.CommonResReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterSwitchConf), global::PkgRes.CharpterSwitchConf.Parser, new[]{ "CharpterSwitchRule", "CharpterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterSwitchList), global::PkgRes.CharpterSwitchList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterSpecialRuleConf), global::PkgRes.CharpterSpecialRuleConf.Parser, new[]{ "CharpterSpecialRule", "CharpterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterSpecialRuleConfList), global::PkgRes.CharpterSpecialRuleConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterGiftRelaConf), global::PkgRes.CharpterGiftRelaConf.Parser, new[]{ "GiftRule", "CharpterId", "CharpterGiftId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CharpterGiftRelaConfList), global::PkgRes.CharpterGiftRelaConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterSwitchConf : pb::IMessage<CharpterSwitchConf> {
    private static readonly pb::MessageParser<CharpterSwitchConf> _parser = new pb::MessageParser<CharpterSwitchConf>(() => new CharpterSwitchConf());
    public static pb::MessageParser<CharpterSwitchConf> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message type of charpter_switch.proto.
      get { return global::PkgRes.CharpterSwitchReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterSwitchConf() {
    }

    public CharpterSwitchConf(CharpterSwitchConf other) : this() {
      charpterSwitchRule_ = other.charpterSwitchRule_;
      // The id list is cloned, so the copy and the source can be changed independently, while the
      // enum is a value and is assigned directly.
      charpterId_ = other.charpterId_.Clone();
    }

    public CharpterSwitchConf Clone() {
      return new CharpterSwitchConf(this);
    }

    /// <summary>Field number for the "charpter_switch_rule" field.</summary>
    public const int CharpterSwitchRuleFieldNumber = 1;
    private global::PkgRes.CharpterSwitchRule charpterSwitchRule_;
    /// <summary>
    /// 开关规则
    /// </summary>
    public global::PkgRes.CharpterSwitchRule CharpterSwitchRule {
      get { return charpterSwitchRule_; }
      set {
        charpterSwitchRule_ = value;
      }
    }

    /// <summary>Field number for the "charpter_id" field.</summary>
    public const int CharpterIdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with length-delimited wire type ((3 &lt;&lt; 3) | 2), so the ids are
    /// written packed: one tag, a length, then the varints; field number 2 is not used here.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_charpterId_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> charpterId_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 对应的章节id
    /// </summary>
    public pbc::RepeatedField<int> CharpterId {
      get { return charpterId_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterSwitchConf);
    }

    public bool Equals(CharpterSwitchConf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A zero rule counts the same as an unset one, and the id lists must match element by
      // element in order.
      if (CharpterSwitchRule != other.CharpterSwitchRule) return false;
      if(!charpterId_.Equals(other.charpterId_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CharpterSwitchRule != 0) hash ^= CharpterSwitchRule.GetHashCode();
      // The id list is always hashed, even when empty, unlike the enum, which is skipped at 0.
      hash ^= charpterId_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, holding the enum's underlying int.
      if (CharpterSwitchRule != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) CharpterSwitchRule);
      }
      // An empty list writes nothing; ids [1, 2, 300] become tag 26, length 4, then 1, 1 and 2
      // bytes of varints, 6 bytes in all.
      charpterId_.WriteTo(output, _repeated_charpterId_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CharpterSwitchRule != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CharpterSwitchRule);
      }
      // Adds the packed size with its tag and length prefix, matching what WriteTo emits: 6 for
      // [1, 2, 300] and 0 for an empty list.
      size += charpterId_.CalculateSize(_repeated_charpterId_codec);
      return size;
    }

    public void MergeFrom(CharpterSwitchConf other) {
      if (other == null) {
        return;
      }
      // A zero rule in the source leaves the current rule unchanged.
      if (other.CharpterSwitchRule != 0) {
        CharpterSwitchRule = other.CharpterSwitchRule;
      }
      // Ids are appended, not replaced or deduplicated: [1, 2] merged with [2] gives [1, 2, 2].
      charpterId_.Add(other.charpterId_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps enum numbers that have no named CharpterSwitchRule member.
            charpterSwitchRule_ = (global::PkgRes.CharpterSwitchRule) input.ReadEnum();
            break;
          }
          // Tag 24 is a single unpacked varint id and tag 26 a packed block; AddEntriesFrom
          // handles both, so either encoding of field 3 yields the same list.
          case 24:
          case 26: {
            charpterId_.AddEntriesFrom(input, _repeated_charpterId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
