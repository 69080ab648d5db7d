/*
 * Defines eight protobuf message types, built on Google.Protobuf, for player lookups, sending
 * coins to friends and mail lists. Each type keeps its fields privately and writes them to a
 * CodedOutputStream in field-number order. It reads them back in MergeFrom(CodedInputStream) by
 * switching on the wire tag, so CalculateSize must count exactly the bytes WriteTo emits. Scalar
 * fields at their default (empty string, 0, MailType.Null, null submessage) are left out of
 * writing, hashing and merging, while repeated fields are appended on every merge. Each type has
 * one static parser that builds a fresh instance per message, and each Descriptor is looked up by
 * position in the shared MsgReflection file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Messages
  /// <summary>
  /// Carries a list of PlayerLiteInfo messages as field 1. The list is the only state, so equality,
  /// hashing, sizing and merging all come down to operations on that one RepeatedField.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResGetPlayerLiteInfo : pb::IMessage<CSResGetPlayerLiteInfo> {
    /// <summary>
    /// One parser is shared by every caller of the type. Its factory builds an empty instance for
    /// each parse, so every parse starts from fields at their defaults.
    /// </summary>
    private static readonly pb::MessageParser<CSResGetPlayerLiteInfo> _parser = new pb::MessageParser<CSResGetPlayerLiteInfo>(() => new CSResGetPlayerLiteInfo());
    public static pb::MessageParser<CSResGetPlayerLiteInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 96 picks this type's entry in the MessageTypes list of the shared file descriptor,
      // and must match this message's position there; each later class in this file uses the next
      // index, up to 103.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[96]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResGetPlayerLiteInfo() {
    }

    /// <summary>
    /// The list is cloned rather than shared, so adding or removing entries on the copy does not
    /// change the original's InfoList.
    /// </summary>
    public CSResGetPlayerLiteInfo(CSResGetPlayerLiteInfo other) : this() {
      infoList_ = other.infoList_.Clone();
    }

    public CSResGetPlayerLiteInfo Clone() {
      return new CSResGetPlayerLiteInfo(this);
    }

    /// <summary>Field number for the "infoList" field.</summary>
    public const int InfoListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10), the length-delimited form in
    /// which each PlayerLiteInfo element is written as its own record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.PlayerLiteInfo> _repeated_infoList_codec
        = pb::FieldCodec.ForMessage(10, global::Deploy.PlayerLiteInfo.Parser);
    /// <summary>
    /// The list instance is created once and is readonly, so callers fill it through InfoList
    /// instead of assigning a new list; parsing and merging also add to this same instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.PlayerLiteInfo> infoList_ = new pbc::RepeatedField<global::Deploy.PlayerLiteInfo>();
    public pbc::RepeatedField<global::Deploy.PlayerLiteInfo> InfoList {
      get { return infoList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResGetPlayerLiteInfo);
    }

    public bool Equals(CSResGetPlayerLiteInfo other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then elements in order, so the same players in a
      // different order make the messages unequal.
      if(!infoList_.Equals(other.infoList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when the list is empty, unlike the scalar fields
      // elsewhere in this file, which are skipped at their default.
      hash ^= infoList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the fields as JSON text for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as a separate tag-10 record; an empty list writes nothing at all.
      infoList_.WriteTo(output, _repeated_infoList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // The codec adds one tag byte plus the length-prefixed size of each element, matching what
      // WriteTo emits.
      size += infoList_.CalculateSize(_repeated_infoList_codec);
      return size;
    }

    public void MergeFrom(CSResGetPlayerLiteInfo other) {
      if (other == null) {
        return;
      }
      // Appends the other message's elements after ours, with nothing replaced or deduplicated, so
      // merging a list {A} into a list {A} gives {A, A}.
      infoList_.Add(other.infoList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Existing entries are kept and
      // new ones appended, so parsing into a message that already holds data merges into it.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are skipped and not stored, so those fields are dropped
            // if the message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            infoList_.AddEntriesFrom(input, _repeated_infoList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request holding a single string, friendOpenid, as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqSendFriendCoins : pb::IMessage<CSReqSendFriendCoins> {
    private static readonly pb::MessageParser<CSReqSendFriendCoins> _parser = new pb::MessageParser<CSReqSendFriendCoins>(() => new CSReqSendFriendCoins());
    public static pb::MessageParser<CSReqSendFriendCoins> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[97]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqSendFriendCoins() {
    }

    public CSReqSendFriendCoins(CSReqSendFriendCoins other) : this() {
      friendOpenid_ = other.friendOpenid_;
    }

    public CSReqSendFriendCoins Clone() {
      return new CSReqSendFriendCoins(this);
    }

    /// <summary>Field number for the "friendOpenid" field.</summary>
    public const int FriendOpenidFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, which counts as unset: an empty value is not written, not hashed
    /// and not merged.
    /// </summary>
    private string friendOpenid_ = "";
    public string FriendOpenid {
      get { return friendOpenid_; }
      set {
        // A null value throws ArgumentNullException here, so the field is never null and the
        // Length checks below never see null.
        friendOpenid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqSendFriendCoins);
    }

    public bool Equals(CSReqSendFriendCoins other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, so two separately built requests with the same id are equal.
      if (FriendOpenid != other.FriendOpenid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (FriendOpenid.Length != 0) hash ^= FriendOpenid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendOpenid.Length != 0) {
        // Tag 10 is field 1 with wire type 2, a length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(FriendOpenid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FriendOpenid.Length != 0) {
        // One byte for tag 10 plus the length prefix and the UTF-8 bytes; for "abc" that is 1 + 1
        // + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendOpenid);
      }
      return size;
    }

    public void MergeFrom(CSReqSendFriendCoins other) {
      if (other == null) {
        return;
      }
      // An empty string in the other message leaves our value as it is, so a merge can set the id
      // but never clear it.
      if (other.FriendOpenid.Length != 0) {
        FriendOpenid = other.FriendOpenid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record overwrites the previous one, so the last occurrence in the stream
            // wins, and an explicit empty string read here does set the field to empty.
            FriendOpenid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response carrying a friend id as field 1 and a send count as int32 field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResSendFriendCoins : pb::IMessage<CSResSendFriendCoins> {
    private static readonly pb::MessageParser<CSResSendFriendCoins> _parser = new pb::MessageParser<CSResSendFriendCoins>(() => new CSResSendFriendCoins());
    public static pb::MessageParser<CSResSendFriendCoins> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[98]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResSendFriendCoins() {
    }

    public CSResSendFriendCoins(CSResSendFriendCoins other) : this() {
      friendOpenid_ = other.friendOpenid_;
      sendCount_ = other.sendCount_;
    }

    public CSResSendFriendCoins Clone() {
      return new CSResSendFriendCoins(this);
    }

    /// <summary>Field number for the "friendOpenid" field.</summary>
    public const int FriendOpenidFieldNumber = 1;
    private string friendOpenid_ = "";
    public string FriendOpenid {
      get { return friendOpenid_; }
      set {
        friendOpenid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sendCount" field.</summary>
    public const int SendCountFieldNumber = 2;
    /// <summary>
    /// Zero is both the default and the unset value, so a count of 0 is neither written nor merged
    /// and reads back the same as absent.
    /// </summary>
    private int sendCount_;
    public int SendCount {
      get { return sendCount_; }
      set {
        sendCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResSendFriendCoins);
    }

    public bool Equals(CSResSendFriendCoins other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (FriendOpenid != other.FriendOpenid) return false;
      if (SendCount != other.SendCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (FriendOpenid.Length != 0) hash ^= FriendOpenid.GetHashCode();
      // Only a nonzero count changes the hash, in step with Equals treating an unset count as 0.
      if (SendCount != 0) hash ^= SendCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendOpenid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FriendOpenid);
      }
      if (SendCount != 0) {
        // Tag 16 is field 2 with wire type 0 (2 << 3 | 0), a varint.
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negative values to 64 bits, so a negative count takes 10 bytes
        // on the wire.
        output.WriteInt32(SendCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FriendOpenid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendOpenid);
      }
      if (SendCount != 0) {
        // For SendCount 300 the varint takes 2 bytes, giving 1 + 2 = 3; for -1 it is 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendCount);
      }
      return size;
    }

    public void MergeFrom(CSResSendFriendCoins other) {
      if (other == null) {
        return;
      }
      if (other.FriendOpenid.Length != 0) {
        FriendOpenid = other.FriendOpenid;
      }
      // A zero count in the other message is taken as unset and leaves ours unchanged.
      if (other.SendCount != 0) {
        SendCount = other.SendCount;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            FriendOpenid = input.ReadString();
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites, so the last value in the stream wins.
            SendCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request naming a mail type and a list of int mail indexes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqRecvMails : pb::IMessage<CSReqRecvMails> {
    private static readonly pb::MessageParser<CSReqRecvMails> _parser = new pb::MessageParser<CSReqRecvMails>(() => new CSReqRecvMails());
    public static pb::MessageParser<CSReqRecvMails> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[99]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqRecvMails() {
    }

    /// <summary>
    /// The index list is cloned so the copy and the original can be changed independently.
    /// </summary>
    public CSReqRecvMails(CSReqRecvMails other) : this() {
      mailType_ = other.mailType_;
      mailIndexList_ = other.mailIndexList_.Clone();
    }

    public CSReqRecvMails Clone() {
      return new CSReqRecvMails(this);
    }

    /// <summary>Field number for the "mailType" field.</summary>
    public const int MailTypeFieldNumber = 1;
    /// <summary>
    /// Null is the default, so an explicit Null cannot be told apart from an unset field after
    /// a round trip.
    /// </summary>
    private global::CommonProto.MailType mailType_ = global::CommonProto.MailType.Null;
    public global::CommonProto.MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    /// <summary>Field number for the "mailIndexList" field.</summary>
    public const int MailIndexListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so the whole list is written packed as one
    /// length-delimited run of varints instead of one tag per index.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_mailIndexList_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly like the other repeated fields; callers add indexes through MailIndexList.
    /// </summary>
    private readonly pbc::RepeatedField<int> mailIndexList_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> MailIndexList {
      get { return mailIndexList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqRecvMails);
    }

    public bool Equals(CSReqRecvMails other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (MailType != other.MailType) return false;
      // Index lists must match in both order and length for the requests to be equal.
      if(!mailIndexList_.Equals(other.mailIndexList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MailType != global::CommonProto.MailType.Null) hash ^= MailType.GetHashCode();
      hash ^= mailIndexList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MailType != global::CommonProto.MailType.Null) {
        output.WriteRawTag(8);
        output.WriteEnum((int) MailType);
      }
      mailIndexList_.WriteTo(output, _repeated_mailIndexList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (MailType != global::CommonProto.MailType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      // The packed list costs one tag byte, a length prefix and the varints; indexes {1, 2, 3}
      // take 1 + 1 + 3 = 5 bytes, and an empty list takes 0.
      size += mailIndexList_.CalculateSize(_repeated_mailIndexList_codec);
      return size;
    }

    public void MergeFrom(CSReqRecvMails other) {
      if (other == null) {
        return;
      }
      // A Null value in other never overwrites ours, because it cannot be told apart from unset.
      if (other.MailType != global::CommonProto.MailType.Null) {
        MailType = other.MailType;
      }
      // Indexes from the other message are appended after ours, so duplicates are kept.
      mailIndexList_.Add(other.mailIndexList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast without a check against the declared MailType members, so an
            // unknown number from a peer is kept as it is and written back unchanged.
            mailType_ = (global::CommonProto.MailType) input.ReadEnum();
            break;
          }
          // Both tags name field 2: 18 is the packed form and 16 is a single unpacked varint (2 <<
          // 3 | 0), so lists in either encoding are accepted and appended.
          case 18:
          case 16: {
            mailIndexList_.AddEntriesFrom(input, _repeated_mailIndexList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response with two optional MoneyNew submessages, rewardMoney and nowMoney, followed by a list
  /// of mail indexes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResRecvMails : pb::IMessage<CSResRecvMails> {
    private static readonly pb::MessageParser<CSResRecvMails> _parser = new pb::MessageParser<CSResRecvMails>(() => new CSResRecvMails());
    public static pb::MessageParser<CSResRecvMails> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[100]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResRecvMails() {
    }

    public CSResRecvMails(CSResRecvMails other) : this() {
      // Submessages are cloned, so the copy gets its own MoneyNew objects, and a null submessage
      // stays null.
      RewardMoney = other.rewardMoney_ != null ? other.RewardMoney.Clone() : null;
      NowMoney = other.nowMoney_ != null ? other.NowMoney.Clone() : null;
      mailIndexList_ = other.mailIndexList_.Clone();
    }

    public CSResRecvMails Clone() {
      return new CSResRecvMails(this);
    }

    /// <summary>Field number for the "rewardMoney" field.</summary>
    public const int RewardMoneyFieldNumber = 1;
    /// <summary>
    /// Null means absent. A present but empty MoneyNew is still written as tag 10 with length 0, so
    /// its presence survives a round trip.
    /// </summary>
    private global::Deploy.MoneyNew rewardMoney_;
    public global::Deploy.MoneyNew RewardMoney {
      get { return rewardMoney_; }
      set {
        rewardMoney_ = value;
      }
    }

    /// <summary>Field number for the "nowMoney" field.</summary>
    public const int NowMoneyFieldNumber = 2;
    private global::Deploy.MoneyNew nowMoney_;
    public global::Deploy.MoneyNew NowMoney {
      get { return nowMoney_; }
      set {
        nowMoney_ = value;
      }
    }

    /// <summary>Field number for the "mailIndexList" field.</summary>
    public const int MailIndexListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), the packed form of the index list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_mailIndexList_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> mailIndexList_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> MailIndexList {
      get { return mailIndexList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResRecvMails);
    }

    public bool Equals(CSResRecvMails other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal, and otherwise calls
      // MoneyNew's own Equals.
      if (!object.Equals(RewardMoney, other.RewardMoney)) return false;
      if (!object.Equals(NowMoney, other.NowMoney)) return false;
      if(!mailIndexList_.Equals(other.mailIndexList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (rewardMoney_ != null) hash ^= RewardMoney.GetHashCode();
      if (nowMoney_ != null) hash ^= NowMoney.GetHashCode();
      hash ^= mailIndexList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, 1, 2 and then 3, and a null submessage writes
      // nothing.
      if (rewardMoney_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RewardMoney);
      }
      if (nowMoney_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NowMoney);
      }
      mailIndexList_.WriteTo(output, _repeated_mailIndexList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (rewardMoney_ != null) {
        // ComputeMessageSize includes the length prefix, so a MoneyNew of 4 bytes adds 1 + 1 + 4 =
        // 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardMoney);
      }
      if (nowMoney_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NowMoney);
      }
      size += mailIndexList_.CalculateSize(_repeated_mailIndexList_codec);
      return size;
    }

    public void MergeFrom(CSResRecvMails other) {
      if (other == null) {
        return;
      }
      // A submessage is merged field by field into ours instead of replacing it. A missing target
      // is created first so MergeFrom has an object to write into.
      if (other.rewardMoney_ != null) {
        if (rewardMoney_ == null) {
          rewardMoney_ = new global::Deploy.MoneyNew();
        }
        RewardMoney.MergeFrom(other.RewardMoney);
      }
      if (other.nowMoney_ != null) {
        if (nowMoney_ == null) {
          nowMoney_ = new global::Deploy.MoneyNew();
        }
        NowMoney.MergeFrom(other.NowMoney);
      }
      mailIndexList_.Add(other.mailIndexList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The target is created only when it is absent, so a second tag-10 record in the same
            // stream merges into the first instead of replacing it.
            if (rewardMoney_ == null) {
              rewardMoney_ = new global::Deploy.MoneyNew();
            }
            input.ReadMessage(rewardMoney_);
            break;
          }
          case 18: {
            if (nowMoney_ == null) {
              nowMoney_ = new global::Deploy.MoneyNew();
            }
            input.ReadMessage(nowMoney_);
            break;
          }
          // 24 is field 3 unpacked (3 << 3 | 0) and 26 is field 3 packed; both append to the same
          // list.
          case 24:
          case 26: {
            mailIndexList_.AddEntriesFrom(input, _repeated_mailIndexList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request carrying only a mail type as enum field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqGetMails : pb::IMessage<CSReqGetMails> {
    private static readonly pb::MessageParser<CSReqGetMails> _parser = new pb::MessageParser<CSReqGetMails>(() => new CSReqGetMails());
    public static pb::MessageParser<CSReqGetMails> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[101]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqGetMails() {
    }

    public CSReqGetMails(CSReqGetMails other) : this() {
      // With a single enum field, copying the value is the whole clone.
      mailType_ = other.mailType_;
    }

    public CSReqGetMails Clone() {
      return new CSReqGetMails(this);
    }

    /// <summary>Field number for the "mailType" field.</summary>
    public const int MailTypeFieldNumber = 1;
    private global::CommonProto.MailType mailType_ = global::CommonProto.MailType.Null;
    public global::CommonProto.MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqGetMails);
    }

    public bool Equals(CSReqGetMails other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (MailType != other.MailType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MailType != global::CommonProto.MailType.Null) hash ^= MailType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Null is the default and is never written. A request with Null therefore serializes to
      // zero bytes, and the receiver reads the missing field back as Null.
      if (MailType != global::CommonProto.MailType.Null) {
        output.WriteRawTag(8);
        output.WriteEnum((int) MailType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MailType != global::CommonProto.MailType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      return size;
    }

    public void MergeFrom(CSReqGetMails other) {
      if (other == null) {
        return;
      }
      if (other.MailType != global::CommonProto.MailType.Null) {
        MailType = other.MailType;
      }
    }

    /// <summary>
    /// Parsing stops when ReadTag returns 0, and tags other than 8 are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // As with the other enum reads, any number is accepted and the last tag-8 record wins.
            mailType_ = (global::CommonProto.MailType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message pairing a mail type with a list of MailDetail entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NtfMailList : pb::IMessage<NtfMailList> {
    private static readonly pb::MessageParser<NtfMailList> _parser = new pb::MessageParser<NtfMailList>(() => new NtfMailList());
    public static pb::MessageParser<NtfMailList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[102]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfMailList() {
    }

    public NtfMailList(NtfMailList other) : this() {
      mailType_ = other.mailType_;
      mailList_ = other.mailList_.Clone();
    }

    public NtfMailList Clone() {
      return new NtfMailList(this);
    }

    /// <summary>Field number for the "mailType" field.</summary>
    public const int MailTypeFieldNumber = 1;
    private global::CommonProto.MailType mailType_ = global::CommonProto.MailType.Null;
    public global::CommonProto.MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    /// <summary>Field number for the "mailList" field.</summary>
    public const int MailListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited; each MailDetail is written as its own record, not
    /// packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::CommonProto.MailDetail> _repeated_mailList_codec
        = pb::FieldCodec.ForMessage(18, global::CommonProto.MailDetail.Parser);
    private readonly pbc::RepeatedField<global::CommonProto.MailDetail> mailList_ = new pbc::RepeatedField<global::CommonProto.MailDetail>();
    public pbc::RepeatedField<global::CommonProto.MailDetail> MailList {
      get { return mailList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfMailList);
    }

    public bool Equals(NtfMailList other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (MailType != other.MailType) return false;
      if(!mailList_.Equals(other.mailList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MailType != global::CommonProto.MailType.Null) hash ^= MailType.GetHashCode();
      hash ^= mailList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MailType != global::CommonProto.MailType.Null) {
        output.WriteRawTag(8);
        output.WriteEnum((int) MailType);
      }
      mailList_.WriteTo(output, _repeated_mailList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (MailType != global::CommonProto.MailType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      size += mailList_.CalculateSize(_repeated_mailList_codec);
      return size;
    }

    public void MergeFrom(NtfMailList other) {
      if (other == null) {
        return;
      }
      if (other.MailType != global::CommonProto.MailType.Null) {
        MailType = other.MailType;
      }
      // Mail entries from the other message are appended after ours; nothing is matched or
      // replaced.
      mailList_.Add(other.mailList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            mailType_ = (global::CommonProto.MailType) input.ReadEnum();
            break;
          }
          case 18: {
            mailList_.AddEntriesFrom(input, _repeated_mailList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response carrying only a mail type, laid out the same as CSReqGetMails but with its own
  /// descriptor entry, 103.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResGetMails : pb::IMessage<CSResGetMails> {
    private static readonly pb::MessageParser<CSResGetMails> _parser = new pb::MessageParser<CSResGetMails>(() => new CSResGetMails());
    public static pb::MessageParser<CSResGetMails> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[103]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResGetMails() {
    }

    public CSResGetMails(CSResGetMails other) : this() {
      // Copying the single enum value is the whole clone.
      mailType_ = other.mailType_;
    }

    public CSResGetMails Clone() {
      return new CSResGetMails(this);
    }

    /// <summary>Field number for the "mailType" field.</summary>
    public const int MailTypeFieldNumber = 1;
    private global::CommonProto.MailType mailType_ = global::CommonProto.MailType.Null;
    public global::CommonProto.MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResGetMails);
    }

    public bool Equals(CSResGetMails other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (MailType != other.MailType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MailType != global::CommonProto.MailType.Null) hash ^= MailType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // As in the request, Null writes nothing, so such a response is zero bytes long.
      if (MailType != global::CommonProto.MailType.Null) {
        output.WriteRawTag(8);
        output.WriteEnum((int) MailType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MailType != global::CommonProto.MailType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      return size;
    }

    public void MergeFrom(CSResGetMails other) {
      if (other == null) {
        return;
      }
      if (other.MailType != global::CommonProto.MailType.Null) {
        MailType = other.MailType;
      }
    }

    /// <summary>
    /// Reads tag 8 into the mail type and skips all other tags until ReadTag returns 0 at the end
    /// of input.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            mailType_ = (global::CommonProto.MailType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
