/*
 * Describes the goods_res protobuf schema at runtime and implements its PriceInfo message, which
 * holds two int32 fields. The static constructor decodes embedded descriptor bytes, links them to
 * the Illusion and CommonRes descriptors, and binds each enum and message type to its CLR class.
 * PriceInfo finds its schema through that shared descriptor by index. On the wire it writes, sizes
 * and reads fields only through their tags 8 and 16, and treats a zero value as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from goods_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class GoodsResReflection {

    #region Descriptor
    /// <summary>File descriptor for goods_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has assigned the field by the time this getter first runs, so
      // callers get the descriptor built there.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The dependency descriptors are read in the FromGeneratedCode call below, which runs their
    /// own static constructors before this file's descriptor is linked.
    /// </summary>
    static GoodsResReflection() {
      // The chunks are joined into one Base64 text before decoding, so a changed chunk makes
      // FromBase64String throw FormatException or yields a descriptor that fails to build.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9nb29kc19yZXMucHJvdG8SBlBrZ1JlcxoOaWxsdXNpb24ucHJvdG8aEGNv",
            "bW1vbl9yZXMucHJvdG8iSgoJUHJpY2VJbmZvEh4KBmFtb3VudBgBIAEoBUIO",
            "yPMYAdLzGAbmlbDph48SHQoFcHJpY2UYAiABKAVCDsjzGAHS8xgG5Lu35qC8",
            "ItUHCg1EaXJlY3RCdXlDb25mEiAKAmlkGAEgASgFQhTI8xgB0vMYCOmFjee9",
            "rklE6PMYARI9CghidXlfdHlwZRgCIAEoDjIVLlBrZ1Jlcy5EaXJlY3RCdXlU",
            "eXBlQhTI8xgB0vMYDOebtOi0reexu+WeixIxCg5yZXdhcmRfcG9vbF9pZBgF",
            "IAEoBUIZyPMYAdLzGBHllYbln47lpZblirHmsaBJRBItCgVwcmljZRgGIAEo",
            "BUIeyPMYAdLzGBbku7fmoLwo5Y2V5L2NIFJNQiDlhYMpEjkKDmRpc2NvdW50",
            "X3ByaWNlGAcgASgFQiHI8xgB0vMYGeaKmOaJo+S7tyjljZXkvY0gUk1CIOWF",
            "gykSIgoEbmFtZRgIIAEoCUIUyPMYAdLzGAznianlk4HlkI3np7ASKgoKZ29v",
            "ZHNfZXhpZBgKIAEoBUIWyPMYAdLzGA7llYblk4HmianlsZVpZBJHCgttYXhf",
            "YnV5X251bRgLIAEoBUIyyPMYAdLzGCrnsbPlpKfluIjkuIDmrKHmlK/ku5jm",
            "nIDlpJrlj6/otK3kubDmlbDph48SLAoMYXBwbGVfcGF5X2lkGAwgASgJQhbI",
            "8xgB0vMYDuiLueaenOeJqeWTgUlEEjIKDmlzX2FsbF9jaGFwdGVyGA0gASgF",
            "QhrI8xgB0vMYEuaYr+WQpuWujOaVtOeroOiKghInCglsaW1pdF9udW0YDyAB",
            "KAVCFMjzGAHS8xgM6ZmQ6YeP5pWw6YePEj4KCmdvb2RzX3R5cGUYESABKA4y",
            "FC5Qa2dSZXMuR29vZHNUYWJUeXBlQhTI8xgB0vMYDOWVhuWTgeexu+WeixJE",
            "Cg5nb29kc19zdWJfdHlwZRgSIAEoDjITLlBrZ1Jlcy5BcnRpY2xlVHlwZUIX",
            "yPMYAdLzGA/llYblk4HlrZDnsbvlnosSKQoLZ29vZHNfY291bnQYEyABKAVC",
            "FMjzGAHS8xgM5ZWG5ZOB5pWw6YePEkMKD2dvb2RzX2dpZnRfdHlwZRgUIAEo",
            "DjIULlBrZ1Jlcy5Hb29kc1RhYlR5cGVCFMjzGAHS8xgM6LWg5ZOB57G75Z6L",
            "EkkKE2dvb2RzX2dpZnRfc3ViX3R5cGUYFSABKA4yEy5Qa2dSZXMuQXJ0aWNs",
            "ZVR5cGVCF8jzGAHS8xgP6LWg5ZOB5a2Q57G75Z6LEi4KEGdvb2RzX2dpZnRf",
            "Y291bnQYFiABKAVCFMjzGAHS8xgM6LWg5ZOB5pWw6YePEjEKEG1hcHBpbmdf",
            "dmlwX2dvb2QYFyABKAVCF8jzGAHS8xgP5a+55bqUVklQ5ZWG5ZOBIrMBChFE",
            "aXJlY3RCdXlDb25mTGlzdBIoCglsaXN0X2RhdGEYASADKAsyFS5Qa2dSZXMu",
            "RGlyZWN0QnV5Q29uZjp0iLUYAZq1GBtjb21tb24v5ZWG5ZOB6YWN572uQVBQ",
            "Lnhsc3iitRgP6YGT5YW355u06LSt6KGoqrUYGGNvbW1vbi9EaXJlY3RCdXlD",
            "b25mLmJpbrC1GAG4tRgCwLUYAsq1GBJsb2dpY19zdnIsaWRpcF9zdnIioQIK",
            "ClJld2FyZEluZm8SOwoMYXJ0aWNsZV90eXBlGAEgASgOMhMuUGtnUmVzLkFy",
            "dGljbGVUeXBlQhDS8xgM54mp5ZOB57G75Z6LEjAKD2FydGljbGVfc3VidHlw",
            "ZRgCIAEoBUIX0vMYD+eJqeWTgeWtkOexu+Wei+DzGAESIAoKYXJ0aWNsZV9p",
            "ZBgDIAEoBUIM0vMYCOeJqeWTgUlEEiEKDWFydGljbGVfY291bnQYBCABKAVC",
            "CtLzGAbmlbDph48SKwoPYXJ0aWNsZV9naWZ0X2lkGAUgASgFQhLS8xgO6LWg",
            "6YCB54mp5ZOBSUQSMgoSYXJ0aWNsZV9naWZ0X2NvdW50GAYgASgFQhbS8xgS",
            "6LWg6YCB54mp5ZOB5pWw6YePIpgCChJUeFZpZGVvVmlwR29vZENvbmYSIAoC",
            "aWQYASABKAVCFMjzGAHS8xgI6YWN572uSUTo8xgBEkIKCmxpbWl0X3R5cGUY",
            "AiABKA4yGC5Qa2dSZXMuQWNjb3VudExpbWl0VHlwZUIUyPMYAdLzGAzouqvk",
            "u73pmZDliLYSOAoEdHlwZRgDIAEoDjIULlBrZ1Jlcy5Hb29kc1RhYlR5cGVC",
            "FMjzGAHS8xgM6LWg5ZOB57G75Z6LEj0KB3N1YnR5cGUYBCABKA4yEy5Qa2dS",
            "ZXMuQXJ0aWNsZVR5cGVCF8jzGAHS8xgP6LWg5ZOB5a2Q57G75Z6LEiMKBWNv",
            "dW50GAUgASgFQhTI8xgB0vMYDOi1oOWTgeaVsOmHjyLSAQobRGlyZWN0QnV5",
            "VHhWaWRlb1ZpcENvbmZMaXN0Ei0KCWxpc3RfZGF0YRgBIAMoCzIaLlBrZ1Jl",
            "cy5UeFZpZGVvVmlwR29vZENvbmY6gwGItRgBmrUYG2NvbW1vbi/llYblk4Hp",
            "hY3nva5BUFAueGxzeKK1GBR0eHZpZGVvIHZpcOWVhuWTgeihqKq1GCJjb21t",
            "b24vRGlyZWN0QnV5VHhWaWRlb1ZpcENvbmYuYmlusLUYAbi1GALAtRgCyrUY",
            "EmxvZ2ljX3N2cixpZGlwX3N2cipSCglQcmljZVR5cGUSHAoPUFJJQ0VfVFlQ",
            "RV9OVUxMEAAaB6K1GAPnqboSJwoUUFJJQ0VfVFlQRV9NT05FWV9STUIQARoN",
            "orUYCeS6uuawkeW4gSp+CgxHb29kc1RhYlR5cGUSIAoTR09PRFNfVEFCX1RZ",
            "UEVfTlVMTBAAGgeitRgD56m6EicKF0dPT0RTX1RBQl9UWVBFX0NIQVJQVEVS",
            "EAEaCqK1GAbnq6DoioISIwoTR09PRFNfVEFCX1RZUEVfSVRFTRACGgqitRgG",
            "6YGT5YW3KpEBCg5Hb29kc0xpbWl0VHlwZRIiChVHT09EU19MSU1JVF9UWVBF",
            "X05VTEwQABoHorUYA+epuhItChdHT09EU19MSU1JVF9UWVBFX05PUk1BTBAB",
            "GhCitRgM5pmu6YCa6ZmQ6YePEiwKFkdPT0RTX0xJTUlUX1RZUEVfREFJTFkQ",
            "AhoQorUYDOavj+aXpemZkOmHjyqUAQoQQWNjb3VudExpbWl0VHlwZRIkChdB",
            "Q0NPVU5UX0xJTUlUX1RZUEVfTlVMTBAAGgeitRgD56m6Ei8KGUFDQ09VTlRf",
            "TElNSVRfVFlQRV9NRU1CRVIQARoQorUYDOaZrumAmueUqOaItxIpChZBQ0NP",
            "VU5UX0xJTUlUX1RZUEVfVklQEAIaDaK1GAlWSVDnlKjmiLcqqAIKDUdvb2Rz",
            "U2FsZVR5cGUSJAoUR09PRFNfU0FMRV9UWVBFX05VTEwQABoKorUYBuWFs+mX",
            "rRImChZHT09EU19TQUxFX1RZUEVfTk9STUFMEAEaCqK1GAbmma7pgJoSIwoT",
            "R09PRFNfU0FMRV9UWVBFX0hPVBACGgqitRgG54Ot5Y2WEiUKFUdPT0RTX1NB",
            "TEVfVFlQRV9MSU1JVBADGgqitRgG6ZmQ5pe2EiMKE0dPT0RTX1NBTEVfVFlQ",
            "RV9ORVcQBBoKorUYBuaWsOWTgRIoChhHT09EU19TQUxFX1RZUEVfRElTQ09V",
            "TlQQBRoKorUYBuaJk+aKmBIuChhHT09EU19TQUxFX1RZUEVfQUNUSVZJVFkQ",
            "BhoQorUYDOa0u+WKqOS4k+WxnipWCg1EaXJlY3RCdXlUeXBlEhgKFERJUkVD",
            "VF9CVVlfVFlQRV9OVUxMEAASKwoVRElSRUNUX0JVWV9UWVBFX0ZJWEVEEAEa",
            "EKK1GAzlm7rlrprku7fmoLxiBnByb3RvMw=="));
      // Order matters in both arrays. Enum CLR types and message infos must follow the declaration
      // order inside the descriptor bytes, and the property name arrays must match the CLR
      // property names so reflection accessors can be found.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, global::PkgRes.CommonResReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PkgRes.PriceType), typeof(global::PkgRes.GoodsTabType), typeof(global::PkgRes.GoodsLimitType), typeof(global::PkgRes.AccountLimitType), typeof(global::PkgRes.GoodsSaleType), typeof(global::PkgRes.DirectBuyType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PriceInfo), global::PkgRes.PriceInfo.Parser, new[]{ "Amount", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.DirectBuyConf), global::PkgRes.DirectBuyConf.Parser, new[]{ "Id", "BuyType", "RewardPoolId", "Price", "DiscountPrice", "Name", "GoodsExid", "MaxBuyNum", "ApplePayId", "IsAllChapter", "LimitNum", "GoodsType", "GoodsSubType", "GoodsCount", "GoodsGiftType", "GoodsGiftSubType", "GoodsGiftCount", "MappingVipGood" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.DirectBuyConfList), global::PkgRes.DirectBuyConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.RewardInfo), global::PkgRes.RewardInfo.Parser, new[]{ "ArticleType", "ArticleSubtype", "ArticleId", "ArticleCount", "ArticleGiftId", "ArticleGiftCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.TxVideoVipGoodConf), global::PkgRes.TxVideoVipGoodConf.Parser, new[]{ "Id", "LimitType", "Type", "Subtype", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.DirectBuyTxVideoVipConfList), global::PkgRes.DirectBuyTxVideoVipConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PriceInfo : pb::IMessage<PriceInfo> {
    /// <summary>
    /// The factory gives the parser a fresh empty PriceInfo to merge input into, so each parse
    /// starts from zero fields.
    /// </summary>
    private static readonly pb::MessageParser<PriceInfo> _parser = new pb::MessageParser<PriceInfo>(() => new PriceInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PriceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match PriceInfo's place among the message types in the descriptor and in the
      // registration list of the static constructor.
      get { return global::PkgRes.GoodsResReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PriceInfo() {
    }

    /// <summary>
    /// Both fields are plain ints, so copying them gives a clone that shares no state with the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PriceInfo(PriceInfo other) : this() {
      amount_ = other.amount_;
      price_ = other.price_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PriceInfo Clone() {
      return new PriceInfo(this);
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 1;
    /// <summary>
    /// The default 0 counts as "not set": WriteTo and CalculateSize skip it, and
    /// MergeFrom(PriceInfo) does not copy it.
    /// </summary>
    private int amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Amount {
      get { return amount_; }
      // No range check is made, so negative values are stored and serialized like any other int32.
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 2;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast gives null for any object that is not a PriceInfo, and the typed overload
      // returns false for null.
      return Equals(other as PriceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PriceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is field by field, so two separately built messages with the same Amount and
      // Price are equal.
      if (Amount != other.Amount) return false;
      if (Price != other.Price) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each nonzero field, so an empty message hashes to 1. Example:
      // Amount 5 and Price 0 give 1 ^ 5 = 4, since int's own hash is its value.
      int hash = 1;
      if (Amount != 0) hash ^= Amount.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Formats the message as JSON for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is left off the wire, so a message with both fields zero writes no bytes and
      // reads back as an equal empty message.
      if (Amount != 0) {
        // Tag 8 is field number 1 shifted left by three bits with wire type 0 (varint). Tag 16
        // below is field 2 with the same wire type.
        output.WriteRawTag(8);
        output.WriteInt32(Amount);
      }
      if (Price != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Price);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match what WriteTo emits, field by field, because length prefixes for this message
      // are taken from this value.
      int size = 0;
      if (Amount != 0) {
        // One byte covers the tag, plus the varint length of the value. Example: Amount 300 takes
        // two varint bytes, giving 3. A negative int32 takes ten varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Amount);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PriceInfo other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so merging cannot reset a field to zero. Example:
      // this.Amount 5 merged with other.Amount 0 stays 5, and with other.Amount 7 it becomes 7.
      if (other.Amount != 0) {
        Amount = other.Amount;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. A message with no fields
      // present therefore reads as all zeros.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this schema does not know are read past and dropped, so writing the message
            // back out does not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once in the input, each read overwrites the last, so
            // the final value wins.
            Amount = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint. An int32 written as a negative ten-byte varint reads
            // back as the same negative value.
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
