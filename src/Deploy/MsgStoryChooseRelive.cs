/*
 * Holds three mutable message classes that carry story-choice and relive data and convert it to
 * and from the Protocol Buffers binary wire format using Google.Protobuf. Each class pairs plain
 * fields with the same set of routines: copy and clone, field-by-field equality and hashing,
 * WriteTo with a matching CalculateSize, and two MergeFrom overloads that combine another instance
 * or read from a stream. Parsing goes through the static Parser, which creates an empty instance
 * and fills it by reading tags until the input ends. CSResRelive embeds a CSResStoryChoose, so its
 * cloning, equality, hashing, sizing, writing and merging all recurse into that nested message.
 * Each class looks up its reflection descriptor by position in MsgReflection's message type list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {
#region Messages
/// <summary>
/// Message whose fields are scalars, two strings, three optional nested messages and one repeated
/// list; a nested message that is null is treated as absent and is never written.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CSResStoryChoose : pb::IMessage<CSResStoryChoose> {
  /// <summary>
  /// Shared parser whose factory yields a fresh empty instance, so parsed messages start from
  /// defaults before stream data is merged in.
  /// </summary>
  private static readonly pb::MessageParser<CSResStoryChoose> _parser = new pb::MessageParser<CSResStoryChoose>(() => new CSResStoryChoose());
  public static pb::MessageParser<CSResStoryChoose> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // The index 37 has to stay in step with the position of this message in MsgReflection's
    // descriptor, or reflection and JSON output would describe the wrong fields.
    get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[37]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CSResStoryChoose() {
  }

  /// <summary>
  /// Deep copy: scalars and strings are copied by value or by immutable reference, while nested
  /// messages and the repeated list are cloned, so changing the copy never reaches the source.
  /// </summary>
  public CSResStoryChoose(CSResStoryChoose other) : this() {
    uin_ = other.uin_;
    choice_ = other.choice_;
    // Goes through the property setter; a null source field stays null rather than becoming an
    // empty message.
    ButtonControl = other.buttonControl_ != null ? other.ButtonControl.Clone() : null;
    idx_ = other.idx_;
    Roledata = other.roledata_ != null ? other.Roledata.Clone() : null;
    choiceType_ = other.choiceType_;
    // Replaces the empty list created by the field initializer with a clone of the source list;
    // assigning a readonly field is allowed here because this is a constructor.
    qteControl_ = other.qteControl_.Clone();
    CompletePercent = other.completePercent_ != null ? other.CompletePercent.Clone() : null;
    defn_ = other.defn_;
    pf_ = other.pf_;
    strengthConsume_ = other.strengthConsume_;
    strengthLeft_ = other.strengthLeft_;
    strengthUnlimited_ = other.strengthUnlimited_;
    blockId_ = other.blockId_;
    chapterId_ = other.chapterId_;
  }

  /// <summary>
  /// Returns an independent deep copy built by the copy constructor.
  /// </summary>
  public CSResStoryChoose Clone() {
    return new CSResStoryChoose(this);
  }

  /// <summary>Field number for the "uin" field.</summary>
  public const int UinFieldNumber = 1;
  private ulong uin_;
  public ulong Uin {
    get { return uin_; }
    set {
      uin_ = value;
    }
  }

  /// <summary>Field number for the "choice" field.</summary>
  public const int ChoiceFieldNumber = 2;
  private int choice_;
  public int Choice {
    get { return choice_; }
    set {
      choice_ = value;
    }
  }

  /// <summary>Field number for the "buttonControl" field.</summary>
  public const int ButtonControlFieldNumber = 3;
  private global::Deploy.ButtonControl buttonControl_;
  public global::Deploy.ButtonControl ButtonControl {
    get { return buttonControl_; }
    set {
      buttonControl_ = value;
    }
  }

  /// <summary>Field number for the "idx" field.</summary>
  public const int IdxFieldNumber = 4;
  private uint idx_;
  public uint Idx {
    get { return idx_; }
    set {
      idx_ = value;
    }
  }

  /// <summary>Field number for the "roledata" field.</summary>
  public const int RoledataFieldNumber = 5;
  private global::Deploy.GameRoleData roledata_;
  public global::Deploy.GameRoleData Roledata {
    get { return roledata_; }
    set {
      roledata_ = value;
    }
  }

  /// <summary>Field number for the "choiceType" field.</summary>
  public const int ChoiceTypeFieldNumber = 6;
  private int choiceType_;
  public int ChoiceType {
    get { return choiceType_; }
    set {
      choiceType_ = value;
    }
  }

  /// <summary>Field number for the "qteControl" field.</summary>
  public const int QteControlFieldNumber = 7;
  /// <summary>
  /// Codec for list elements; 58 is field number 7 shifted left by three bits with wire type 2
  /// (length-delimited), the tag written before each element.
  /// </summary>
  private static readonly pb::FieldCodec<global::Deploy.ButtonControl> _repeated_qteControl_codec
      = pb::FieldCodec.ForMessage(58, global::Deploy.ButtonControl.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so it is never null and callers add or remove elements
  /// in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::Deploy.ButtonControl> qteControl_ = new pbc::RepeatedField<global::Deploy.ButtonControl>();
  public pbc::RepeatedField<global::Deploy.ButtonControl> QteControl {
    get { return qteControl_; }
  }

  /// <summary>Field number for the "completePercent" field.</summary>
  public const int CompletePercentFieldNumber = 8;
  private global::Deploy.GameCompletePercent completePercent_;
  public global::Deploy.GameCompletePercent CompletePercent {
    get { return completePercent_; }
    set {
      completePercent_ = value;
    }
  }

  /// <summary>Field number for the "defn" field.</summary>
  public const int DefnFieldNumber = 9;
  private int defn_;
  public int Defn {
    get { return defn_; }
    set {
      defn_ = value;
    }
  }

  /// <summary>Field number for the "pf" field.</summary>
  public const int PfFieldNumber = 10;
  private int pf_;
  public int Pf {
    get { return pf_; }
    set {
      pf_ = value;
    }
  }

  /// <summary>Field number for the "strengthConsume" field.</summary>
  public const int StrengthConsumeFieldNumber = 11;
  private uint strengthConsume_;
  public uint StrengthConsume {
    get { return strengthConsume_; }
    set {
      strengthConsume_ = value;
    }
  }

  /// <summary>Field number for the "strengthLeft" field.</summary>
  public const int StrengthLeftFieldNumber = 12;
  private uint strengthLeft_;
  public uint StrengthLeft {
    get { return strengthLeft_; }
    set {
      strengthLeft_ = value;
    }
  }

  /// <summary>Field number for the "strengthUnlimited" field.</summary>
  public const int StrengthUnlimitedFieldNumber = 13;
  private bool strengthUnlimited_;
  public bool StrengthUnlimited {
    get { return strengthUnlimited_; }
    set {
      strengthUnlimited_ = value;
    }
  }

  /// <summary>Field number for the "blockId" field.</summary>
  public const int BlockIdFieldNumber = 14;
  /// <summary>
  /// Starts as the empty string, and the setter throws on null, so BlockId is never null and the
  /// Length checks elsewhere are always safe.
  /// </summary>
  private string blockId_ = "";
  public string BlockId {
    get { return blockId_; }
    set {
      blockId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "chapterId" field.</summary>
  public const int ChapterIdFieldNumber = 15;
  private string chapterId_ = "";
  public string ChapterId {
    get { return chapterId_; }
    set {
      chapterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// A null argument or an object of another type becomes null through the as-cast and compares
  /// unequal.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as CSResStoryChoose);
  }

  /// <summary>
  /// Compares every field in field-number order. Nested messages go through object.Equals, so two
  /// nulls are equal and a null never equals an empty message.
  /// </summary>
  public bool Equals(CSResStoryChoose other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uin != other.Uin) return false;
    if (Choice != other.Choice) return false;
    if (!object.Equals(ButtonControl, other.ButtonControl)) return false;
    if (Idx != other.Idx) return false;
    if (!object.Equals(Roledata, other.Roledata)) return false;
    if (ChoiceType != other.ChoiceType) return false;
    // List equality is element by element in order, so the same entries in a different order
    // compare unequal.
    if(!qteControl_.Equals(other.qteControl_)) return false;
    if (!object.Equals(CompletePercent, other.CompletePercent)) return false;
    if (Defn != other.Defn) return false;
    if (Pf != other.Pf) return false;
    if (StrengthConsume != other.StrengthConsume) return false;
    if (StrengthLeft != other.StrengthLeft) return false;
    if (StrengthUnlimited != other.StrengthUnlimited) return false;
    if (BlockId != other.BlockId) return false;
    if (ChapterId != other.ChapterId) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each field that differs from its default; default fields
  /// are skipped, so messages that are equal under Equals also hash alike.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Uin != 0UL) hash ^= Uin.GetHashCode();
    if (Choice != 0) hash ^= Choice.GetHashCode();
    if (buttonControl_ != null) hash ^= ButtonControl.GetHashCode();
    if (Idx != 0) hash ^= Idx.GetHashCode();
    if (roledata_ != null) hash ^= Roledata.GetHashCode();
    if (ChoiceType != 0) hash ^= ChoiceType.GetHashCode();
    // The list contributes its hash even when empty, unlike the scalar fields, which are skipped
    // at their defaults.
    hash ^= qteControl_.GetHashCode();
    if (completePercent_ != null) hash ^= CompletePercent.GetHashCode();
    if (Defn != 0) hash ^= Defn.GetHashCode();
    if (Pf != 0) hash ^= Pf.GetHashCode();
    if (StrengthConsume != 0) hash ^= StrengthConsume.GetHashCode();
    if (StrengthLeft != 0) hash ^= StrengthLeft.GetHashCode();
    if (StrengthUnlimited != false) hash ^= StrengthUnlimited.GetHashCode();
    if (BlockId.Length != 0) hash ^= BlockId.GetHashCode();
    if (ChapterId.Length != 0) hash ^= ChapterId.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON text meant for logs and debugging.
  /// </summary>
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes only fields that differ from their defaults, in field-number order; its output must
  /// match CalculateSize byte for byte.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uin != 0UL) {
      // Tag 8 is field 1 shifted left by three with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteUInt64(Uin);
    }
    if (Choice != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Choice);
    }
    if (buttonControl_ != null) {
      // Tag 26 is field 3 with wire type 2; WriteMessage writes the nested message's length as a
      // varint before its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(ButtonControl);
    }
    if (Idx != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Idx);
    }
    if (roledata_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Roledata);
    }
    if (ChoiceType != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(ChoiceType);
    }
    // Writes tag 58 and a length-prefixed body for each element; an empty list writes nothing.
    qteControl_.WriteTo(output, _repeated_qteControl_codec);
    if (completePercent_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(CompletePercent);
    }
    if (Defn != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(Defn);
    }
    if (Pf != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(Pf);
    }
    if (StrengthConsume != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(StrengthConsume);
    }
    if (StrengthLeft != 0) {
      output.WriteRawTag(96);
      output.WriteUInt32(StrengthLeft);
    }
    if (StrengthUnlimited != false) {
      output.WriteRawTag(104);
      output.WriteBool(StrengthUnlimited);
    }
    if (BlockId.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(BlockId);
    }
    if (ChapterId.Length != 0) {
      output.WriteRawTag(122);
      output.WriteString(ChapterId);
    }
  }

  /// <summary>
  /// Sums one tag byte plus the encoded value for each non-default field; a single tag byte is
  /// enough because every field number here is at most 15, so each tag is below 128.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Uin != 0UL) {
      // Example: Uin = 300 needs a two-byte varint, so the field adds 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uin);
    }
    if (Choice != 0) {
      // A negative int32 is sign-extended to a ten-byte varint, so Choice = -1 adds 1 + 10 = 11
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Choice);
    }
    if (buttonControl_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ButtonControl);
    }
    if (Idx != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Idx);
    }
    if (roledata_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Roledata);
    }
    if (ChoiceType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChoiceType);
    }
    // Includes one tag byte and a length prefix for each list element; an empty list adds zero.
    size += qteControl_.CalculateSize(_repeated_qteControl_codec);
    if (completePercent_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompletePercent);
    }
    if (Defn != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Defn);
    }
    if (Pf != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pf);
    }
    if (StrengthConsume != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StrengthConsume);
    }
    if (StrengthLeft != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StrengthLeft);
    }
    if (StrengthUnlimited != false) {
      // A true bool is one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (BlockId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BlockId);
    }
    if (ChapterId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterId);
    }
    return size;
  }

  /// <summary>
  /// Merges another message into this one; a null argument changes nothing.
  /// </summary>
  public void MergeFrom(CSResStoryChoose other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging cannot reset a field back to 0, false or the
    // empty string.
    if (other.Uin != 0UL) {
      Uin = other.Uin;
    }
    if (other.Choice != 0) {
      Choice = other.Choice;
    }
    if (other.buttonControl_ != null) {
      // Creates an empty target first so the nested message is merged field by field rather than
      // replaced by a reference to the source.
      if (buttonControl_ == null) {
        buttonControl_ = new global::Deploy.ButtonControl();
      }
      ButtonControl.MergeFrom(other.ButtonControl);
    }
    if (other.Idx != 0) {
      Idx = other.Idx;
    }
    if (other.roledata_ != null) {
      if (roledata_ == null) {
        roledata_ = new global::Deploy.GameRoleData();
      }
      Roledata.MergeFrom(other.Roledata);
    }
    if (other.ChoiceType != 0) {
      ChoiceType = other.ChoiceType;
    }
    // Appends rather than replaces: merging a message with 3 list entries into one with 2 leaves
    // 5.
    qteControl_.Add(other.qteControl_);
    if (other.completePercent_ != null) {
      if (completePercent_ == null) {
        completePercent_ = new global::Deploy.GameCompletePercent();
      }
      CompletePercent.MergeFrom(other.CompletePercent);
    }
    if (other.Defn != 0) {
      Defn = other.Defn;
    }
    if (other.Pf != 0) {
      Pf = other.Pf;
    }
    if (other.StrengthConsume != 0) {
      StrengthConsume = other.StrengthConsume;
    }
    if (other.StrengthLeft != 0) {
      StrengthLeft = other.StrengthLeft;
    }
    if (other.StrengthUnlimited != false) {
      StrengthUnlimited = other.StrengthUnlimited;
    }
    if (other.BlockId.Length != 0) {
      BlockId = other.BlockId;
    }
    if (other.ChapterId.Length != 0) {
      ChapterId = other.ChapterId;
    }
  }

  /// <summary>
  /// Reads fields from the stream into this instance; values already present are overwritten for
  /// scalars, merged for nested messages and appended to for the list.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unrecognised tag has its value skipped, and that data is not kept, so writing the
          // message back out drops it.
          input.SkipLastField();
          break;
        case 8: {
          Uin = input.ReadUInt64();
          break;
        }
        case 16: {
          Choice = input.ReadInt32();
          break;
        }
        case 26: {
          // If tag 26 occurs more than once, later occurrences merge into the same nested instance
          // instead of replacing it.
          if (buttonControl_ == null) {
            buttonControl_ = new global::Deploy.ButtonControl();
          }
          input.ReadMessage(buttonControl_);
          break;
        }
        case 32: {
          Idx = input.ReadUInt32();
          break;
        }
        case 42: {
          if (roledata_ == null) {
            roledata_ = new global::Deploy.GameRoleData();
          }
          input.ReadMessage(roledata_);
          break;
        }
        case 48: {
          ChoiceType = input.ReadInt32();
          break;
        }
        case 58: {
          // Each tag 58 adds one parsed element to the end of the list.
          qteControl_.AddEntriesFrom(input, _repeated_qteControl_codec);
          break;
        }
        case 66: {
          if (completePercent_ == null) {
            completePercent_ = new global::Deploy.GameCompletePercent();
          }
          input.ReadMessage(completePercent_);
          break;
        }
        case 72: {
          Defn = input.ReadInt32();
          break;
        }
        case 80: {
          Pf = input.ReadInt32();
          break;
        }
        case 88: {
          StrengthConsume = input.ReadUInt32();
          break;
        }
        case 96: {
          StrengthLeft = input.ReadUInt32();
          break;
        }
        case 104: {
          StrengthUnlimited = input.ReadBool();
          break;
        }
        case 114: {
          // Assigned through the setter; ReadString yields a string, so the null check passes.
          BlockId = input.ReadString();
          break;
        }
        case 122: {
          ChapterId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with three scalar fields and no nested or repeated data.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CSReqRelive : pb::IMessage<CSReqRelive> {
  private static readonly pb::MessageParser<CSReqRelive> _parser = new pb::MessageParser<CSReqRelive>(() => new CSReqRelive());
  public static pb::MessageParser<CSReqRelive> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // The index 38 must match this message's position in MsgReflection's descriptor.
    get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[38]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CSReqRelive() {
  }

  /// <summary>
  /// Every field is a value type, so copying the fields produces a fully independent instance.
  /// </summary>
  public CSReqRelive(CSReqRelive other) : this() {
    pf_ = other.pf_;
    defn_ = other.defn_;
    orderId_ = other.orderId_;
  }

  public CSReqRelive Clone() {
    return new CSReqRelive(this);
  }

  /// <summary>Field number for the "pf" field.</summary>
  public const int PfFieldNumber = 1;
  private int pf_;
  public int Pf {
    get { return pf_; }
    set {
      pf_ = value;
    }
  }

  /// <summary>Field number for the "defn" field.</summary>
  public const int DefnFieldNumber = 2;
  private int defn_;
  public int Defn {
    get { return defn_; }
    set {
      defn_ = value;
    }
  }

  /// <summary>Field number for the "orderId" field.</summary>
  public const int OrderIdFieldNumber = 3;
  private ulong orderId_;
  public ulong OrderId {
    get { return orderId_; }
    set {
      orderId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as CSReqRelive);
  }

  /// <summary>
  /// Same null and reference shortcuts as the other classes, then a comparison of the three fields.
  /// </summary>
  public bool Equals(CSReqRelive other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Pf != other.Pf) return false;
    if (Defn != other.Defn) return false;
    if (OrderId != other.OrderId) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1; a message with all defaults hashes to 1.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Pf != 0) hash ^= Pf.GetHashCode();
    if (Defn != 0) hash ^= Defn.GetHashCode();
    if (OrderId != 0UL) hash ^= OrderId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields 1 to 3 in order, each only when non-zero; an all-default message produces no
  /// bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Pf != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Pf);
    }
    if (Defn != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Defn);
    }
    if (OrderId != 0UL) {
      // Tag 24 is field 3 with wire type 0.
      output.WriteRawTag(24);
      output.WriteUInt64(OrderId);
    }
  }

  /// <summary>
  /// Must agree with WriteTo; a message left at its defaults has size 0.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Pf != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pf);
    }
    if (Defn != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Defn);
    }
    if (OrderId != 0UL) {
      // ulong.MaxValue needs a ten-byte varint, so this field then adds 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OrderId);
    }
    return size;
  }

  /// <summary>
  /// Non-zero values from the argument overwrite; a null argument is ignored.
  /// </summary>
  public void MergeFrom(CSReqRelive other) {
    if (other == null) {
      return;
    }
    if (other.Pf != 0) {
      Pf = other.Pf;
    }
    if (other.Defn != 0) {
      Defn = other.Defn;
    }
    if (other.OrderId != 0UL) {
      OrderId = other.OrderId;
    }
  }

  /// <summary>
  /// Unknown tags are skipped; a repeated tag for a known field leaves the last value read.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Pf = input.ReadInt32();
          break;
        }
        case 16: {
          Defn = input.ReadInt32();
          break;
        }
        case 24: {
          OrderId = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Response message whose field 3 embeds a complete CSResStoryChoose, so every operation here also
/// walks that nested message.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CSResRelive : pb::IMessage<CSResRelive> {
  private static readonly pb::MessageParser<CSResRelive> _parser = new pb::MessageParser<CSResRelive>(() => new CSResRelive());
  public static pb::MessageParser<CSResRelive> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // The index 39 must match this message's position in MsgReflection's descriptor.
    get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[39]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CSResRelive() {
  }

  /// <summary>
  /// Copies the scalars and the string by value and deep-clones the nested story message, so the
  /// copy shares no mutable state with the source.
  /// </summary>
  public CSResRelive(CSResRelive other) : this() {
    costMoney_ = other.costMoney_;
    blockId_ = other.blockId_;
    // Leaves the nested message null when the source has none.
    ResCSStoryChoose = other.resCSStoryChoose_ != null ? other.ResCSStoryChoose.Clone() : null;
    diamondLeft_ = other.diamondLeft_;
    hasPassport_ = other.hasPassport_;
    chapterId_ = other.chapterId_;
    costCoins_ = other.costCoins_;
    currencntCoins_ = other.currencntCoins_;
    deadReson_ = other.deadReson_;
  }

  public CSResRelive Clone() {
    return new CSResRelive(this);
  }

  /// <summary>Field number for the "costMoney" field.</summary>
  public const int CostMoneyFieldNumber = 1;
  private ulong costMoney_;
  public ulong CostMoney {
    get { return costMoney_; }
    set {
      costMoney_ = value;
    }
  }

  /// <summary>Field number for the "blockId" field.</summary>
  public const int BlockIdFieldNumber = 2;
  /// <summary>
  /// Never null: it starts empty and the setter throws on null.
  /// </summary>
  private string blockId_ = "";
  public string BlockId {
    get { return blockId_; }
    set {
      blockId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "resCSStoryChoose" field.</summary>
  public const int ResCSStoryChooseFieldNumber = 3;
  /// <summary>
  /// Nullable nested message; null means the field is absent and it is then skipped when writing
  /// and sizing.
  /// </summary>
  private global::Deploy.CSResStoryChoose resCSStoryChoose_;
  public global::Deploy.CSResStoryChoose ResCSStoryChoose {
    get { return resCSStoryChoose_; }
    set {
      resCSStoryChoose_ = value;
    }
  }

  /// <summary>Field number for the "diamondLeft" field.</summary>
  public const int DiamondLeftFieldNumber = 4;
  private ulong diamondLeft_;
  public ulong DiamondLeft {
    get { return diamondLeft_; }
    set {
      diamondLeft_ = value;
    }
  }

  /// <summary>Field number for the "hasPassport" field.</summary>
  public const int HasPassportFieldNumber = 5;
  private bool hasPassport_;
  public bool HasPassport {
    get { return hasPassport_; }
    set {
      hasPassport_ = value;
    }
  }

  /// <summary>Field number for the "chapterId" field.</summary>
  public const int ChapterIdFieldNumber = 6;
  /// <summary>
  /// ChapterId is an int here, while the story message's ChapterId is a string; moving the value
  /// between them needs an explicit conversion.
  /// </summary>
  private int chapterId_;
  public int ChapterId {
    get { return chapterId_; }
    set {
      chapterId_ = value;
    }
  }

  /// <summary>Field number for the "costCoins" field.</summary>
  public const int CostCoinsFieldNumber = 7;
  private ulong costCoins_;
  public ulong CostCoins {
    get { return costCoins_; }
    set {
      costCoins_ = value;
    }
  }

  /// <summary>Field number for the "currencntCoins" field.</summary>
  public const int CurrencntCoinsFieldNumber = 8;
  private ulong currencntCoins_;
  public ulong CurrencntCoins {
    get { return currencntCoins_; }
    set {
      currencntCoins_ = value;
    }
  }

  /// <summary>Field number for the "deadReson" field.</summary>
  public const int DeadResonFieldNumber = 9;
  private int deadReson_;
  public int DeadReson {
    get { return deadReson_; }
    set {
      deadReson_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as CSResRelive);
  }

  public bool Equals(CSResRelive other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CostMoney != other.CostMoney) return false;
    if (BlockId != other.BlockId) return false;
    // Recurses into CSResStoryChoose.Equals, which compares all its fields, including the list.
    if (!object.Equals(ResCSStoryChoose, other.ResCSStoryChoose)) return false;
    if (DiamondLeft != other.DiamondLeft) return false;
    if (HasPassport != other.HasPassport) return false;
    if (ChapterId != other.ChapterId) return false;
    if (CostCoins != other.CostCoins) return false;
    if (CurrencntCoins != other.CurrencntCoins) return false;
    if (DeadReson != other.DeadReson) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (CostMoney != 0UL) hash ^= CostMoney.GetHashCode();
    if (BlockId.Length != 0) hash ^= BlockId.GetHashCode();
    // Recurses into the nested message's hash only when it is present.
    if (resCSStoryChoose_ != null) hash ^= ResCSStoryChoose.GetHashCode();
    if (DiamondLeft != 0UL) hash ^= DiamondLeft.GetHashCode();
    if (HasPassport != false) hash ^= HasPassport.GetHashCode();
    if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
    if (CostCoins != 0UL) hash ^= CostCoins.GetHashCode();
    if (CurrencntCoins != 0UL) hash ^= CurrencntCoins.GetHashCode();
    if (DeadReson != 0) hash ^= DeadReson.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Emits non-default fields in field-number order; the nested message is written with its length
  /// prefix.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (CostMoney != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(CostMoney);
    }
    if (BlockId.Length != 0) {
      // Tag 18 is field 2 with wire type 2, a length-prefixed UTF-8 string.
      output.WriteRawTag(18);
      output.WriteString(BlockId);
    }
    if (resCSStoryChoose_ != null) {
      // Writing the nested message includes its own size as a length prefix, computed from its
      // CalculateSize.
      output.WriteRawTag(26);
      output.WriteMessage(ResCSStoryChoose);
    }
    if (DiamondLeft != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(DiamondLeft);
    }
    if (HasPassport != false) {
      output.WriteRawTag(40);
      output.WriteBool(HasPassport);
    }
    if (ChapterId != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(ChapterId);
    }
    if (CostCoins != 0UL) {
      output.WriteRawTag(56);
      output.WriteUInt64(CostCoins);
    }
    if (CurrencntCoins != 0UL) {
      output.WriteRawTag(64);
      output.WriteUInt64(CurrencntCoins);
    }
    if (DeadReson != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(DeadReson);
    }
  }

  /// <summary>
  /// One tag byte per present field plus its encoded size; must stay consistent with WriteTo.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (CostMoney != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CostMoney);
    }
    if (BlockId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BlockId);
    }
    if (resCSStoryChoose_ != null) {
      // ComputeMessageSize counts the length prefix as well as the nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResCSStoryChoose);
    }
    if (DiamondLeft != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DiamondLeft);
    }
    if (HasPassport != false) {
      // A true HasPassport adds two bytes: one tag and one value.
      size += 1 + 1;
    }
    if (ChapterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
    }
    if (CostCoins != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CostCoins);
    }
    if (CurrencntCoins != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CurrencntCoins);
    }
    if (DeadReson != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadReson);
    }
    return size;
  }

  /// <summary>
  /// Scalars overwrite only when non-default, and the nested message is merged recursively; a null
  /// argument is ignored.
  /// </summary>
  public void MergeFrom(CSResRelive other) {
    if (other == null) {
      return;
    }
    if (other.CostMoney != 0UL) {
      CostMoney = other.CostMoney;
    }
    if (other.BlockId.Length != 0) {
      BlockId = other.BlockId;
    }
    if (other.resCSStoryChoose_ != null) {
      if (resCSStoryChoose_ == null) {
        // Creates an empty nested message first so the source's fields are merged in, including
        // appending its list entries.
        resCSStoryChoose_ = new global::Deploy.CSResStoryChoose();
      }
      ResCSStoryChoose.MergeFrom(other.ResCSStoryChoose);
    }
    if (other.DiamondLeft != 0UL) {
      DiamondLeft = other.DiamondLeft;
    }
    if (other.HasPassport != false) {
      HasPassport = other.HasPassport;
    }
    if (other.ChapterId != 0) {
      ChapterId = other.ChapterId;
    }
    if (other.CostCoins != 0UL) {
      CostCoins = other.CostCoins;
    }
    if (other.CurrencntCoins != 0UL) {
      CurrencntCoins = other.CurrencntCoins;
    }
    if (other.DeadReson != 0) {
      DeadReson = other.DeadReson;
    }
  }

  /// <summary>
  /// Loops until ReadTag returns 0; unrecognised tags are skipped and their data dropped.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          CostMoney = input.ReadUInt64();
          break;
        }
        case 18: {
          BlockId = input.ReadString();
          break;
        }
        case 26: {
          // Repeated occurrences of tag 26 merge into the same nested instance, so list entries
          // from each occurrence accumulate.
          if (resCSStoryChoose_ == null) {
            resCSStoryChoose_ = new global::Deploy.CSResStoryChoose();
          }
          input.ReadMessage(resCSStoryChoose_);
          break;
        }
        case 32: {
          DiamondLeft = input.ReadUInt64();
          break;
        }
        case 40: {
          HasPassport = input.ReadBool();
          break;
        }
        case 48: {
          ChapterId = input.ReadInt32();
          break;
        }
        case 56: {
          CostCoins = input.ReadUInt64();
          break;
        }
        case 64: {
          CurrencntCoins = input.ReadUInt64();
          break;
        }
        case 72: {
          DeadReson = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
