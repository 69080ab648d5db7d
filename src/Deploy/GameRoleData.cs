/*
 * Holds one role's saved state as a protobuf message: account and role identity, combat stats,
 * times, and story progress over blocks, nodes and chapters. Callers read and change it through
 * its properties. WriteTo and CalculateSize turn it into wire bytes, and Parser, through
 * MergeFrom(CodedInputStream), builds it back from them. Scalar and string fields at their default
 * (zero, false, empty) and null message fields are left off the wire, so after a round trip they
 * look the same as fields that were never set. Nested messages, lists and the map are held by
 * reference, so use Clone to get an instance that shares nothing.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Deploy
{

  #region Messages
  /// <summary>
  /// The debugger steps over this type's members. No member takes a lock, so an instance shared
  /// across threads needs outside synchronization.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameRoleData : pb::IMessage<GameRoleData> {
    /// <summary>
    /// One parser serves every parse. Its factory makes an empty GameRoleData for
    /// MergeFrom(CodedInputStream) to fill, so each parse returns a new instance.
    /// </summary>
    private static readonly pb::MessageParser<GameRoleData> _parser = new pb::MessageParser<GameRoleData>(() => new GameRoleData());

    /// <summary>Field number for the "AccountID" field.</summary>
    public const int AccountIDFieldNumber = 2;
    /// <summary>
    /// Each wire tag below is the field number times 8 plus the wire type. AccountID is field 2
    /// with varint type 0, so its tag is 2 × 8 + 0 = 16.
    /// </summary>
    private uint accountID_;

    /// <summary>Field number for the "AccountMark" field.</summary>
    public const int AccountMarkFieldNumber = 3;
    private uint accountMark_;

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 4;
    private ulong roleid_;


    /// <summary>Field number for the "rolename" field.</summary>
    public const int RolenameFieldNumber = 5;

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 6;
    private int job_;

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 7;
    private int level_;

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 8;
    /// <summary>
    /// Null means absent, and nothing is written for it. An empty Position2D is different: it is
    /// written as a tag followed by a zero length.
    /// </summary>
    private global::Deploy.Position2D pos_;

    /// <summary>Field number for the "login_SN" field.</summary>
    public const int LoginSNFieldNumber = 9;
    private ulong loginSN_;

    /// <summary>Field number for the "offline_time" field.</summary>
    public const int OfflineTimeFieldNumber = 10;
    private uint offlineTime_;

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 11;
    private int hp_;

    /// <summary>Field number for the "mp" field.</summary>
    public const int MpFieldNumber = 12;
    private int mp_;

    /// <summary>Field number for the "maxhp" field.</summary>
    public const int MaxhpFieldNumber = 13;
    private int maxhp_;

  
    /// <summary>Field number for the "birth_time" field.</summary>
    public const int BirthTimeFieldNumber = 15;
    private int birthTime_;

    /// <summary>Field number for the "last_login_time" field.</summary>
    public const int LastLoginTimeFieldNumber = 16;
    private int lastLoginTime_;

    /// <summary>Field number for the "experience" field.</summary>
    public const int ExperienceFieldNumber = 17;
    private ulong experience_;

    /// <summary>Field number for the "completeBlock" field.</summary>
    public const int CompleteBlockFieldNumber = 18;
    /// <summary>
    /// Tag 146 is 18 × 8 + 2, a length-delimited field. Each element is written as its own
    /// length-prefixed record under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.CompleteBlockInfo> _repeated_completeBlock_codec
        = pb::FieldCodec.ForMessage(146, global::Deploy.CompleteBlockInfo.Parser);
    /// <summary>
    /// The list is created here so the property never returns null. It is readonly, yet the copy
    /// constructor swaps in a clone, which C# allows inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.CompleteBlockInfo> completeBlock_ = new pbc::RepeatedField<global::Deploy.CompleteBlockInfo>();

    /// <summary>Field number for the "currentBeginBlock" field.</summary>
    public const int CurrentBeginBlockFieldNumber = 19;

    /// <summary>Field number for the "value_system" field.</summary>
    public const int ValueSystemFieldNumber = 20;
    private global::Deploy.ValueSystemVarsProto valueSystem_;

    /// <summary>Field number for the "completeChapter" field.</summary>
    public const int CompleteChapterFieldNumber = 21;
    private static readonly pb::FieldCodec<global::Deploy.CompleteChapterInfo> _repeated_completeChapter_codec
        = pb::FieldCodec.ForMessage(170, global::Deploy.CompleteChapterInfo.Parser);
    private readonly pbc::RepeatedField<global::Deploy.CompleteChapterInfo> completeChapter_ = new pbc::RepeatedField<global::Deploy.CompleteChapterInfo>();

    /// <summary>Field number for the "EndType" field.</summary>
    public const int EndTypeFieldNumber = 22;
    private int endType_;

    /// <summary>Field number for the "arriveBlock" field.</summary>
    public const int ArriveBlockFieldNumber = 23;
  
    /// <summary>Field number for the "arriveNode" field.</summary>
    public const int ArriveNodeFieldNumber = 24;
  
    /// <summary>Field number for the "last_play_time" field.</summary>
    public const int LastPlayTimeFieldNumber = 25;
    private float lastPlayTime_;

    /// <summary>Field number for the "currentBeginNode" field.</summary>
    public const int CurrentBeginNodeFieldNumber = 26;


    /// <summary>Field number for the "gotoNextchapter" field.</summary>
    public const int GotoNextchapterFieldNumber = 27;
    private bool gotoNextchapter_;

    /// <summary>Field number for the "willNextchapter" field.</summary>
    public const int WillNextchapterFieldNumber = 28;


    /// <summary>Field number for the "blockPlayed" field.</summary>
    public const int BlockPlayedFieldNumber = 29;
    /// <summary>
    /// Tag 234 is 29 × 8 + 2. Strings can't be packed, so every entry carries its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_blockPlayed_codec
        = pb::FieldCodec.ForString(234);
    private readonly pbc::RepeatedField<string> blockPlayed_ = new pbc::RepeatedField<string>();

    /// <summary>Field number for the "blockPlayedCid" field.</summary>
    public const int BlockPlayedCidFieldNumber = 33;
    /// <summary>
    /// Tag 266 is 33 × 8 + 2, the length-delimited form, so the list is written packed: one tag,
    /// one length, then all the varints back to back. Reading also accepts the unpacked tag 264.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_blockPlayedCid_codec
        = pb::FieldCodec.ForInt32(266);
    /// <summary>
    /// This list sits between fields 29 and 30 in the source, but WriteTo emits it after field 32
    /// because its number is 33.
    /// </summary>
    private readonly pbc::RepeatedField<int> blockPlayedCid_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "curPlayBlock" field.</summary>
    public const int CurPlayBlockFieldNumber = 30;


    /// <summary>Field number for the "completeNode" field.</summary>
    public const int CompleteNodeFieldNumber = 31;
    private static readonly pb::FieldCodec<global::Deploy.CompleteNodeInfo> _repeated_completeNode_codec
        = pb::FieldCodec.ForMessage(250, global::Deploy.CompleteNodeInfo.Parser);
    private readonly pbc::RepeatedField<global::Deploy.CompleteNodeInfo> completeNode_ = new pbc::RepeatedField<global::Deploy.CompleteNodeInfo>();

    /// <summary>Field number for the "completePercent" field.</summary>
    public const int CompletePercentFieldNumber = 32;
    private global::Deploy.GameCompletePercent completePercent_;

    /// <summary>Field number for the "last_op_tm" field.</summary>
    public const int LastOpTmFieldNumber = 34;
    /// <summary>
    /// Tag 274 is 34 × 8 + 2, so these uint values are also written packed. Reading also accepts
    /// tag 272, one varint per tag.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_lastOpTm_codec
        = pb::FieldCodec.ForUInt32(274);
    private readonly pbc::RepeatedField<uint> lastOpTm_ = new pbc::RepeatedField<uint>();

    /// <summary>Field number for the "curPlayChapter" field.</summary>
    public const int CurPlayChapterFieldNumber = 35;


    /// <summary>Field number for the "mapCurPath" field.</summary>
    public const int MapCurPathFieldNumber = 36;
    /// <summary>
    /// Each map entry is written as a nested message under tag 290 (36 × 8 + 2). Inside it, the key
    /// uses tag 10 (field 1, string) and the value uses tag 16 (field 2, varint).
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_mapCurPath_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 290);
    private readonly pbc::MapField<string, int> mapCurPath_ = new pbc::MapField<string, int>();

    /// <summary>
    /// String fields start as the empty string, and their setters reject null. That is why the
    /// Length checks in hashing, writing, sizing and merging never meet a null.
    /// </summary>
    private string rolename_ = "";

    private string currentBeginBlock_ = "";

    private string arriveBlock_ = "";

    private string arriveNode_ = "";


    private string currentBeginNode_ = "";

    private string willNextchapter_ = "";

    private string curPlayBlock_ = "";

    private string curPlayChapter_ = "";

    /// <summary>
    /// Leaves every field at its default: zero numbers, false, empty strings, null messages, and an
    /// empty list or map.
    /// </summary>
    public GameRoleData() {
    }

    /// <summary>
    /// Copies other so the result shares nothing changeable with it. Numbers and strings are copied
    /// directly, since strings are immutable. The three message fields are cloned unless they are
    /// null. The lists and the map are replaced by Clone results, which also clone message
    /// elements.
    /// </summary>
    public GameRoleData(GameRoleData other) : this() {
      accountID_ = other.accountID_;
      accountMark_ = other.accountMark_;
      roleid_ = other.roleid_;
      rolename_ = other.rolename_;
      job_ = other.job_;
      level_ = other.level_;
      // Goes through the Pos setter. The null check keeps an absent position absent instead of
      // creating an empty one.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      loginSN_ = other.loginSN_;
      offlineTime_ = other.offlineTime_;
      hp_ = other.hp_;
      mp_ = other.mp_;
      maxhp_ = other.maxhp_;
      birthTime_ = other.birthTime_;
      lastLoginTime_ = other.lastLoginTime_;
      experience_ = other.experience_;
      // Replaces the list made by the field initializer rather than adding to it, so the copy
      // holds exactly other's elements.
      completeBlock_ = other.completeBlock_.Clone();
      currentBeginBlock_ = other.currentBeginBlock_;
      ValueSystem = other.valueSystem_ != null ? other.ValueSystem.Clone() : null;
      completeChapter_ = other.completeChapter_.Clone();
      endType_ = other.endType_;
      arriveBlock_ = other.arriveBlock_;
      arriveNode_ = other.arriveNode_;
      lastPlayTime_ = other.lastPlayTime_;
      currentBeginNode_ = other.currentBeginNode_;
      gotoNextchapter_ = other.gotoNextchapter_;
      willNextchapter_ = other.willNextchapter_;
      blockPlayed_ = other.blockPlayed_.Clone();
      blockPlayedCid_ = other.blockPlayedCid_.Clone();
      curPlayBlock_ = other.curPlayBlock_;
      completeNode_ = other.completeNode_.Clone();
      CompletePercent = other.completePercent_ != null ? other.CompletePercent.Clone() : null;
      lastOpTm_ = other.lastOpTm_.Clone();
      curPlayChapter_ = other.curPlayChapter_;
      mapCurPath_ = other.mapCurPath_.Clone();
    }

    /// <summary>
    /// Entry point for decoding, for example GameRoleData.Parser.ParseFrom(bytes).
    /// </summary>
    public static pb::MessageParser<GameRoleData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Takes this type's descriptor by its position, 13, among the message types of the file
      // descriptor held by MsgReflection. That index has to match the order of that list.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[13]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that only knows the interface gets the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy made by the copy constructor. Changing the clone's nested messages, lists or map
    /// does not affect this instance.
    /// </summary>
    public GameRoleData Clone() {
      return new GameRoleData(this);
    }

    public uint AccountID {
      get { return accountID_; }
      set {
        accountID_ = value;
      }
    }

    public uint AccountMark {
      get { return accountMark_; }
      set {
        accountMark_ = value;
      }
    }

    /// <summary>
    /// Holds a 64-bit unsigned value, written as a varint under tag 32 (4 × 8 + 0). Values of 2^63
    /// and above take the full 10-byte varint.
    /// </summary>
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>
    /// CheckNotNull throws ArgumentNullException on null. To clear the name, assign the empty
    /// string, which also drops the field from the wire.
    /// </summary>
    public string Rolename {
      get { return rolename_; }
      set {
        rolename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Job {
      get { return job_; }
      set {
        job_ = value;
      }
    }

    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>
    /// Setting null clears the field. The given instance is stored, not copied, so later changes to
    /// it show up here.
    /// </summary>
    public global::Deploy.Position2D Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public ulong LoginSN {
      get { return loginSN_; }
      set {
        loginSN_ = value;
      }
    }

    public uint OfflineTime {
      get { return offlineTime_; }
      set {
        offlineTime_ = value;
      }
    }

    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    public int Mp {
      get { return mp_; }
      set {
        mp_ = value;
      }
    }

    public int Maxhp {
      get { return maxhp_; }
      set {
        maxhp_ = value;
      }
    }

  

    public int BirthTime {
      get { return birthTime_; }
      set {
        birthTime_ = value;
      }
    }

    public int LastLoginTime {
      get { return lastLoginTime_; }
      set {
        lastLoginTime_ = value;
      }
    }

    public ulong Experience {
      get { return experience_; }
      set {
        experience_ = value;
      }
    }

    /// <summary>
    /// Getter only: add, remove or clear elements in place. RepeatedField refuses null elements.
    /// </summary>
    public pbc::RepeatedField<global::Deploy.CompleteBlockInfo> CompleteBlock {
      get { return completeBlock_; }
    }

    public string CurrentBeginBlock {
      get { return currentBeginBlock_; }
      set {
        currentBeginBlock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Like Pos, this stores the given instance. Null means nothing is written under tag 162 (20 ×
    /// 8 + 2).
    /// </summary>
    public global::Deploy.ValueSystemVarsProto ValueSystem {
      get { return valueSystem_; }
      set {
        valueSystem_ = value;
      }
    }

    public pbc::RepeatedField<global::Deploy.CompleteChapterInfo> CompleteChapter {
      get { return completeChapter_; }
    }

    public int EndType {
      get { return endType_; }
      set {
        endType_ = value;
      }
    }

    public string ArriveBlock {
      get { return arriveBlock_; }
      set {
        arriveBlock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string ArriveNode {
      get { return arriveNode_; }
      set {
        arriveNode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The only float field. It is written as four fixed bytes under tag 205 (25 × 8 + 5, wire type
    /// fixed32). Negative zero compares equal to 0F, so it is not written and reads back as absent.
    /// </summary>
    public float LastPlayTime {
      get { return lastPlayTime_; }
      set {
        lastPlayTime_ = value;
      }
    }

    public string CurrentBeginNode {
      get { return currentBeginNode_; }
      set {
        currentBeginNode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Only true is written. Setting false makes the field absent on the wire.
    /// </summary>
    public bool GotoNextchapter {
      get { return gotoNextchapter_; }
      set {
        gotoNextchapter_ = value;
      }
    }

    public string WillNextchapter {
      get { return willNextchapter_; }
      set {
        willNextchapter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// A list of strings whose entries are written one per tag. Empty strings inside the list are
    /// still written, unlike the single string fields.
    /// </summary>
    public pbc::RepeatedField<string> BlockPlayed {
      get { return blockPlayed_; }
    }

    /// <summary>
    /// A list of int values written packed under field 33. Negative values take ten bytes each
    /// inside the packed block.
    /// </summary>
    public pbc::RepeatedField<int> BlockPlayedCid {
      get { return blockPlayedCid_; }
    }

    public string CurPlayBlock {
      get { return curPlayBlock_; }
      set {
        curPlayBlock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public pbc::RepeatedField<global::Deploy.CompleteNodeInfo> CompleteNode {
      get { return completeNode_; }
    }

    public global::Deploy.GameCompletePercent CompletePercent {
      get { return completePercent_; }
      set {
        completePercent_ = value;
      }
    }

    /// <summary>
    /// A list of uint values written packed under field 34.
    /// </summary>
    public pbc::RepeatedField<uint> LastOpTm {
      get { return lastOpTm_; }
    }

    public string CurPlayChapter {
      get { return curPlayChapter_; }
      set {
        curPlayChapter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Getter only: a map from string to int in which each key appears once. Assigning through the
    /// indexer replaces the value for an existing key.
    /// </summary>
    public pbc::MapField<string, int> MapCurPath {
      get { return mapCurPath_; }
    }

    /// <summary>
    /// The as cast gives null for any other type, and the typed overload returns false for null.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as GameRoleData);
    }

    /// <summary>
    /// Compares every field in declaration order and returns false at the first difference. Message
    /// fields use object.Equals, so two nulls match but null and an empty message do not. Lists
    /// must match element by element in the same order. The map matches by contents regardless of
    /// entry order.
    /// </summary>
    public bool Equals(GameRoleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AccountID != other.AccountID) return false;
      if (AccountMark != other.AccountMark) return false;
      if (Roleid != other.Roleid) return false;
      if (Rolename != other.Rolename) return false;
      if (Job != other.Job) return false;
      if (Level != other.Level) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (LoginSN != other.LoginSN) return false;
      if (OfflineTime != other.OfflineTime) return false;
      if (Hp != other.Hp) return false;
      if (Mp != other.Mp) return false;
      if (Maxhp != other.Maxhp) return false;
      if (BirthTime != other.BirthTime) return false;
      if (LastLoginTime != other.LastLoginTime) return false;
      if (Experience != other.Experience) return false;
      if(!completeBlock_.Equals(other.completeBlock_)) return false;
      if (CurrentBeginBlock != other.CurrentBeginBlock) return false;
      if (!object.Equals(ValueSystem, other.ValueSystem)) return false;
      if(!completeChapter_.Equals(other.completeChapter_)) return false;
      if (EndType != other.EndType) return false;
      if (ArriveBlock != other.ArriveBlock) return false;
      if (ArriveNode != other.ArriveNode) return false;
      if (LastPlayTime != other.LastPlayTime) return false;
      if (CurrentBeginNode != other.CurrentBeginNode) return false;
      if (GotoNextchapter != other.GotoNextchapter) return false;
      if (WillNextchapter != other.WillNextchapter) return false;
      if(!blockPlayed_.Equals(other.blockPlayed_)) return false;
      if(!blockPlayedCid_.Equals(other.blockPlayedCid_)) return false;
      if (CurPlayBlock != other.CurPlayBlock) return false;
      if(!completeNode_.Equals(other.completeNode_)) return false;
      if (!object.Equals(CompletePercent, other.CompletePercent)) return false;
      if(!lastOpTm_.Equals(other.lastOpTm_)) return false;
      if (CurPlayChapter != other.CurPlayChapter) return false;
      if (!MapCurPath.Equals(other.MapCurPath)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-default scalar, string or message. Fields
    /// left at their default add nothing, matching what WriteTo omits. Lists and the map are always
    /// folded in, and empty ones contribute their own fixed hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (AccountID != 0) hash ^= AccountID.GetHashCode();
      if (AccountMark != 0) hash ^= AccountMark.GetHashCode();
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Rolename.Length != 0) hash ^= Rolename.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (LoginSN != 0UL) hash ^= LoginSN.GetHashCode();
      if (OfflineTime != 0) hash ^= OfflineTime.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (Mp != 0) hash ^= Mp.GetHashCode();
      if (Maxhp != 0) hash ^= Maxhp.GetHashCode();
      if (BirthTime != 0) hash ^= BirthTime.GetHashCode();
      if (LastLoginTime != 0) hash ^= LastLoginTime.GetHashCode();
      if (Experience != 0UL) hash ^= Experience.GetHashCode();
      hash ^= completeBlock_.GetHashCode();
      if (CurrentBeginBlock.Length != 0) hash ^= CurrentBeginBlock.GetHashCode();
      if (valueSystem_ != null) hash ^= ValueSystem.GetHashCode();
      hash ^= completeChapter_.GetHashCode();
      if (EndType != 0) hash ^= EndType.GetHashCode();
      if (ArriveBlock.Length != 0) hash ^= ArriveBlock.GetHashCode();
      if (ArriveNode.Length != 0) hash ^= ArriveNode.GetHashCode();
      if (LastPlayTime != 0F) hash ^= LastPlayTime.GetHashCode();
      if (CurrentBeginNode.Length != 0) hash ^= CurrentBeginNode.GetHashCode();
      if (GotoNextchapter != false) hash ^= GotoNextchapter.GetHashCode();
      if (WillNextchapter.Length != 0) hash ^= WillNextchapter.GetHashCode();
      hash ^= blockPlayed_.GetHashCode();
      hash ^= blockPlayedCid_.GetHashCode();
      if (CurPlayBlock.Length != 0) hash ^= CurPlayBlock.GetHashCode();
      hash ^= completeNode_.GetHashCode();
      if (completePercent_ != null) hash ^= CompletePercent.GetHashCode();
      hash ^= lastOpTm_.GetHashCode();
      if (CurPlayChapter.Length != 0) hash ^= CurPlayChapter.GetHashCode();
      hash ^= MapCurPath.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the fields as JSON text for logs and debugging.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only this message's fields, without an outer length. When the message is nested,
    /// WriteMessage in the parent writes that length first. Fields go out in field-number order.
    /// Each tag written here must match the one-byte or two-byte count in CalculateSize, or the
    /// length prefixes come out wrong.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (AccountID != 0) {
        // Tags below 128 fit in a single byte, so fields 1 to 15 use one-byte tags.
        output.WriteRawTag(16);
        output.WriteUInt32(AccountID);
      }
      if (AccountMark != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(AccountMark);
      }
      if (Roleid != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Roleid);
      }
      if (Rolename.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Rolename);
      }
      if (Job != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Job);
      }
      if (Level != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Level);
      }
      if (pos_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Pos);
      }
      if (LoginSN != 0UL) {
        output.WriteRawTag(72);
        output.WriteUInt64(LoginSN);
      }
      if (OfflineTime != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(OfflineTime);
      }
      if (Hp != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Hp);
      }
      if (Mp != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Mp);
      }
      if (Maxhp != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Maxhp);
      }
      if (BirthTime != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(BirthTime);
      }
      if (LastLoginTime != 0) {
        // Field 16 with varint type gives tag 128, which needs two varint bytes. The first is 128:
        // low seven bits 0 with the continuation bit set. The second is 1: 128 shifted right by
        // seven.
        output.WriteRawTag(128, 1);
        output.WriteInt32(LastLoginTime);
      }
      if (Experience != 0UL) {
        output.WriteRawTag(136, 1);
        output.WriteUInt64(Experience);
      }
      // Empty lists write nothing. Otherwise each element goes out under tag 146.
      completeBlock_.WriteTo(output, _repeated_completeBlock_codec);
      if (CurrentBeginBlock.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(CurrentBeginBlock);
      }
      if (valueSystem_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(ValueSystem);
      }
      completeChapter_.WriteTo(output, _repeated_completeChapter_codec);
      if (EndType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(EndType);
      }
      if (ArriveBlock.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(ArriveBlock);
      }
      if (ArriveNode.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(ArriveNode);
      }
      if (LastPlayTime != 0F) {
        // The float goes out as four little-endian bytes after the two-byte tag 205, 1.
        output.WriteRawTag(205, 1);
        output.WriteFloat(LastPlayTime);
      }
      if (CurrentBeginNode.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(CurrentBeginNode);
      }
      if (GotoNextchapter != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(GotoNextchapter);
      }
      if (WillNextchapter.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(WillNextchapter);
      }
      blockPlayed_.WriteTo(output, _repeated_blockPlayed_codec);
      if (CurPlayBlock.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(CurPlayBlock);
      }
      completeNode_.WriteTo(output, _repeated_completeNode_codec);
      if (completePercent_ != null) {
        // 258 is 32 × 8 + 2. Its low seven bits are 2, giving 2 + 128 = 130 with the continuation
        // bit, and 258 >> 7 is 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(CompletePercent);
      }
      // Field 33 is written here, after field 32, keeping field-number order even though its
      // members sit elsewhere in the class.
      blockPlayedCid_.WriteTo(output, _repeated_blockPlayedCid_codec);
      lastOpTm_.WriteTo(output, _repeated_lastOpTm_codec);
      if (CurPlayChapter.Length != 0) {
        // 282 is 35 × 8 + 2. The low seven bits are 26, giving 26 + 128 = 154, followed by 282 >>
        // 7 = 2.
        output.WriteRawTag(154, 2);
        output.WriteString(CurPlayChapter);
      }
      // Each entry is written as its own nested key/value message under tag 290.
      mapCurPath_.WriteTo(output, _map_mapCurPath_codec);
    }

    /// <summary>
    /// Must mirror WriteTo exactly: the same skip conditions, one tag byte for fields 2 to 15 and
    /// two from field 16 on. For example, Level = 5 costs 1 + 1 = 2 bytes. Level = -1 costs 1 + 10
    /// = 11, because a negative int32 is sign-extended to a 64-bit varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (AccountID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountID);
      }
      if (AccountMark != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountMark);
      }
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Rolename.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rolename);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (pos_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (LoginSN != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LoginSN);
      }
      if (OfflineTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OfflineTime);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (Mp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mp);
      }
      if (Maxhp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Maxhp);
      }
      if (BirthTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BirthTime);
      }
      if (LastLoginTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LastLoginTime);
      }
      if (Experience != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Experience);
      }
      size += completeBlock_.CalculateSize(_repeated_completeBlock_codec);
      if (CurrentBeginBlock.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CurrentBeginBlock);
      }
      if (valueSystem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueSystem);
      }
      size += completeChapter_.CalculateSize(_repeated_completeChapter_codec);
      if (EndType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EndType);
      }
      if (ArriveBlock.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ArriveBlock);
      }
      if (ArriveNode.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ArriveNode);
      }
      if (LastPlayTime != 0F) {
        // Two tag bytes plus the four fixed bytes of the float, whatever its value.
        size += 2 + 4;
      }
      if (CurrentBeginNode.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CurrentBeginNode);
      }
      if (GotoNextchapter != false) {
        // Two tag bytes plus one byte for true.
        size += 2 + 1;
      }
      if (WillNextchapter.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(WillNextchapter);
      }
      size += blockPlayed_.CalculateSize(_repeated_blockPlayed_codec);
      // For packed lists this covers the single tag, the length prefix and all the element
      // varints.
      size += blockPlayedCid_.CalculateSize(_repeated_blockPlayedCid_codec);
      if (CurPlayBlock.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CurPlayBlock);
      }
      size += completeNode_.CalculateSize(_repeated_completeNode_codec);
      if (completePercent_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CompletePercent);
      }
      size += lastOpTm_.CalculateSize(_repeated_lastOpTm_codec);
      if (CurPlayChapter.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CurPlayChapter);
      }
      // Covers each entry's tag, length prefix, key and value.
      size += mapCurPath_.CalculateSize(_map_mapCurPath_codec);
      return size;
    }

    /// <summary>
    /// Null input does nothing. Scalars and strings are overwritten only when other's value is
    /// non-default, so a merge can never reset a field. For example, if this Level is 3 and other's
    /// is 0, Level stays 3. Messages merge field by field, lists are appended with duplicates kept,
    /// and map entries replace values for matching keys.
    /// </summary>
    public void MergeFrom(GameRoleData other) {
      if (other == null) {
        return;
      }
      if (other.AccountID != 0) {
        AccountID = other.AccountID;
      }
      if (other.AccountMark != 0) {
        AccountMark = other.AccountMark;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Rolename.Length != 0) {
        Rolename = other.Rolename;
      }
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          // An empty instance is made first, so the merge fills this object's own copy instead of
          // storing other's reference.
          pos_ = new global::Deploy.Position2D();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.LoginSN != 0UL) {
        LoginSN = other.LoginSN;
      }
      if (other.OfflineTime != 0) {
        OfflineTime = other.OfflineTime;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.Mp != 0) {
        Mp = other.Mp;
      }
      if (other.Maxhp != 0) {
        Maxhp = other.Maxhp;
      }
      if (other.BirthTime != 0) {
        BirthTime = other.BirthTime;
      }
      if (other.LastLoginTime != 0) {
        LastLoginTime = other.LastLoginTime;
      }
      if (other.Experience != 0UL) {
        Experience = other.Experience;
      }
      // Appends other's elements after the existing ones. Blocks already present are not checked,
      // so the same entry can appear twice.
      completeBlock_.Add(other.completeBlock_);
      if (other.CurrentBeginBlock.Length != 0) {
        CurrentBeginBlock = other.CurrentBeginBlock;
      }
      if (other.valueSystem_ != null) {
        if (valueSystem_ == null) {
          // Same pattern as Pos: create the message if needed, then merge field by field.
          valueSystem_ = new global::Deploy.ValueSystemVarsProto();
        }
        ValueSystem.MergeFrom(other.ValueSystem);
      }
      completeChapter_.Add(other.completeChapter_);
      if (other.EndType != 0) {
        EndType = other.EndType;
      }
      if (other.ArriveBlock.Length != 0) {
        ArriveBlock = other.ArriveBlock;
      }
      if (other.ArriveNode.Length != 0) {
        ArriveNode = other.ArriveNode;
      }
      if (other.LastPlayTime != 0F) {
        LastPlayTime = other.LastPlayTime;
      }
      if (other.CurrentBeginNode.Length != 0) {
        CurrentBeginNode = other.CurrentBeginNode;
      }
      if (other.GotoNextchapter != false) {
        GotoNextchapter = other.GotoNextchapter;
      }
      if (other.WillNextchapter.Length != 0) {
        WillNextchapter = other.WillNextchapter;
      }
      blockPlayed_.Add(other.blockPlayed_);
      blockPlayedCid_.Add(other.blockPlayedCid_);
      if (other.CurPlayBlock.Length != 0) {
        CurPlayBlock = other.CurPlayBlock;
      }
      completeNode_.Add(other.completeNode_);
      if (other.completePercent_ != null) {
        if (completePercent_ == null) {
          completePercent_ = new global::Deploy.GameCompletePercent();
        }
        // Merges into the existing or newly created GameCompletePercent rather than replacing it.
        CompletePercent.MergeFrom(other.CompletePercent);
      }
      lastOpTm_.Add(other.lastOpTm_);
      if (other.CurPlayChapter.Length != 0) {
        CurPlayChapter = other.CurPlayChapter;
      }
      // Copies entries one at a time through the indexer, so a key already present takes other's
      // value. For example, {"a":1} merged with {"a":2,"b":3} gives {"a":2,"b":3}.
      foreach (var entry in other.mapCurPath_) {
        mapCurPath_[entry.Key] = entry.Value;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. The switch matches the whole tag,
    /// field number and wire type together. A scalar seen twice keeps the last value, a message
    /// seen twice is merged, and list entries are appended. Calling this on an instance that
    /// already holds data merges into it instead of replacing it.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this switch does not know, including known numbers arriving with an
            // unexpected wire type, are read past and dropped. Writing this object again does not
            // reproduce them.
            input.SkipLastField();
            break;
          case 16: {
            AccountID = input.ReadUInt32();
            break;
          }
          case 24: {
            AccountMark = input.ReadUInt32();
            break;
          }
          case 32: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 42: {
            Rolename = input.ReadString();
            break;
          }
          case 48: {
            Job = input.ReadInt32();
            break;
          }
          case 56: {
            Level = input.ReadInt32();
            break;
          }
          case 66: {
            if (pos_ == null) {
              pos_ = new global::Deploy.Position2D();
            }
            // ReadMessage reads the length prefix and then merges into the existing instance. Two
            // occurrences of field 8 therefore combine rather than replace each other.
            input.ReadMessage(pos_);
            break;
          }
          case 72: {
            LoginSN = input.ReadUInt64();
            break;
          }
          case 80: {
            OfflineTime = input.ReadUInt32();
            break;
          }
          case 88: {
            Hp = input.ReadInt32();
            break;
          }
          case 96: {
            Mp = input.ReadInt32();
            break;
          }
          case 104: {
            Maxhp = input.ReadInt32();
            break;
          }
          case 120: {
            BirthTime = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128, 1 written by WriteTo arrive
          // here as the single value 128.
          case 128: {
            LastLoginTime = input.ReadInt32();
            break;
          }
          case 136: {
            Experience = input.ReadUInt64();
            break;
          }
          case 146: {
            // Each occurrence of tag 146 adds one CompleteBlockInfo to the end of the list.
            completeBlock_.AddEntriesFrom(input, _repeated_completeBlock_codec);
            break;
          }
          case 154: {
            CurrentBeginBlock = input.ReadString();
            break;
          }
          case 162: {
            if (valueSystem_ == null) {
              valueSystem_ = new global::Deploy.ValueSystemVarsProto();
            }
            input.ReadMessage(valueSystem_);
            break;
          }
          case 170: {
            completeChapter_.AddEntriesFrom(input, _repeated_completeChapter_codec);
            break;
          }
          case 176: {
            EndType = input.ReadInt32();
            break;
          }
          case 186: {
            ArriveBlock = input.ReadString();
            break;
          }
          case 194: {
            ArriveNode = input.ReadString();
            break;
          }
          // 205 is 25 × 8 + 5. ReadFloat consumes exactly four bytes.
          case 205: {
            LastPlayTime = input.ReadFloat();
            break;
          }
          case 210: {
            CurrentBeginNode = input.ReadString();
            break;
          }
          case 216: {
            GotoNextchapter = input.ReadBool();
            break;
          }
          case 226: {
            WillNextchapter = input.ReadString();
            break;
          }
          case 234: {
            blockPlayed_.AddEntriesFrom(input, _repeated_blockPlayed_codec);
            break;
          }
          case 242: {
            CurPlayBlock = input.ReadString();
            break;
          }
          case 250: {
            completeNode_.AddEntriesFrom(input, _repeated_completeNode_codec);
            break;
          }
          // 258 is field 32, wire type 2: the GameCompletePercent message, merged into any
          // instance already present.
          case 258: {
            if (completePercent_ == null) {
              completePercent_ = new global::Deploy.GameCompletePercent();
            }
            input.ReadMessage(completePercent_);
            break;
          }
          // Takes both the packed form (266) and the one-value-per-tag form (264). AddEntriesFrom
          // reads either one and appends the values.
          case 266:
          case 264: {
            blockPlayedCid_.AddEntriesFrom(input, _repeated_blockPlayedCid_codec);
            break;
          }
          // Same dual handling for the uint list: 274 is packed, 272 is one varint per tag.
          case 274:
          case 272: {
            lastOpTm_.AddEntriesFrom(input, _repeated_lastOpTm_codec);
            break;
          }
          // 282 is 35 × 8 + 2, the CurPlayChapter string. The setter's null check cannot fail here
          // because ReadString returns a string.
          case 282: {
            CurPlayChapter = input.ReadString();
            break;
          }
          // Each occurrence holds one nested key/value entry. A key repeated later in the stream
          // replaces the earlier value.
          case 290: {
            mapCurPath_.AddEntriesFrom(input, _map_mapCurPath_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}
