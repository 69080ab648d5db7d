/*
 * Two protobuf message classes, each with its own parser, deep copy, value equality, hashing, size
 * calculation, binary writer and two merge paths. One holds an unsigned whole percentage plus a
 * repeated list of chapter messages, and the other holds two optional nested ValueSystemVarsProto
 * messages. Default values (zero, or a null submessage) count as absent: they are not written,
 * sized, hashed or merged. To serialize, CalculateSize and WriteTo follow the same field checks,
 * so their results agree byte for byte. To parse, MergeFrom reads tags until the stream ends and
 * folds each field into the current instance.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Deploy {

  #region Messages

  #region GameCompletePercent
  /// <summary>
  /// /最大游戏完成度
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameCompletePercent : pb::IMessage<GameCompletePercent> {
    /// <summary>
    /// The factory gives an empty instance, and the parser then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameCompletePercent> _parser = new pb::MessageParser<GameCompletePercent>(() => new GameCompletePercent());
    public static pb::MessageParser<GameCompletePercent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameCompletePercent() {
    }

    /// <summary>
    /// The scalar is copied, but the list is cloned so the copy and the source never share one
    /// RepeatedField.
    /// </summary>
    public GameCompletePercent(GameCompletePercent other) : this() {
      wholePercent_ = other.wholePercent_;
      chapterPercent_ = other.chapterPercent_.Clone();
    }

    public GameCompletePercent Clone() {
      return new GameCompletePercent(this);
    }

    /// <summary>Field number for the "whole_percent" field.</summary>
    public const int WholePercentFieldNumber = 1;
    /// <summary>
    /// Zero is the default and acts as "not set" in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom.
    /// </summary>
    private uint wholePercent_;
    /// <summary>
    ////主线完成度
    /// </summary>
    public uint WholePercent {
      get { return wholePercent_; }
      set {
        wholePercent_ = value;
      }
    }

    /// <summary>Field number for the "chapter_percent" field.</summary>
    public const int ChapterPercentFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type, and the codec
    /// writes it before each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Deploy.ChapterCompletePercent> _repeated_chapterPercent_codec
        = pb::FieldCodec.ForMessage(18, global::Deploy.ChapterCompletePercent.Parser);
    /// <summary>
    /// The list is readonly and never null, so callers change its contents rather than replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.ChapterCompletePercent> chapterPercent_ = new pbc::RepeatedField<global::Deploy.ChapterCompletePercent>();
    public pbc::RepeatedField<global::Deploy.ChapterCompletePercent> ChapterPercent {
      get { return chapterPercent_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GameCompletePercent);
    }

    public bool Equals(GameCompletePercent other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (WholePercent != other.WholePercent) return false;
      if(!chapterPercent_.Equals(other.chapterPercent_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XOR-ing only non-default parts keeps the hash in line with Equals, which treats zero as an
      // ordinary value.
      if (WholePercent != 0) hash ^= WholePercent.GetHashCode();
      hash ^= chapterPercent_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (WholePercent != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(WholePercent);
      }
      chapterPercent_.WriteTo(output, _repeated_chapterPercent_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (WholePercent != 0) {
        // This is one tag byte plus the varint length; for example, 300 needs two varint bytes,
        // giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WholePercent);
      }
      size += chapterPercent_.CalculateSize(_repeated_chapterPercent_codec);
      return size;
    }

    public void MergeFrom(GameCompletePercent other) {
      if (other == null) {
        return;
      }
      // A zero in the other message cannot clear a value set here.
      if (other.WholePercent != 0) {
        WholePercent = other.WholePercent;
      }
      // Elements are appended rather than replaced, so merging the same message twice doubles the
      // list.
      chapterPercent_.Add(other.chapterPercent_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input with extra fields still parses, but those fields
            // are dropped.
            input.SkipLastField();
            break;
          case 8: {
            WholePercent = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each occurrence of field 2 in the stream adds to the list rather than resetting it.
            chapterPercent_.AddEntriesFrom(input, _repeated_chapterPercent_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

  #region GameRoleValueSys
  /// <summary>
  /// /保存角色的价值观数值
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameRoleValueSys : pb::IMessage<GameRoleValueSys> {
    private static readonly pb::MessageParser<GameRoleValueSys> _parser = new pb::MessageParser<GameRoleValueSys>(() => new GameRoleValueSys());
    public static pb::MessageParser<GameRoleValueSys> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameRoleValueSys() {
    }

    public GameRoleValueSys(GameRoleValueSys other) : this() {
      // Each present submessage is deep-cloned, and an absent one stays null.
      ChoiceValue = other.choiceValue_ != null ? other.ChoiceValue.Clone() : null;
      PermanentValue = other.permanentValue_ != null ? other.PermanentValue.Clone() : null;
    }

    public GameRoleValueSys Clone() {
      return new GameRoleValueSys(this);
    }

    /// <summary>Field number for the "choice_value" field.</summary>
    public const int ChoiceValueFieldNumber = 1;
    /// <summary>
    /// Null means absent; a non-null but empty submessage is still written, as a tag with a zero
    /// length.
    /// </summary>
    private global::Deploy.ValueSystemVarsProto choiceValue_;
    public global::Deploy.ValueSystemVarsProto ChoiceValue {
      get { return choiceValue_; }
      set {
        choiceValue_ = value;
      }
    }

    /// <summary>Field number for the "permanent_value" field.</summary>
    public const int PermanentValueFieldNumber = 2;
    private global::Deploy.ValueSystemVarsProto permanentValue_;
    public global::Deploy.ValueSystemVarsProto PermanentValue {
      get { return permanentValue_; }
      set {
        permanentValue_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameRoleValueSys);
    }

    public bool Equals(GameRoleValueSys other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal before it calls the
      // submessage's own Equals.
      if (!object.Equals(ChoiceValue, other.ChoiceValue)) return false;
      if (!object.Equals(PermanentValue, other.PermanentValue)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (choiceValue_ != null) hash ^= ChoiceValue.GetHashCode();
      if (permanentValue_ != null) hash ^= PermanentValue.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (choiceValue_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 as length-delimited; WriteMessage adds the length prefix
        // before the body.
        output.WriteRawTag(10);
        output.WriteMessage(ChoiceValue);
      }
      if (permanentValue_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(PermanentValue);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (choiceValue_ != null) {
        // This adds one tag byte and ComputeMessageSize, which covers both the length prefix and
        // the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChoiceValue);
      }
      if (permanentValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PermanentValue);
      }
      return size;
    }

    public void MergeFrom(GameRoleValueSys other) {
      if (other == null) {
        return;
      }
      if (other.choiceValue_ != null) {
        // The other message's fields are merged into an existing submessage instead of replacing
        // the reference, so values set here that are default in the other message survive.
        if (choiceValue_ == null) {
          choiceValue_ = new global::Deploy.ValueSystemVarsProto();
        }
        ChoiceValue.MergeFrom(other.ChoiceValue);
      }
      if (other.permanentValue_ != null) {
        if (permanentValue_ == null) {
          permanentValue_ = new global::Deploy.ValueSystemVarsProto();
        }
        PermanentValue.MergeFrom(other.PermanentValue);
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
            // Reading into the instance already held makes repeated occurrences of field 1 combine
            // into one submessage rather than the last one winning.
            if (choiceValue_ == null) {
              choiceValue_ = new global::Deploy.ValueSystemVarsProto();
            }
            input.ReadMessage(choiceValue_);
            break;
          }
          case 18: {
            // Field 2 follows the same rule: it is created on first sight and merged on each later
            // occurrence.
            if (permanentValue_ == null) {
              permanentValue_ = new global::Deploy.ValueSystemVarsProto();
            }
            input.ReadMessage(permanentValue_);
            break;
          }
        }
      }
    }

  }
  #endregion

  #endregion
}

#endregion Designer generated code
