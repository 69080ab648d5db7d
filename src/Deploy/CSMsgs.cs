#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Messages

  /// <summary>
  /// 获取视频信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class GetVedioInfoRes : pb::IMessage<GetVedioInfoRes> {
    /// <summary>
    /// The parser's factory makes an empty instance, and ParseFrom then fills it through
    /// MergeFrom(CodedInputStream). Because the parser is static and readonly, one parser serves
    /// every caller.
    /// </summary>
    private static readonly pb::MessageParser<GetVedioInfoRes> _parser = new pb::MessageParser<GetVedioInfoRes>(() => new GetVedioInfoRes());
    public static pb::MessageParser<GetVedioInfoRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // This is an index into the message list of the MsgReflection file descriptor. It must match
      // this type's position in that list. The classes in this file use consecutive indexes, 89
      // through 95.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[89]; }
    }

    /// <summary>
    /// This explicit implementation lets code holding only an IMessage reach the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetVedioInfoRes() {
    }

    /// <summary>
    /// Strings are immutable, so copying the reference is enough to keep the clone independent.
    /// </summary>
    public GetVedioInfoRes(GetVedioInfoRes other) : this() {
      vedioName_ = other.vedioName_;
    }

    public GetVedioInfoRes Clone() {
      return new GetVedioInfoRes(this);
    }

    /// <summary>Field number for the "vedio_name" field.</summary>
    public const int VedioNameFieldNumber = 1;
    /// <summary>
    /// The field starts as "" and is never null, because the setter rejects null. Other methods
    /// therefore read .Length without a null check.
    /// </summary>
    private string vedioName_ = "";
    public string VedioName {
      get { return vedioName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the only way to clear the field is
        // to assign "".
        vedioName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetVedioInfoRes);
    }

    /// <summary>
    /// Strings are compared with C# ordinal equality. Two instances whose names were both left at
    /// "" compare equal.
    /// </summary>
    public bool Equals(GetVedioInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VedioName != other.VedioName) return false;
      return true;
    }

    public override int GetHashCode() {
      // The hash starts at 1 and skips fields at their default. An empty message therefore hashes
      // to 1, which agrees with Equals treating all empty messages as equal.
      int hash = 1;
      if (VedioName.Length != 0) hash ^= VedioName.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 shifted left by 3, OR'ed with wire type 2 (length-delimited): 1&lt;&lt;3|2
    /// = 10. An empty name writes no bytes at all.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (VedioName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(VedioName);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (VedioName.Length != 0) {
        // The size is one tag byte plus the length prefix plus the UTF-8 bytes. For "abc" that is
        // 1 + 1 + 3 = 5, matching exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VedioName);
      }
      return size;
    }

    public void MergeFrom(GetVedioInfoRes other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so a merge can never reset the name back to "".
      if (other.VedioName.Length != 0) {
        VedioName = other.VedioName;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unknown tags are skipped
      // and not stored anywhere, so writing the message again drops them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, each read replaces the last, so the final
            // occurrence wins.
            VedioName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class NtfLogout : pb::IMessage<NtfLogout> {
    /// <summary>
    /// The same parser pattern serves this class, which has no fields.
    /// </summary>
    private static readonly pb::MessageParser<NtfLogout> _parser = new pb::MessageParser<NtfLogout>(() => new NtfLogout());
    public static pb::MessageParser<NtfLogout> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[90]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfLogout() {
    }

    public NtfLogout(NtfLogout other) : this() {
    }

    public NtfLogout Clone() {
      return new NtfLogout(this);
    }

    public override bool Equals(object other) {
      return Equals(other as NtfLogout);
    }

    /// <summary>
    /// With no fields to compare, any two non-null instances are equal, and every hash is 1.
    /// </summary>
    public bool Equals(NtfLogout other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the serialized form is zero bytes, as CalculateSize also reports.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(NtfLogout other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag goes to the default branch, so any field in the input is read past and discarded.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 请求排行榜信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class CSReqGetRank : pb::IMessage<CSReqGetRank> {
    private static readonly pb::MessageParser<CSReqGetRank> _parser = new pb::MessageParser<CSReqGetRank>(() => new CSReqGetRank());
    public static pb::MessageParser<CSReqGetRank> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[91]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqGetRank() {
    }

    public CSReqGetRank(CSReqGetRank other) : this() {
      rankType_ = other.rankType_;
      pageNum_ = other.pageNum_;
      chapterId_ = other.chapterId_;
    }

    public CSReqGetRank Clone() {
      return new CSReqGetRank(this);
    }

    /// <summary>Field number for the "rank_type" field.</summary>
    public const int RankTypeFieldNumber = 1;
    /// <summary>
    /// The field defaults to the enum's zero value. That value is treated as unset by every write,
    /// hash and merge check below.
    /// </summary>
    private global::CommonProto.RankType rankType_;
    public global::CommonProto.RankType RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    /// <summary>Field number for the "page_num" field.</summary>
    public const int PageNumFieldNumber = 2;
    /// <summary>
    /// The page number is not range-checked here. Zero is indistinguishable from unset, and
    /// negative values are accepted.
    /// </summary>
    private int pageNum_;
    public int PageNum {
      get { return pageNum_; }
      set {
        pageNum_ = value;
      }
    }

    /// <summary>Field number for the "chapter_id" field.</summary>
    public const int ChapterIdFieldNumber = 3;
    private string chapterId_ = "";
    public string ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqGetRank);
    }

    public bool Equals(CSReqGetRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankType != other.RankType) return false;
      if (PageNum != other.PageNum) return false;
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RankType != 0) hash ^= RankType.GetHashCode();
      if (PageNum != 0) hash ^= PageNum.GetHashCode();
      if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint): 1<<3|0 = 8. The enum is written as its integer
      // value.
      if (RankType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RankType);
      }
      if (PageNum != 0) {
        // Tag 16 is 2<<3|0. Fields are written in field-number order, and CalculateSize mirrors
        // that order.
        output.WriteRawTag(16);
        output.WriteInt32(PageNum);
      }
      if (ChapterId.Length != 0) {
        // Tag 26 is 3<<3|2, a length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(ChapterId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RankType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankType);
      }
      if (PageNum != 0) {
        // The Int32 size depends on the value. PageNum 3 gives 1 + 1 = 2 bytes. A negative PageNum
        // such as -1 is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageNum);
      }
      if (ChapterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
      }
      return size;
    }

    public void MergeFrom(CSReqGetRank other) {
      if (other == null) {
        return;
      }
      // Each field is overwritten only when the other instance holds a non-default value, so zeros
      // in the other never clear existing values.
      if (other.RankType != 0) {
        RankType = other.RankType;
      }
      if (other.PageNum != 0) {
        PageNum = other.PageNum;
      }
      if (other.ChapterId.Length != 0) {
        ChapterId = other.ChapterId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast without validation. An enum number with no named member is
            // kept as it is and written back unchanged by WriteTo.
            rankType_ = (global::CommonProto.RankType) input.ReadEnum();
            break;
          }
          case 16: {
            PageNum = input.ReadInt32();
            break;
          }
          case 26: {
            ChapterId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 通知排行榜信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class NtfRankList : pb::IMessage<NtfRankList> {
    private static readonly pb::MessageParser<NtfRankList> _parser = new pb::MessageParser<NtfRankList>(() => new NtfRankList());
    public static pb::MessageParser<NtfRankList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[92]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NtfRankList() {
    }

    /// <summary>
    /// The list is cloned rather than shared, so adding to or removing from the copy's list leaves
    /// the original's list alone. The scalar fields and immutable strings are copied directly.
    /// </summary>
    public NtfRankList(NtfRankList other) : this() {
      rankType_ = other.rankType_;
      rankList_ = other.rankList_.Clone();
      expireTime_ = other.expireTime_;
      pageNum_ = other.pageNum_;
      totalPageNum_ = other.totalPageNum_;
      ownRank_ = other.ownRank_;
      ownPage_ = other.ownPage_;
      chapterId_ = other.chapterId_;
      ownHighestRank_ = other.ownHighestRank_;
    }

    public NtfRankList Clone() {
      return new NtfRankList(this);
    }

    /// <summary>Field number for the "rank_type" field.</summary>
    public const int RankTypeFieldNumber = 1;
    private global::CommonProto.RankType rankType_;
    public global::CommonProto.RankType RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    /// <summary>Field number for the "rank_list" field.</summary>
    public const int RankListFieldNumber = 2;
    /// <summary>
    /// This codec pairs tag 18 (2&lt;&lt;3|2) with RankInfo.Parser. WriteTo, CalculateSize and
    /// AddEntriesFrom all use it, so their element encoding stays consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::CommonProto.RankInfo> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(18, global::CommonProto.RankInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null. Callers change its contents
    /// through Add, Clear or the indexer.
    /// </summary>
    private readonly pbc::RepeatedField<global::CommonProto.RankInfo> rankList_ = new pbc::RepeatedField<global::CommonProto.RankInfo>();
    public pbc::RepeatedField<global::CommonProto.RankInfo> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "expire_time" field.</summary>
    public const int ExpireTimeFieldNumber = 3;
    /// <summary>
    /// The 64-bit value is written as a varint under tag 24 (3&lt;&lt;3|0). Zero is treated as
    /// absent.
    /// </summary>
    private long expireTime_;
    public long ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "page_num" field.</summary>
    public const int PageNumFieldNumber = 4;
    private int pageNum_;
    public int PageNum {
      get { return pageNum_; }
      set {
        pageNum_ = value;
      }
    }

    /// <summary>Field number for the "total_page_num" field.</summary>
    public const int TotalPageNumFieldNumber = 5;
    private int totalPageNum_;
    public int TotalPageNum {
      get { return totalPageNum_; }
      set {
        totalPageNum_ = value;
      }
    }

    /// <summary>Field number for the "own_rank" field.</summary>
    public const int OwnRankFieldNumber = 6;
    private int ownRank_;
    public int OwnRank {
      get { return ownRank_; }
      set {
        ownRank_ = value;
      }
    }

    /// <summary>Field number for the "own_page" field.</summary>
    public const int OwnPageFieldNumber = 7;
    private int ownPage_;
    public int OwnPage {
      get { return ownPage_; }
      set {
        ownPage_ = value;
      }
    }

    /// <summary>Field number for the "chapter_id" field.</summary>
    public const int ChapterIdFieldNumber = 8;
    /// <summary>
    /// This field has the same non-null rule as the other strings. The setter rejects null and ""
    /// means unset.
    /// </summary>
    private string chapterId_ = "";
    public string ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "own_highest_rank" field.</summary>
    public const int OwnHighestRankFieldNumber = 9;
    private int ownHighestRank_;
    public int OwnHighestRank {
      get { return ownHighestRank_; }
      set {
        ownHighestRank_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NtfRankList);
    }

    public bool Equals(NtfRankList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankType != other.RankType) return false;
      // RepeatedField equality checks the count and then each element in order, so the same
      // entries in a different order make the messages unequal.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (ExpireTime != other.ExpireTime) return false;
      if (PageNum != other.PageNum) return false;
      if (TotalPageNum != other.TotalPageNum) return false;
      if (OwnRank != other.OwnRank) return false;
      if (OwnPage != other.OwnPage) return false;
      if (ChapterId != other.ChapterId) return false;
      if (OwnHighestRank != other.OwnHighestRank) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RankType != 0) hash ^= RankType.GetHashCode();
      // The list's hash is XOR'ed in even when the list is empty, because there is no default
      // check for repeated fields.
      hash ^= rankList_.GetHashCode();
      if (ExpireTime != 0L) hash ^= ExpireTime.GetHashCode();
      if (PageNum != 0) hash ^= PageNum.GetHashCode();
      if (TotalPageNum != 0) hash ^= TotalPageNum.GetHashCode();
      if (OwnRank != 0) hash ^= OwnRank.GetHashCode();
      if (OwnPage != 0) hash ^= OwnPage.GetHashCode();
      if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
      if (OwnHighestRank != 0) hash ^= OwnHighestRank.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RankType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RankType);
      }
      // Each RankInfo is written as its own tag-18 record with a length prefix before the
      // element's bytes. An empty list writes nothing.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (ExpireTime != 0L) {
        // Tag 24 is 3<<3|0, an int64 varint.
        output.WriteRawTag(24);
        output.WriteInt64(ExpireTime);
      }
      if (PageNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PageNum);
      }
      if (TotalPageNum != 0) {
        // Tags 32, 40, 48 and 56 are fields 4 to 7 as varints. Each value's own field number comes
        // before wire type 0.
        output.WriteRawTag(40);
        output.WriteInt32(TotalPageNum);
      }
      if (OwnRank != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(OwnRank);
      }
      if (OwnPage != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(OwnPage);
      }
      if (ChapterId.Length != 0) {
        // Tag 66 is 8<<3|2. The string comes late in the output because output follows field
        // number, not type.
        output.WriteRawTag(66);
        output.WriteString(ChapterId);
      }
      if (OwnHighestRank != 0) {
        // Tag 72 is 9<<3|0, the last field written.
        output.WriteRawTag(72);
        output.WriteInt32(OwnHighestRank);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RankType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankType);
      }
      // The list contributes, for each element, one tag byte plus the length prefix plus the
      // element's own CalculateSize.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (ExpireTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTime);
      }
      if (PageNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageNum);
      }
      if (TotalPageNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalPageNum);
      }
      if (OwnRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnRank);
      }
      if (OwnPage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnPage);
      }
      if (ChapterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
      }
      if (OwnHighestRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnHighestRank);
      }
      return size;
    }

    public void MergeFrom(NtfRankList other) {
      if (other == null) {
        return;
      }
      if (other.RankType != 0) {
        RankType = other.RankType;
      }
      // Repeated entries are appended, not replaced. Merging the same source twice therefore
      // duplicates its rank entries.
      rankList_.Add(other.rankList_);
      if (other.ExpireTime != 0L) {
        ExpireTime = other.ExpireTime;
      }
      if (other.PageNum != 0) {
        PageNum = other.PageNum;
      }
      if (other.TotalPageNum != 0) {
        TotalPageNum = other.TotalPageNum;
      }
      if (other.OwnRank != 0) {
        OwnRank = other.OwnRank;
      }
      if (other.OwnPage != 0) {
        OwnPage = other.OwnPage;
      }
      if (other.ChapterId.Length != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.OwnHighestRank != 0) {
        OwnHighestRank = other.OwnHighestRank;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            rankType_ = (global::CommonProto.RankType) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence is parsed as one RankInfo and appended. Entries that are
            // spread across the stream end up concatenated in arrival order.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 24: {
            ExpireTime = input.ReadInt64();
            break;
          }
          case 32: {
            PageNum = input.ReadInt32();
            break;
          }
          case 40: {
            TotalPageNum = input.ReadInt32();
            break;
          }
          case 48: {
            OwnRank = input.ReadInt32();
            break;
          }
          case 56: {
            OwnPage = input.ReadInt32();
            break;
          }
          case 66: {
            ChapterId = input.ReadString();
            break;
          }
          case 72: {
            OwnHighestRank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 返回排行榜信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class CSResGetRank : pb::IMessage<CSResGetRank> {
    private static readonly pb::MessageParser<CSResGetRank> _parser = new pb::MessageParser<CSResGetRank>(() => new CSResGetRank());
    public static pb::MessageParser<CSResGetRank> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[93]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResGetRank() {
    }

    public CSResGetRank(CSResGetRank other) : this() {
    }

    public CSResGetRank Clone() {
      return new CSResGetRank(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CSResGetRank);
    }

    /// <summary>
    /// With no fields, any two non-null instances are equal, and the wire form is empty.
    /// </summary>
    public bool Equals(CSResGetRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written. CalculateSize returns 0 to match.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(CSResGetRank other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every incoming field is skipped and discarded, as this message keeps none.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 简要信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class CSReqGetPlayerLiteInfo : pb::IMessage<CSReqGetPlayerLiteInfo> {
    private static readonly pb::MessageParser<CSReqGetPlayerLiteInfo> _parser = new pb::MessageParser<CSReqGetPlayerLiteInfo>(() => new CSReqGetPlayerLiteInfo());
    public static pb::MessageParser<CSReqGetPlayerLiteInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[94]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqGetPlayerLiteInfo() {
    }

    public CSReqGetPlayerLiteInfo(CSReqGetPlayerLiteInfo other) : this() {
      // The id list is cloned, so later edits to either instance's list do not affect the other.
      openidList_ = other.openidList_.Clone();
    }

    public CSReqGetPlayerLiteInfo Clone() {
      return new CSReqGetPlayerLiteInfo(this);
    }

    /// <summary>Field number for the "openid_list" field.</summary>
    public const int OpenidListFieldNumber = 1;
    /// <summary>
    /// Strings under tag 10 (1&lt;&lt;3|2) are each written as a separate length-delimited record.
    /// Repeated strings are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_openidList_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// The list is never null, and RepeatedField refuses null elements on Add. Unlike a singular
    /// string, an element equal to "" is still written.
    /// </summary>
    private readonly pbc::RepeatedField<string> openidList_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> OpenidList {
      get { return openidList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqGetPlayerLiteInfo);
    }

    public bool Equals(CSReqGetPlayerLiteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must hold equal strings in the same order and count for the messages to be
      // equal.
      if(!openidList_.Equals(other.openidList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= openidList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each id produces its own tag 10, length prefix and UTF-8 bytes. Two ids "a" and "bc" give
      // 3 + 4 = 7 bytes.
      openidList_.WriteTo(output, _repeated_openidList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += openidList_.CalculateSize(_repeated_openidList_codec);
      return size;
    }

    public void MergeFrom(CSReqGetPlayerLiteInfo other) {
      if (other == null) {
        return;
      }
      // The other instance's ids are appended after the existing ones, so duplicates are kept.
      openidList_.Add(other.openidList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence appends one string in stream order.
            openidList_.AddEntriesFrom(input, _repeated_openidList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class PlayerLiteInfo : pb::IMessage<PlayerLiteInfo> {
    private static readonly pb::MessageParser<PlayerLiteInfo> _parser = new pb::MessageParser<PlayerLiteInfo>(() => new PlayerLiteInfo());
    public static pb::MessageParser<PlayerLiteInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[95]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerLiteInfo() {
    }

    /// <summary>
    /// All four fields are strings or an int, so copying them directly fully detaches the clone.
    /// </summary>
    public PlayerLiteInfo(PlayerLiteInfo other) : this() {
      openid_ = other.openid_;
      nick_ = other.nick_;
      pic_ = other.pic_;
      exploration_ = other.exploration_;
    }

    public PlayerLiteInfo Clone() {
      return new PlayerLiteInfo(this);
    }

    /// <summary>Field number for the "openid" field.</summary>
    public const int OpenidFieldNumber = 1;
    /// <summary>
    /// The id string follows the same rule as every string field here: never null, and "" means
    /// absent.
    /// </summary>
    private string openid_ = "";
    public string Openid {
      get { return openid_; }
      set {
        openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 2;
    private string nick_ = "";
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 3;
    private string pic_ = "";
    public string Pic {
      get { return pic_; }
      set {
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "exploration" field.</summary>
    public const int ExplorationFieldNumber = 4;
    private int exploration_;
    public int Exploration {
      get { return exploration_; }
      set {
        exploration_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerLiteInfo);
    }

    public bool Equals(PlayerLiteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Openid != other.Openid) return false;
      if (Nick != other.Nick) return false;
      if (Pic != other.Pic) return false;
      if (Exploration != other.Exploration) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Openid.Length != 0) hash ^= Openid.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      // Exploration is hashed only when non-zero. An instance with all defaults hashes to 1.
      if (Exploration != 0) hash ^= Exploration.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10, 18 and 26 are fields 1 to 3 as length-delimited strings. Tag 32 is field 4 as a
      // varint. Empty or zero fields are omitted.
      if (Openid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Openid);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nick);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pic);
      }
      if (Exploration != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Exploration);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Openid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (Exploration != 0) {
        // Exploration 300 needs 9 bits, which takes two varint bytes, so with the tag it adds 3
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exploration);
      }
      return size;
    }

    public void MergeFrom(PlayerLiteInfo other) {
      if (other == null) {
        return;
      }
      // Each non-default field from the other replaces the current one. Empty strings and a zero
      // Exploration leave the existing values in place.
      if (other.Openid.Length != 0) {
        Openid = other.Openid;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.Exploration != 0) {
        Exploration = other.Exploration;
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
            // A repeated tag overwrites the earlier value, so the last occurrence in the stream
            // wins for every field here.
            Openid = input.ReadString();
            break;
          }
          case 18: {
            Nick = input.ReadString();
            break;
          }
          case 26: {
            Pic = input.ReadString();
            break;
          }
          case 32: {
            Exploration = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
