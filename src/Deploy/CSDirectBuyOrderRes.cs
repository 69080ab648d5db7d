/*
 * Defines a protobuf message holding two integer ids and three strings, built on Google.Protobuf.
 * Callers fill it through the properties. WriteTo emits only non-default fields, in field-number
 * order, and CalculateSize predicts the same byte count. MergeFrom(CodedInputStream) reads those
 * tags back. Clone, Equals and GetHashCode cover all five fields, while serialization and merging
 * treat 0 or an empty string as unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSDirectBuyOrderRes : pb::IMessage<CSDirectBuyOrderRes> {
    /// <summary>
    /// The shared parser builds each message from this factory, so parsing always starts from an
    /// all-default instance.
    /// </summary>
    private static readonly pb::MessageParser<CSDirectBuyOrderRes> _parser = new pb::MessageParser<CSDirectBuyOrderRes>(() => new CSDirectBuyOrderRes());

    public const int ConfIdFieldNumber = 1;
    private int confId_;

    public const int RewardPoolIdFieldNumber = 2;
    private int rewardPoolId_;

    public const int TokenFieldNumber = 3;
    /// <summary>
    /// String fields start empty rather than null, and their setters reject null, so the Length
    /// checks below never meet a null.
    /// </summary>
    private string token_ = "";

    public const int UrlParamFieldNumber = 4;
    private string urlParam_ = "";

    public const int ApplePayIdFieldNumber = 5;
    private string applePayId_ = "";



    public CSDirectBuyOrderRes() {
    }

    /// <summary>
    /// Copies field by field. Sharing the string references is enough because .NET strings are
    /// immutable.
    /// </summary>
    public CSDirectBuyOrderRes(CSDirectBuyOrderRes other) : this() {
      confId_ = other.confId_;
      rewardPoolId_ = other.rewardPoolId_;
      token_ = other.token_;
      urlParam_ = other.urlParam_;
      applePayId_ = other.applePayId_;
    }




    public static pb::MessageParser<CSDirectBuyOrderRes> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return MsgReflection.Descriptor.MessageTypes[153]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSDirectBuyOrderRes Clone() {
      return new CSDirectBuyOrderRes(this);
    }

    public int ConfId {
      get { return confId_; }
      set {
        confId_ = value;
      }
    }

    public int RewardPoolId {
      get { return rewardPoolId_; }
      set {
        rewardPoolId_ = value;
      }
    }

    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string UrlParam {
      get { return urlParam_; }
      set {
        urlParam_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string ApplePayId {
      get { return applePayId_; }
      set {
        applePayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSDirectBuyOrderRes);
    }

    public bool Equals(CSDirectBuyOrderRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value through the string != operator, not by reference.
      if (ConfId != other.ConfId) return false;
      if (RewardPoolId != other.RewardPoolId) return false;
      if (Token != other.Token) return false;
      if (UrlParam != other.UrlParam) return false;
      if (ApplePayId != other.ApplePayId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, so messages equal under Equals hash alike
    /// and an all-default message hashes to 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ConfId != 0) hash ^= ConfId.GetHashCode();
      if (RewardPoolId != 0) hash ^= RewardPoolId.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (UrlParam.Length != 0) hash ^= UrlParam.GetHashCode();
      if (ApplePayId.Length != 0) hash ^= ApplePayId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type. Tags 8 and 16 are varints for fields
    /// 1 and 2, and tags 26, 34 and 42 are length-delimited strings for fields 3 to 5. An
    /// all-default message writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConfId);
      }
      if (RewardPoolId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RewardPoolId);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Token);
      }
      if (UrlParam.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(UrlParam);
      }
      if (ApplePayId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ApplePayId);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo. Each written field costs one tag byte plus its payload; for
    /// example, ConfId = 5 gives 1 + 1 = 2 bytes, while a negative int32 is sign-extended to a
    /// 10-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ConfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfId);
      }
      if (RewardPoolId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardPoolId);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (UrlParam.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UrlParam);
      }
      if (ApplePayId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplePayId);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite this instance, so a merge can never reset a field
    /// to 0 or empty. A null other leaves everything unchanged.
    /// </summary>
    public void MergeFrom(CSDirectBuyOrderRes other) {
      if (other == null) {
        return;
      }
      if (other.ConfId != 0) {
        ConfId = other.ConfId;
      }
      if (other.RewardPoolId != 0) {
        RewardPoolId = other.RewardPoolId;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.UrlParam.Length != 0) {
        UrlParam = other.UrlParam;
      }
      if (other.ApplePayId.Length != 0) {
        ApplePayId = other.ApplePayId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they are dropped if the message is
            // written out again.
            input.SkipLastField();
            break;
          // If a field appears more than once in the input, the last value read wins.
          case 8: {
            ConfId = input.ReadInt32();
            break;
          }
          case 16: {
            RewardPoolId = input.ReadInt32();
            break;
          }
          case 26: {
            Token = input.ReadString();
            break;
          }
          case 34: {
            UrlParam = input.ReadString();
            break;
          }
          case 42: {
            ApplePayId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
