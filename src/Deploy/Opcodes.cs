/*
 * Two protobuf message types, ButtonControl and the list item BlockDurationNode, keep their fields
 * in private members and convert them to and from the binary wire format. Writing goes through
 * CalculateSize and WriteTo, which must agree byte for byte. Reading goes through the static
 * Parser or MergeFrom(CodedInputStream), which loops over tags and routes each one to a field.
 * Scalars equal to their default (zero, false or the empty string) are never written, so they cost
 * no bytes and read back as the default. Repeated fields and the nested ButtonInfo message
 * accumulate across merges instead of being replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Deploy {

  #region Messages
  /// <summary>
  /// Message with eleven single-valued fields, one of them the nested ButtonInfo, and four repeated
  /// ones, numbered 1 to 15. The copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and
  /// both MergeFrom overloads each list every field by hand, so adding or renumbering a field means
  /// editing all of them together.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ButtonControl : pb::IMessage<ButtonControl> {
    /// <summary>
    /// Shared parser whose factory hands out a fresh empty ButtonControl, which is then filled from
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<ButtonControl> _parser = new pb::MessageParser<ButtonControl>(() => new ButtonControl());
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>Field number for the "isEnd" field.</summary>
    public const int IsEndFieldNumber = 2;
    private bool isEnd_;
    /// <summary>Field number for the "strategy" field.</summary>
    public const int StrategyFieldNumber = 3;
    private int strategy_;
    /// <summary>Field number for the "validDragRangeFrom" field.</summary>
    public const int ValidDragRangeFromFieldNumber = 4;
    private double validDragRangeFrom_;
    /// <summary>Field number for the "validDragRangeTo" field.</summary>
    public const int ValidDragRangeToFieldNumber = 5;
    private double validDragRangeTo_;
    /// <summary>Field number for the "buttonInfo" field.</summary>
    public const int ButtonInfoFieldNumber = 6;
    private ButtonInfo buttonInfo_;
    /// <summary>Field number for the "blankTsDura" field.</summary>
    public const int BlankTsDuraFieldNumber = 7;
    private double blankTsDura_;
    /// <summary>Field number for the "controlId" field.</summary>
    public const int ControlIdFieldNumber = 8;
    private string controlId_ = "";
    /// <summary>Field number for the "childrenId" field.</summary>
    public const int ChildrenIdFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left three bits (72) plus wire type 2 (length-delimited). Each
    /// string element is written with its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_childrenId_codec
        = pb::FieldCodec.ForString(74);
    /// <summary>
    /// The lists are readonly and have no setter, so callers change their contents through the
    /// exposed list. Only the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<string> childrenId_ = new pbc::RepeatedField<string>();
    /// <summary>Field number for the "firstTsShowTime" field.</summary>
    public const int FirstTsShowTimeFieldNumber = 10;
    private double firstTsShowTime_;
    /// <summary>Field number for the "firstTsDura" field.</summary>
    public const int FirstTsDuraFieldNumber = 11;
    private double firstTsDura_;
    /// <summary>Field number for the "endType" field.</summary>
    public const int EndTypeFieldNumber = 12;
    private int endType_;
    /// <summary>Field number for the "blockDuration" field.</summary>
    public const int BlockDurationFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 times 8 plus wire type 2. Each BlockDurationNode is written as a
    /// length-prefixed embedded message and read back through BlockDurationNode.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<BlockDurationNode> _repeated_blockDuration_codec
        = pb::FieldCodec.ForMessage(106, BlockDurationNode.Parser);
    private readonly pbc::RepeatedField<BlockDurationNode> blockDuration_ = new pbc::RepeatedField<BlockDurationNode>();
    /// <summary>Field number for the "lastNodePath" field.</summary>
    public const int LastNodePathFieldNumber = 14;
    /// <summary>
    /// Tag 114 is field 14 times 8 plus wire type 2, one tagged string per element.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_lastNodePath_codec
        = pb::FieldCodec.ForString(114);
    private readonly pbc::RepeatedField<string> lastNodePath_ = new pbc::RepeatedField<string>();
    /// <summary>Field number for the "mcacheNode" field.</summary>
    public const int McacheNodeFieldNumber = 15;
    /// <summary>
    /// Tag 122 is field 15 times 8 plus wire type 2, with elements parsed by MultiCacheNode.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<MultiCacheNode> _repeated_mcacheNode_codec
        = pb::FieldCodec.ForMessage(122, MultiCacheNode.Parser);
    private readonly pbc::RepeatedField<MultiCacheNode> mcacheNode_ = new pbc::RepeatedField<MultiCacheNode>();

    public ButtonControl() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars and strings are copied directly because strings
    /// cannot change. The copy gets its own list objects and a cloned ButtonInfo rather than
    /// sharing the source's, so adding to or removing from the copy's lists leaves the source
    /// alone.
    /// </summary>
    public ButtonControl(ButtonControl other) : this() {
      id_ = other.id_;
      isEnd_ = other.isEnd_;
      strategy_ = other.strategy_;
      validDragRangeFrom_ = other.validDragRangeFrom_;
      validDragRangeTo_ = other.validDragRangeTo_;
      // Tests the private field so that a missing ButtonInfo stays null in the copy instead of
      // Clone being called on null.
      ButtonInfo = other.buttonInfo_ != null ? other.ButtonInfo.Clone() : null;
      blankTsDura_ = other.blankTsDura_;
      controlId_ = other.controlId_;
      childrenId_ = other.childrenId_.Clone();
      firstTsShowTime_ = other.firstTsShowTime_;
      firstTsDura_ = other.firstTsDura_;
      endType_ = other.endType_;
      blockDuration_ = other.blockDuration_.Clone();
      lastNodePath_ = other.lastNodePath_.Clone();
      mcacheNode_ = other.mcacheNode_.Clone();
    }

    public static pb::MessageParser<ButtonControl> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in MsgReflection's message types, so index 35 must
      // match this message's place in that list; BlockDurationNode uses 36.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ButtonControl Clone() {
      return new ButtonControl(this);
    }

    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public bool IsEnd {
      get { return isEnd_; }
      set {
        isEnd_ = value;
      }
    }

    public int Strategy {
      get { return strategy_; }
      set {
        strategy_ = value;
      }
    }

    public double ValidDragRangeFrom {
      get { return validDragRangeFrom_; }
      set {
        validDragRangeFrom_ = value;
      }
    }

    public double ValidDragRangeTo {
      get { return validDragRangeTo_; }
      set {
        validDragRangeTo_ = value;
      }
    }

    public ButtonInfo ButtonInfo {
      get { return buttonInfo_; }
      set {
        buttonInfo_ = value;
      }
    }

    public double BlankTsDura {
      get { return blankTsDura_; }
      set {
        blankTsDura_ = value;
      }
    }

    public string ControlId {
      get { return controlId_; }
      set {
        // Null is rejected by CheckNotNull, which throws ArgumentNullException. The empty string
        // is the unset value, matching the field initializer, and is never written.
        controlId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Get-only. Edit the list in place; an empty list writes nothing.
    /// </summary>
    public pbc::RepeatedField<string> ChildrenId {
      get { return childrenId_; }
    }

    public double FirstTsShowTime {
      get { return firstTsShowTime_; }
      set {
        firstTsShowTime_ = value;
      }
    }

    public double FirstTsDura {
      get { return firstTsDura_; }
      set {
        firstTsDura_ = value;
      }
    }

    public int EndType {
      get { return endType_; }
      set {
        endType_ = value;
      }
    }

    public pbc::RepeatedField<BlockDurationNode> BlockDuration {
      get { return blockDuration_; }
    }

    public pbc::RepeatedField<string> LastNodePath {
      get { return lastNodePath_; }
    }

    public pbc::RepeatedField<MultiCacheNode> McacheNode {
      get { return mcacheNode_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ButtonControl);
    }

    /// <summary>
    /// Compares field by field in field-number order, after reference checks settle the null and
    /// self cases.
    /// </summary>
    public bool Equals(ButtonControl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (IsEnd != other.IsEnd) return false;
      if (Strategy != other.Strategy) return false;
      // Doubles are compared with !=, so 0.0 and -0.0 count as equal, and a NaN value makes two
      // separate instances unequal.
      if (ValidDragRangeFrom != other.ValidDragRangeFrom) return false;
      if (ValidDragRangeTo != other.ValidDragRangeTo) return false;
      // object.Equals treats two nulls as equal and otherwise defers to ButtonInfo's own Equals.
      if (!object.Equals(ButtonInfo, other.ButtonInfo)) return false;
      if (BlankTsDura != other.BlankTsDura) return false;
      if (ControlId != other.ControlId) return false;
      // List equality needs the same count and equal elements in the same order.
      if(!childrenId_.Equals(other.childrenId_)) return false;
      if (FirstTsShowTime != other.FirstTsShowTime) return false;
      if (FirstTsDura != other.FirstTsDura) return false;
      if (EndType != other.EndType) return false;
      if(!blockDuration_.Equals(other.blockDuration_)) return false;
      if(!lastNodePath_.Equals(other.lastNodePath_)) return false;
      if(!mcacheNode_.Equals(other.mcacheNode_)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar, so unset fields add nothing
      // and equal messages hash alike. The lists are mixed in unconditionally.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (IsEnd != false) hash ^= IsEnd.GetHashCode();
      if (Strategy != 0) hash ^= Strategy.GetHashCode();
      if (ValidDragRangeFrom != 0D) hash ^= ValidDragRangeFrom.GetHashCode();
      if (ValidDragRangeTo != 0D) hash ^= ValidDragRangeTo.GetHashCode();
      if (buttonInfo_ != null) hash ^= ButtonInfo.GetHashCode();
      if (BlankTsDura != 0D) hash ^= BlankTsDura.GetHashCode();
      if (ControlId.Length != 0) hash ^= ControlId.GetHashCode();
      hash ^= childrenId_.GetHashCode();
      if (FirstTsShowTime != 0D) hash ^= FirstTsShowTime.GetHashCode();
      if (FirstTsDura != 0D) hash ^= FirstTsDura.GetHashCode();
      if (EndType != 0) hash ^= EndType.GetHashCode();
      hash ^= blockDuration_.GetHashCode();
      hash ^= lastNodePath_.GetHashCode();
      hash ^= mcacheNode_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces JSON text for debugging and logs, not the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a tag followed by its value. Every
    /// tag fits in one byte because no field number exceeds 15.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0 (varint). A zero Id is skipped entirely.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (IsEnd != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsEnd);
      }
      if (Strategy != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Strategy);
      }
      if (ValidDragRangeFrom != 0D) {
        // Tag 33 is field 4 (32) plus wire type 1, the fixed eight-byte encoding used for every
        // double in these messages.
        output.WriteRawTag(33);
        output.WriteDouble(ValidDragRangeFrom);
      }
      if (ValidDragRangeTo != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(ValidDragRangeTo);
      }
      if (buttonInfo_ != null) {
        // Tag 50 is field 6 with wire type 2. WriteMessage puts the nested message's length before
        // its bytes.
        output.WriteRawTag(50);
        output.WriteMessage(ButtonInfo);
      }
      if (BlankTsDura != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(BlankTsDura);
      }
      if (ControlId.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ControlId);
      }
      // A repeated field writes nothing when empty; otherwise it writes one tagged entry per
      // element through its codec.
      childrenId_.WriteTo(output, _repeated_childrenId_codec);
      if (FirstTsShowTime != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(FirstTsShowTime);
      }
      if (FirstTsDura != 0D) {
        output.WriteRawTag(89);
        output.WriteDouble(FirstTsDura);
      }
      if (EndType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(EndType);
      }
      blockDuration_.WriteTo(output, _repeated_blockDuration_codec);
      lastNodePath_.WriteTo(output, _repeated_lastNodePath_codec);
      mcacheNode_.WriteTo(output, _repeated_mcacheNode_codec);
    }

    /// <summary>
    /// Must return exactly the byte count WriteTo produces, since callers use it to size output.
    /// Any field added to one method needs the same change in the other.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The varint length depends on the value: 5 takes one byte (2 with the tag), 300 takes two
        // (3 in total), and a negative Int32 takes ten.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (IsEnd != false) {
        // A bool takes one tag byte and one value byte.
        size += 1 + 1;
      }
      if (Strategy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Strategy);
      }
      if (ValidDragRangeFrom != 0D) {
        // Doubles are fixed width, one tag byte plus eight value bytes. A message with only
        // ValidDragRangeFrom and ValidDragRangeTo set therefore measures 18 bytes.
        size += 1 + 8;
      }
      if (ValidDragRangeTo != 0D) {
        size += 1 + 8;
      }
      if (buttonInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ButtonInfo);
      }
      if (BlankTsDura != 0D) {
        size += 1 + 8;
      }
      if (ControlId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ControlId);
      }
      size += childrenId_.CalculateSize(_repeated_childrenId_codec);
      if (FirstTsShowTime != 0D) {
        size += 1 + 8;
      }
      if (FirstTsDura != 0D) {
        size += 1 + 8;
      }
      if (EndType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndType);
      }
      size += blockDuration_.CalculateSize(_repeated_blockDuration_codec);
      size += lastNodePath_.CalculateSize(_repeated_lastNodePath_codec);
      size += mcacheNode_.CalculateSize(_repeated_mcacheNode_codec);
      return size;
    }

    /// <summary>
    /// Each non-default scalar in other overwrites this one, and a default in other leaves the
    /// field as it is, so a merge can never reset a field to zero or empty. A null argument does
    /// nothing.
    /// </summary>
    public void MergeFrom(ButtonControl other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.IsEnd != false) {
        IsEnd = other.IsEnd;
      }
      if (other.Strategy != 0) {
        Strategy = other.Strategy;
      }
      if (other.ValidDragRangeFrom != 0D) {
        ValidDragRangeFrom = other.ValidDragRangeFrom;
      }
      if (other.ValidDragRangeTo != 0D) {
        ValidDragRangeTo = other.ValidDragRangeTo;
      }
      // Creates an empty ButtonInfo when this message has none, then merges into it. Fields of the
      // existing ButtonInfo that are unset in other survive.
      if (other.buttonInfo_ != null) {
        if (buttonInfo_ == null) {
          buttonInfo_ = new ButtonInfo();
        }
        ButtonInfo.MergeFrom(other.ButtonInfo);
      }
      if (other.BlankTsDura != 0D) {
        BlankTsDura = other.BlankTsDura;
      }
      if (other.ControlId.Length != 0) {
        ControlId = other.ControlId;
      }
      // Appends other's items after this message's own. Merging ["b"] into ["a"] gives ["a","b"],
      // and merging the same message twice duplicates the items.
      childrenId_.Add(other.childrenId_);
      if (other.FirstTsShowTime != 0D) {
        FirstTsShowTime = other.FirstTsShowTime;
      }
      if (other.FirstTsDura != 0D) {
        FirstTsDura = other.FirstTsDura;
      }
      if (other.EndType != 0) {
        EndType = other.EndType;
      }
      blockDuration_.Add(other.blockDuration_);
      lastNodePath_.Add(other.lastNodePath_);
      mcacheNode_.Add(other.mcacheNode_);
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0, at the end of the input or of the current
    /// length limit. Each tag is applied to its field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unknown tags are skipped and dropped, including a known field number arriving with a
            // different wire type, so they do not survive a read-write round trip.
            input.SkipLastField();
            break;
          // If a scalar appears more than once, the last value read wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            IsEnd = input.ReadBool();
            break;
          }
          case 24: {
            Strategy = input.ReadInt32();
            break;
          }
          case 33: {
            ValidDragRangeFrom = input.ReadDouble();
            break;
          }
          case 41: {
            ValidDragRangeTo = input.ReadDouble();
            break;
          }
          // A repeated field-6 entry merges into the existing ButtonInfo instead of replacing it,
          // so its fields combine across occurrences.
          case 50: {
            if (buttonInfo_ == null) {
              buttonInfo_ = new ButtonInfo();
            }
            input.ReadMessage(buttonInfo_);
            break;
          }
          case 57: {
            BlankTsDura = input.ReadDouble();
            break;
          }
          case 66: {
            ControlId = input.ReadString();
            break;
          }
          // Each tag-74 occurrence adds one string; entries accumulate in input order.
          case 74: {
            childrenId_.AddEntriesFrom(input, _repeated_childrenId_codec);
            break;
          }
          case 81: {
            FirstTsShowTime = input.ReadDouble();
            break;
          }
          case 89: {
            FirstTsDura = input.ReadDouble();
            break;
          }
          case 96: {
            EndType = input.ReadInt32();
            break;
          }
          // Each occurrence adds one BlockDurationNode parsed from the length-delimited bytes that
          // follow.
          case 106: {
            blockDuration_.AddEntriesFrom(input, _repeated_blockDuration_codec);
            break;
          }
          case 114: {
            lastNodePath_.AddEntriesFrom(input, _repeated_lastNodePath_codec);
            break;
          }
          case 122: {
            mcacheNode_.AddEntriesFrom(input, _repeated_mcacheNode_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// List item of ButtonControl.BlockDuration holding a string id, two doubles and an int. It
  /// follows the same write, size, merge and equality pattern with four fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BlockDurationNode : pb::IMessage<BlockDurationNode> {
    /// <summary>
    /// Parser factory producing an empty node, used by ButtonControl's blockDuration codec.
    /// </summary>
    private static readonly pb::MessageParser<BlockDurationNode> _parser = new pb::MessageParser<BlockDurationNode>(() => new BlockDurationNode());
    /// <summary>Field number for the "blockId" field.</summary>
    public const int BlockIdFieldNumber = 1;
    private string blockId_ = "";
    /// <summary>Field number for the "rangeFrom" field.</summary>
    public const int RangeFromFieldNumber = 2;
    private double rangeFrom_;
    /// <summary>Field number for the "rangeTo" field.</summary>
    public const int RangeToFieldNumber = 3;
    private double rangeTo_;
    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 4;
    private int chapterId_;

    public BlockDurationNode() {
    }

    /// <summary>
    /// All four fields are value types or immutable strings, so copying the fields gives an
    /// independent clone.
    /// </summary>
    public BlockDurationNode(BlockDurationNode other) : this() {
      blockId_ = other.blockId_;
      rangeFrom_ = other.rangeFrom_;
      rangeTo_ = other.rangeTo_;
      chapterId_ = other.chapterId_;
    }

    public static pb::MessageParser<BlockDurationNode> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BlockDurationNode Clone() {
      return new BlockDurationNode(this);
    }

    public string BlockId {
      get { return blockId_; }
      set {
        // Null is rejected; the empty string means unset and is neither written nor hashed.
        blockId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public double RangeFrom {
      get { return rangeFrom_; }
      set {
        rangeFrom_ = value;
      }
    }

    public double RangeTo {
      get { return rangeTo_; }
      set {
        rangeTo_ = value;
      }
    }

    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BlockDurationNode);
    }

    public bool Equals(BlockDurationNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses string equality, which is ordinal and case-sensitive. The doubles follow the same !=
      // rule as ButtonControl.
      if (BlockId != other.BlockId) return false;
      if (RangeFrom != other.RangeFrom) return false;
      if (RangeTo != other.RangeTo) return false;
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so a default node hashes to 1.
      int hash = 1;
      if (BlockId.Length != 0) hash ^= BlockId.GetHashCode();
      if (RangeFrom != 0D) hash ^= RangeFrom.GetHashCode();
      if (RangeTo != 0D) hash ^= RangeTo.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (BlockId.Length != 0) {
        // Tag 10 is field 1 with wire type 2: the tag byte, a varint length, then the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(BlockId);
      }
      if (RangeFrom != 0D) {
        // Tags 17 and 25 are fields 2 and 3 with wire type 1, the eight-byte double.
        output.WriteRawTag(17);
        output.WriteDouble(RangeFrom);
      }
      if (RangeTo != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(RangeTo);
      }
      if (ChapterId != 0) {
        // Tag 32 is field 4 with wire type 0 (varint).
        output.WriteRawTag(32);
        output.WriteInt32(ChapterId);
      }
    }

    /// <summary>
    /// Example: BlockId "ab", RangeFrom 1.5, RangeTo 0 and ChapterId 3 give (1+1+2) + (1+8) + 0 +
    /// (1+1) = 15 bytes, the same count WriteTo emits.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BlockId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BlockId);
      }
      if (RangeFrom != 0D) {
        size += 1 + 8;
      }
      if (RangeTo != 0D) {
        size += 1 + 8;
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      return size;
    }

    /// <summary>
    /// Non-default values from other win. Defaults in other never clear this node's fields, and a
    /// null argument does nothing.
    /// </summary>
    public void MergeFrom(BlockDurationNode other) {
      if (other == null) {
        return;
      }
      if (other.BlockId.Length != 0) {
        BlockId = other.BlockId;
      }
      if (other.RangeFrom != 0D) {
        RangeFrom = other.RangeFrom;
      }
      if (other.RangeTo != 0D) {
        RangeTo = other.RangeTo;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
    }

    /// <summary>
    /// Same tag loop as ButtonControl's. Tags 10, 17, 25 and 32 map to fields 1 to 4, anything else
    /// is skipped, and a scalar seen twice keeps the last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            BlockId = input.ReadString();
            break;
          }
          case 17: {
            RangeFrom = input.ReadDouble();
            break;
          }
          case 25: {
            RangeTo = input.ReadDouble();
            break;
          }
          case 32: {
            ChapterId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
