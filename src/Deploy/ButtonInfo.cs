/*
 * Represents a question with timing values, a list of buttons, jump settings, a time limit and a
 * timeout default, and converts it to and from the protobuf binary wire format. Scalar values sit
 * in private fields behind properties, while the two lists are read-only RepeatedField instances
 * that callers edit in place. WriteTo and CalculateSize visit the fields in the same order and
 * skip the same default values, so the size reported matches the bytes written.
 * MergeFrom(CodedInputStream) reads tag after tag and dispatches on each one, and
 * MergeFrom(ButtonInfo) copies over non-default values and appends list items.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  /// The DebuggerNonUserCode attribute on the class and its members makes the debugger step over
  /// them by default, so breakpoints inside need "Just My Code" turned off.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ButtonInfo : pb::IMessage<ButtonInfo> {
    /// <summary>
    /// A single parser is shared by all callers; its factory hands each parse a fresh empty
    /// instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ButtonInfo> _parser = new pb::MessageParser<ButtonInfo>(() => new ButtonInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ButtonInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by its position in the message list of MsgReflection's file
      // descriptor, so the result depends on that list's order.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ButtonInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ButtonInfo(ButtonInfo other) : this() {
      // Strings and scalars are copied by assignment; the two lists are cloned below so the copy's
      // lists can be changed without touching the original's.
      question_ = other.question_;
      showTime_ = other.showTime_;
      deadline_ = other.deadline_;
      deadlineType_ = other.deadlineType_;
      deadlineValue_ = other.deadlineValue_.Clone();
      jumpType_ = other.jumpType_;
      jumpValue_ = other.jumpValue_;
      buttons_ = other.buttons_.Clone();
      limitTime_ = other.limitTime_;
      defaultButton_ = other.defaultButton_;
      isMultipleChoice_ = other.isMultipleChoice_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ButtonInfo Clone() {
      // Returns a separate instance built by the copy constructor above.
      return new ButtonInfo(this);
    }

    /// <summary>Field number for the "question" field.</summary>
    public const int QuestionFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null through CheckNotNull, so the Length
    /// checks elsewhere in this class never meet a null.
    /// </summary>
    private string question_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Question {
      get { return question_; }
      set {
        question_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "show_time" field.</summary>
    public const int ShowTimeFieldNumber = 2;
    private double showTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double ShowTime {
      get { return showTime_; }
      set {
        showTime_ = value;
      }
    }

    /// <summary>Field number for the "deadline" field.</summary>
    public const int DeadlineFieldNumber = 3;
    private double deadline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double Deadline {
      get { return deadline_; }
      set {
        deadline_ = value;
      }
    }

    /// <summary>Field number for the "deadline_type" field.</summary>
    public const int DeadlineTypeFieldNumber = 4;
    private int deadlineType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeadlineType {
      get { return deadlineType_; }
      set {
        deadlineType_ = value;
      }
    }

    /// <summary>Field number for the "deadline_value" field.</summary>
    public const int DeadlineValueFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 shifted left by 3 with wire type 2 (length-delimited), so the int list is
    /// written in packed form: one tag, one length, then all varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_deadlineValue_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly with a getter only: callers can add or remove items but cannot swap the list, and
    /// merges append to it.
    /// </summary>
    private readonly pbc::RepeatedField<int> deadlineValue_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> DeadlineValue {
      get { return deadlineValue_; }
    }

    /// <summary>Field number for the "jump_type" field.</summary>
    public const int JumpTypeFieldNumber = 6;
    private int jumpType_;
    /// <summary>
    /// 跳转类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int JumpType {
      get { return jumpType_; }
      set {
        jumpType_ = value;
      }
    }

    /// <summary>Field number for the "jump_value" field.</summary>
    public const int JumpValueFieldNumber = 7;
    private int jumpValue_;
    /// <summary>
    /// 跳转值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int JumpValue {
      get { return jumpValue_; }
      set {
        jumpValue_ = value;
      }
    }

    /// <summary>Field number for the "buttons" field.</summary>
    public const int ButtonsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2; each Button is written as its own tagged,
    /// length-prefixed element and read back through Button.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.Button> _repeated_buttons_codec
        = pb::FieldCodec.ForMessage<global::Deploy.Button>(66, global::Deploy.Button.Parser);
    private readonly pbc::RepeatedField<global::Deploy.Button> buttons_ = new pbc::RepeatedField<global::Deploy.Button>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Deploy.Button> Buttons {
      get { return buttons_; }
    }

    /// <summary>Field number for the "limit_time" field.</summary>
    public const int LimitTimeFieldNumber = 9;
    private float limitTime_;
    /// <summary>
    /// 限制时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float LimitTime {
      get { return limitTime_; }
      set {
        limitTime_ = value;
      }
    }

    /// <summary>Field number for the "default_button" field.</summary>
    public const int DefaultButtonFieldNumber = 10;
    private int defaultButton_;
    /// <summary>
    /// 超时默认选择
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DefaultButton {
      get { return defaultButton_; }
      set {
        defaultButton_ = value;
      }
    }

    /// <summary>Field number for the "is_multiple_choice" field.</summary>
    public const int IsMultipleChoiceFieldNumber = 11;
    private bool isMultipleChoice_;
    /// <summary>
    /// 是否多选题
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsMultipleChoice {
      get { return isMultipleChoice_; }
      set {
        isMultipleChoice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The "as" cast turns any non-ButtonInfo argument into null, which the typed overload
      // answers with false.
      return Equals(other as ButtonInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ButtonInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The doubles and the float are compared with !=, so a NaN in any of them makes two distinct
      // instances with identical contents compare unequal.
      if (Question != other.Question) return false;
      if (ShowTime != other.ShowTime) return false;
      if (Deadline != other.Deadline) return false;
      if (DeadlineType != other.DeadlineType) return false;
      if(!deadlineValue_.Equals(other.deadlineValue_)) return false;
      if (JumpType != other.JumpType) return false;
      if (JumpValue != other.JumpValue) return false;
      if(!buttons_.Equals(other.buttons_)) return false;
      if (LimitTime != other.LimitTime) return false;
      if (DefaultButton != other.DefaultButton) return false;
      if (IsMultipleChoice != other.IsMultipleChoice) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so unset fields leave the hash alone;
      // the lists are always mixed in. Equal messages therefore hash alike.
      int hash = 1;
      if (Question.Length != 0) hash ^= Question.GetHashCode();
      if (ShowTime != 0D) hash ^= ShowTime.GetHashCode();
      if (Deadline != 0D) hash ^= Deadline.GetHashCode();
      if (DeadlineType != 0) hash ^= DeadlineType.GetHashCode();
      hash ^= deadlineValue_.GetHashCode();
      if (JumpType != 0) hash ^= JumpType.GetHashCode();
      if (JumpValue != 0) hash ^= JumpValue.GetHashCode();
      hash ^= buttons_.GetHashCode();
      if (LimitTime != 0F) hash ^= LimitTime.GetHashCode();
      if (DefaultButton != 0) hash ^= DefaultButton.GetHashCode();
      if (IsMultipleChoice != false) hash ^= IsMultipleChoice.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON text for display through JsonFormatter's diagnostic output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each scalar is written only when it differs from its default ("", 0, 0.0 or false), so a
      // reader sees absent fields as defaults. Each tag byte is field number times 8 plus wire
      // type: 10 is field 1, type 2 (length-delimited); 17 is field 2, type 1 (64-bit).
      if (Question.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Question);
      }
      if (ShowTime != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(ShowTime);
      }
      if (Deadline != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Deadline);
      }
      if (DeadlineType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DeadlineType);
      }
      // Writes nothing when the list is empty, otherwise one packed block under tag 42.
      deadlineValue_.WriteTo(output, _repeated_deadlineValue_codec);
      if (JumpType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(JumpType);
      }
      if (JumpValue != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(JumpValue);
      }
      buttons_.WriteTo(output, _repeated_buttons_codec);
      if (LimitTime != 0F) {
        // 77 is field 9 with wire type 5, a 32-bit fixed value, which fits the float.
        output.WriteRawTag(77);
        output.WriteFloat(LimitTime);
      }
      if (DefaultButton != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(DefaultButton);
      }
      if (IsMultipleChoice != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsMultipleChoice);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Every present field costs one tag byte, since all tags here are below 128, plus its
      // payload: 8 for a double, 4 for the float, 1 for the bool, a varint length for each int32.
      // For example, DeadlineType = 300 adds 1 + 2 = 3 bytes, and any negative int32 adds 1 + 10.
      int size = 0;
      if (Question.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Question);
      }
      if (ShowTime != 0D) {
        size += 1 + 8;
      }
      if (Deadline != 0D) {
        size += 1 + 8;
      }
      if (DeadlineType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadlineType);
      }
      size += deadlineValue_.CalculateSize(_repeated_deadlineValue_codec);
      if (JumpType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JumpType);
      }
      if (JumpValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JumpValue);
      }
      size += buttons_.CalculateSize(_repeated_buttons_codec);
      if (LimitTime != 0F) {
        size += 1 + 4;
      }
      if (DefaultButton != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultButton);
      }
      if (IsMultipleChoice != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ButtonInfo other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a field that is 0 or "" in the source cannot clear a
      // value already set here.
      if (other.Question.Length != 0) {
        Question = other.Question;
      }
      if (other.ShowTime != 0D) {
        ShowTime = other.ShowTime;
      }
      if (other.Deadline != 0D) {
        Deadline = other.Deadline;
      }
      if (other.DeadlineType != 0) {
        DeadlineType = other.DeadlineType;
      }
      // Lists are appended, not replaced: merging a source holding 2 deadline values into one
      // holding 3 leaves 5.
      deadlineValue_.Add(other.deadlineValue_);
      if (other.JumpType != 0) {
        JumpType = other.JumpType;
      }
      if (other.JumpValue != 0) {
        JumpValue = other.JumpValue;
      }
      buttons_.Add(other.buttons_);
      if (other.LimitTime != 0F) {
        LimitTime = other.LimitTime;
      }
      if (other.DefaultButton != 0) {
        DefaultButton = other.DefaultButton;
      }
      if (other.IsMultipleChoice != false) {
        IsMultipleChoice = other.IsMultipleChoice;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are lost if the message is written
            // out again.
            input.SkipLastField();
            break;
          case 10: {
            // A scalar field that appears more than once is simply reassigned, so the last
            // occurrence wins.
            Question = input.ReadString();
            break;
          }
          case 17: {
            ShowTime = input.ReadDouble();
            break;
          }
          case 25: {
            Deadline = input.ReadDouble();
            break;
          }
          case 32: {
            DeadlineType = input.ReadInt32();
            break;
          }
          // Both encodings of field 5 are accepted: 42 for a packed block and 40 (wire type 0) for
          // a single unpacked varint.
          case 42:
          case 40: {
            deadlineValue_.AddEntriesFrom(input, _repeated_deadlineValue_codec);
            break;
          }
          case 48: {
            JumpType = input.ReadInt32();
            break;
          }
          case 56: {
            JumpValue = input.ReadInt32();
            break;
          }
          case 66: {
            // Each tag 66 carries one length-prefixed Button, which is appended to the list.
            buttons_.AddEntriesFrom(input, _repeated_buttons_codec);
            break;
          }
          case 77: {
            LimitTime = input.ReadFloat();
            break;
          }
          case 80: {
            DefaultButton = input.ReadInt32();
            break;
          }
          case 88: {
            IsMultipleChoice = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
