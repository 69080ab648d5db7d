/*
 * Holds one mail record as a protocol buffers message and converts it between object form and the
 * binary wire format. WriteTo and CalculateSize walk the fields in the same order with the same
 * skip-if-default tests, so the size reported matches the bytes written.
 * MergeFrom(CodedInputStream) is the reverse path, and Parser uses it to fill a fresh instance.
 * The nested RankBalanceInfo and CharpterGiftInfo are held by reference, created on demand when
 * merged or read, and cloned by the copy constructor, so a copy equals its source without sharing
 * those objects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonProto {

  /// <summary>邮件详情</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailDetail : pb::IMessage<MailDetail> {
    /// <summary>
    /// One parser is shared by all callers; its factory hands out a new empty MailDetail for each
    /// parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MailDetail> _parser = new pb::MessageParser<MailDetail>(() => new MailDetail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailDetail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position among the message types in CommonReflection's file
      // descriptor; it has to stay in step with that order, or reflection and JSON formatting
      // would describe the wrong message.
      get { return global::CommonProto.CommonReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailDetail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailDetail(MailDetail other) : this() {
      // Value fields and strings can be assigned as they are because strings are immutable; only
      // the two nested messages below need their own copies.
      mailIndex_ = other.mailIndex_;
      type_ = other.type_;
      subtype_ = other.subtype_;
      subject_ = other.subject_;
      content_ = other.content_;
      from_ = other.from_;
      fromNick_ = other.fromNick_;
      fromPic_ = other.fromPic_;
      expireTimestamp_ = other.expireTimestamp_;
      coinNum_ = other.coinNum_;
      // The nested messages are cloned rather than shared, so changing the copy's RankBalanceInfo
      // or CharpterGiftInfo leaves the source untouched; a null stays null.
      RankBalanceInfo = other.rankBalanceInfo_ != null ? other.RankBalanceInfo.Clone() : null;
      CharpterGiftInfo = other.charpterGiftInfo_ != null ? other.CharpterGiftInfo.Clone() : null;
      source_ = other.source_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailDetail Clone() {
      return new MailDetail(this);
    }

    /// <summary>Field number for the "mailIndex" field.</summary>
    public const int MailIndexFieldNumber = 1;
    private int mailIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailIndex {
      get { return mailIndex_; }
      set {
        mailIndex_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Null (0) is the default, and it is treated as unset everywhere. A mail of type Null is
    /// never written, so it reads back as the default.
    /// </summary>
    private global::CommonProto.MailType type_ = global::CommonProto.MailType.Null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonProto.MailType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "subtype" field.</summary>
    public const int SubtypeFieldNumber = 3;
    /// <summary>
    /// Null plays the same role for subtype: it is the default and is skipped when writing,
    /// hashing and merging.
    /// </summary>
    private global::CommonProto.MailSubType subtype_ = global::CommonProto.MailSubType.Null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonProto.MailSubType Subtype {
      get { return subtype_; }
      set {
        subtype_ = value;
      }
    }

    /// <summary>Field number for the "subject" field.</summary>
    public const int SubjectFieldNumber = 4;
    private string subject_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Subject {
      get { return subject_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the string fields are never null
        // and the Length tests in WriteTo, CalculateSize, MergeFrom and GetHashCode need no null
        // check.
        subject_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 5;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "from" field.</summary>
    public const int FromFieldNumber = 6;
    private string from_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string From {
      get { return from_; }
      set {
        from_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fromNick" field.</summary>
    public const int FromNickFieldNumber = 7;
    private string fromNick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FromNick {
      get { return fromNick_; }
      set {
        fromNick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fromPic" field.</summary>
    public const int FromPicFieldNumber = 8;
    private string fromPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FromPic {
      get { return fromPic_; }
      set {
        fromPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expireTimestamp" field.</summary>
    public const int ExpireTimestampFieldNumber = 9;
    /// <summary>
    /// Written as a plain varint, so a negative timestamp costs ten bytes on the wire instead of a
    /// few.
    /// </summary>
    private long expireTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExpireTimestamp {
      get { return expireTimestamp_; }
      set {
        expireTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "coinNum" field.</summary>
    public const int CoinNumFieldNumber = 10;
    private int coinNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CoinNum {
      get { return coinNum_; }
      set {
        coinNum_ = value;
      }
    }

    /// <summary>Field number for the "rankBalanceInfo" field.</summary>
    public const int RankBalanceInfoFieldNumber = 11;
    /// <summary>
    /// Null means absent and is skipped when writing, whereas a set but empty instance is still
    /// written as tag 90 plus a zero length, two bytes, and reads back as an empty instance.
    /// </summary>
    private global::CommonProto.RankBalanceInfo rankBalanceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonProto.RankBalanceInfo RankBalanceInfo {
      get { return rankBalanceInfo_; }
      set {
        // The setter stores the given instance without copying it, so the caller and this message
        // share it afterwards; null is accepted and clears the field.
        rankBalanceInfo_ = value;
      }
    }

    /// <summary>Field number for the "charpterGiftInfo" field.</summary>
    public const int CharpterGiftInfoFieldNumber = 12;
    private global::CommonProto.CharpterGiftInfo charpterGiftInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonProto.CharpterGiftInfo CharpterGiftInfo {
      get { return charpterGiftInfo_; }
      set {
        charpterGiftInfo_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 13;
    private int source_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-MailDetail argument turns into null through the as cast, so it reaches the null
      // branch of the typed Equals and compares unequal.
      return Equals(other as MailDetail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailDetail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, and the nested messages go through object.Equals, which treats
      // two nulls as equal but a null against an empty instance as different.
      if (MailIndex != other.MailIndex) return false;
      if (Type != other.Type) return false;
      if (Subtype != other.Subtype) return false;
      if (Subject != other.Subject) return false;
      if (Content != other.Content) return false;
      if (From != other.From) return false;
      if (FromNick != other.FromNick) return false;
      if (FromPic != other.FromPic) return false;
      if (ExpireTimestamp != other.ExpireTimestamp) return false;
      if (CoinNum != other.CoinNum) return false;
      if (!object.Equals(RankBalanceInfo, other.RankBalanceInfo)) return false;
      if (!object.Equals(CharpterGiftInfo, other.CharpterGiftInfo)) return false;
      if (Source != other.Source) return false;
      return true;
    }

    /// <summary>
    /// Fields at their default (0, empty string, Null enum values, null) are left out so that unset
    /// and default hash alike, matching Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each present field's hash is XORed into a seed of 1, so the result does not depend on the
      // order of the tests, and a message with every field at its default hashes to 1.
      int hash = 1;
      if (MailIndex != 0) hash ^= MailIndex.GetHashCode();
      if (Type != global::CommonProto.MailType.Null) hash ^= Type.GetHashCode();
      if (Subtype != global::CommonProto.MailSubType.Null) hash ^= Subtype.GetHashCode();
      if (Subject.Length != 0) hash ^= Subject.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (From.Length != 0) hash ^= From.GetHashCode();
      if (FromNick.Length != 0) hash ^= FromNick.GetHashCode();
      if (FromPic.Length != 0) hash ^= FromPic.GetHashCode();
      if (ExpireTimestamp != 0L) hash ^= ExpireTimestamp.GetHashCode();
      if (CoinNum != 0) hash ^= CoinNum.GetHashCode();
      if (rankBalanceInfo_ != null) hash ^= RankBalanceInfo.GetHashCode();
      if (charpterGiftInfo_ != null) hash ^= CharpterGiftInfo.GetHashCode();
      if (Source != 0) hash ^= Source.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the message for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Only non-default fields are written, in field number order. Zero coins, an empty subject or
    /// type Null produce no bytes at all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits plus the wire type: 8 is field 1
      // as a varint, 34 is field 4 (4 × 8 + 2) as length-delimited, 90 is field 11 (11 × 8 + 2) as
      // an embedded message. Every field number here is below 16, so each tag fits in one byte.
      if (MailIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MailIndex);
      }
      if (Type != global::CommonProto.MailType.Null) {
        output.WriteRawTag(16);
        // Enums are written as their integer value, so a number the enum does not name is still
        // written as that number.
        output.WriteEnum((int) Type);
      }
      if (Subtype != global::CommonProto.MailSubType.Null) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Subtype);
      }
      if (Subject.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Subject);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Content);
      }
      if (From.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(From);
      }
      if (FromNick.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(FromNick);
      }
      if (FromPic.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(FromPic);
      }
      if (ExpireTimestamp != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(ExpireTimestamp);
      }
      if (CoinNum != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(CoinNum);
      }
      if (rankBalanceInfo_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(RankBalanceInfo);
      }
      if (charpterGiftInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CharpterGiftInfo);
      }
      if (Source != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Source);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo test by test, and each 1 is the single tag byte. For example MailIndex =
      // 300 needs a two-byte varint and adds 3, and a five-character ASCII Subject adds 1 + 1 for
      // the length + 5 = 7.
      int size = 0;
      if (MailIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailIndex);
      }
      if (Type != global::CommonProto.MailType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Subtype != global::CommonProto.MailSubType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Subtype);
      }
      if (Subject.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Subject);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (From.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(From);
      }
      if (FromNick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FromNick);
      }
      if (FromPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FromPic);
      }
      if (ExpireTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTimestamp);
      }
      if (CoinNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CoinNum);
      }
      if (rankBalanceInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body,
        // matching WriteMessage, which writes the length before the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RankBalanceInfo);
      }
      if (charpterGiftInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CharpterGiftInfo);
      }
      if (Source != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Source);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailDetail other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Scalars and strings overwrite only when the source holds a non-default value, so a merge
      // can never reset a field to 0, empty or Null; clearing one needs a direct assignment.
      if (other.MailIndex != 0) {
        MailIndex = other.MailIndex;
      }
      if (other.Type != global::CommonProto.MailType.Null) {
        Type = other.Type;
      }
      if (other.Subtype != global::CommonProto.MailSubType.Null) {
        Subtype = other.Subtype;
      }
      if (other.Subject.Length != 0) {
        Subject = other.Subject;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.From.Length != 0) {
        From = other.From;
      }
      if (other.FromNick.Length != 0) {
        FromNick = other.FromNick;
      }
      if (other.FromPic.Length != 0) {
        FromPic = other.FromPic;
      }
      if (other.ExpireTimestamp != 0L) {
        ExpireTimestamp = other.ExpireTimestamp;
      }
      if (other.CoinNum != 0) {
        CoinNum = other.CoinNum;
      }
      // Nested messages are merged field by field rather than replaced, creating an empty target
      // first when this side has none; a source RankBalanceInfo with entries therefore adds to the
      // entries already here.
      if (other.rankBalanceInfo_ != null) {
        if (rankBalanceInfo_ == null) {
          rankBalanceInfo_ = new global::CommonProto.RankBalanceInfo();
        }
        RankBalanceInfo.MergeFrom(other.RankBalanceInfo);
      }
      if (other.charpterGiftInfo_ != null) {
        if (charpterGiftInfo_ == null) {
          charpterGiftInfo_ = new global::CommonProto.CharpterGiftInfo();
        }
        CharpterGiftInfo.MergeFrom(other.CharpterGiftInfo);
      }
      if (other.Source != 0) {
        Source = other.Source;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length-limited nested message. A scalar that occurs more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number arriving with another wire type,
            // are skipped and not kept, so writing the message again leaves them out.
            input.SkipLastField();
            break;
          case 8: {
            MailIndex = input.ReadInt32();
            break;
          }
          case 16: {
            // The number read is cast to the enum without checking that it is defined, so an
            // undefined value is kept as is and written back unchanged when it is not 0.
            type_ = (global::CommonProto.MailType) input.ReadEnum();
            break;
          }
          case 24: {
            subtype_ = (global::CommonProto.MailSubType) input.ReadEnum();
            break;
          }
          case 34: {
            Subject = input.ReadString();
            break;
          }
          case 42: {
            Content = input.ReadString();
            break;
          }
          case 50: {
            From = input.ReadString();
            break;
          }
          case 58: {
            FromNick = input.ReadString();
            break;
          }
          case 66: {
            FromPic = input.ReadString();
            break;
          }
          case 72: {
            ExpireTimestamp = input.ReadInt64();
            break;
          }
          case 80: {
            CoinNum = input.ReadInt32();
            break;
          }
          case 90: {
            // An existing instance is reused, so several occurrences of field 11 in one stream
            // merge into a single RankBalanceInfo.
            if (rankBalanceInfo_ == null) {
              rankBalanceInfo_ = new global::CommonProto.RankBalanceInfo();
            }
            input.ReadMessage(rankBalanceInfo_);
            break;
          }
          case 98: {
            if (charpterGiftInfo_ == null) {
              charpterGiftInfo_ = new global::CommonProto.CharpterGiftInfo();
            }
            input.ReadMessage(charpterGiftInfo_);
            break;
          }
          case 104: {
            Source = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
