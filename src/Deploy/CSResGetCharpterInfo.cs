/*
 * Defines two protobuf messages. CharpterInfo pairs a string CharpterId with a uint LockEndTime.
 * CSResGetCharpterInfo carries a uint Timenow, a list of CharpterInfo entries and an optional
 * GameCompletePercent sub-message. Parsing CSResGetCharpterInfo reads each field-2 record through
 * CharpterInfo.Parser, building one nested CharpterInfo per record and appending it to
 * CharpterList. Writing runs the other way, with CalculateSize and WriteTo agreeing on each nested
 * entry's bytes. Default values (empty string, 0, empty list, null sub-message) are skipped on
 * write and are never copied by MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Deploy {

  /// <summary>CharpterInfo</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharpterInfo : pb::IMessage<CharpterInfo>
      , global::System.IEquatable<CharpterInfo>, pb::IDeepCloneable<CharpterInfo>
  {
    private static readonly pb::MessageParser<CharpterInfo> _parser = new pb::MessageParser<CharpterInfo>(() => new CharpterInfo());
    public static pb::MessageParser<CharpterInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[53]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CharpterInfo() {
    }

    public CharpterInfo(CharpterInfo other) : this() {
      charpterId_ = other.charpterId_;
      // Both fields are value-like (an immutable string and a uint), so plain assignment gives an
      // independent copy.
      lockEndTime_ = other.lockEndTime_;
    }

    public CharpterInfo Clone() {
      return new CharpterInfo(this);
    }

    /// <summary>Field number for the "charpterId" field.</summary>
    public const int CharpterIdFieldNumber = 1;
    private string charpterId_ = "";
    public string CharpterId {
      get { return charpterId_; }
      set {
        charpterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lockEndTime" field.</summary>
    public const int LockEndTimeFieldNumber = 2;
    private uint lockEndTime_;
    public uint LockEndTime {
      get { return lockEndTime_; }
      set {
        lockEndTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CharpterInfo);
    }

    public bool Equals(CharpterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharpterId != other.CharpterId) return false;
      if (LockEndTime != other.LockEndTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CharpterId.Length != 0) hash ^= CharpterId.GetHashCode();
      // When both fields hold their defaults, the hash stays 1.
      if (LockEndTime != 0) hash ^= LockEndTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CharpterId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CharpterId);
      }
      if (LockEndTime != 0) {
        // Tag 16 is field 2 with wire type 0 (varint), from (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(LockEndTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CharpterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharpterId);
      }
      if (LockEndTime != 0) {
        // Example: LockEndTime 300 encodes as a 2-byte varint, so the field costs 1 + 2 = 3 bytes;
        // values of 2^28 and above take 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LockEndTime);
      }
      return size;
    }

    public void MergeFrom(CharpterInfo other) {
      if (other == null) {
        return;
      }
      if (other.CharpterId.Length != 0) {
        CharpterId = other.CharpterId;
      }
      // A 0 in other reads as unset, so merging cannot reset LockEndTime to 0.
      if (other.LockEndTime != 0) {
        LockEndTime = other.LockEndTime;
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
            CharpterId = input.ReadString();
            break;
          }
          case 16: {
            LockEndTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>CSResGetCharpterInfo</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResGetCharpterInfo : pb::IMessage<CSResGetCharpterInfo>
      , global::System.IEquatable<CSResGetCharpterInfo>, pb::IDeepCloneable<CSResGetCharpterInfo>
  {
    private static readonly pb::MessageParser<CSResGetCharpterInfo> _parser = new pb::MessageParser<CSResGetCharpterInfo>(() => new CSResGetCharpterInfo());
    public static pb::MessageParser<CSResGetCharpterInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[54]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResGetCharpterInfo() {
    }

    public CSResGetCharpterInfo(CSResGetCharpterInfo other) : this() {
      timenow_ = other.timenow_;
      // RepeatedField.Clone clones each element for message types such as CharpterInfo, so the
      // copy's entries can be edited without touching the source's entries.
      charpterList_ = other.charpterList_.Clone();
      // A null CompletePercent stays null, keeping the same presence as the source.
      CompletePercent = other.completePercent_ != null ? other.CompletePercent.Clone() : null;
    }

    public CSResGetCharpterInfo Clone() {
      return new CSResGetCharpterInfo(this);
    }

    /// <summary>Field number for the "timenow" field.</summary>
    public const int TimenowFieldNumber = 1;
    private uint timenow_;
    public uint Timenow {
      get { return timenow_; }
      set {
        timenow_ = value;
      }
    }

    /// <summary>Field number for the "charpterList" field.</summary>
    public const int CharpterListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Deploy.CharpterInfo> _repeated_charpterList_codec
        = pb::FieldCodec.ForMessage(18, global::Deploy.CharpterInfo.Parser);
    /// <summary>
    /// Read-only and never null: callers change the list's contents, not the reference.
    /// </summary>
    private readonly pbc::RepeatedField<global::Deploy.CharpterInfo> charpterList_ = new pbc::RepeatedField<global::Deploy.CharpterInfo>();
    public pbc::RepeatedField<global::Deploy.CharpterInfo> CharpterList {
      get { return charpterList_; }
    }

    /// <summary>Field number for the "completePercent" field.</summary>
    public const int CompletePercentFieldNumber = 3;
    private global::Deploy.GameCompletePercent completePercent_;
    public global::Deploy.GameCompletePercent CompletePercent {
      get { return completePercent_; }
      set {
        completePercent_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResGetCharpterInfo);
    }

    public bool Equals(CSResGetCharpterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Timenow != other.Timenow) return false;
      // List equality compares element by element in order through CharpterInfo.Equals, so the
      // same entries in a different order are unequal.
      if(!charpterList_.Equals(other.charpterList_)) return false;
      if (!object.Equals(CompletePercent, other.CompletePercent)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Timenow != 0) hash ^= Timenow.GetHashCode();
      // The list hash is always mixed in, even for an empty list.
      hash ^= charpterList_.GetHashCode();
      if (completePercent_ != null) hash ^= CompletePercent.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Timenow != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Timenow);
      }
      // Fields go out in field-number order: Timenow, then every list entry, then CompletePercent.
      charpterList_.WriteTo(output, _repeated_charpterList_codec);
      if (completePercent_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CompletePercent);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Timenow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timenow);
      }
      // Each entry adds 1 tag byte, a length varint and its own CalculateSize; an entry with
      // CharpterId "ab" and LockEndTime 0 has a 4-byte body, so it costs 1 + 1 + 4 = 6.
      size += charpterList_.CalculateSize(_repeated_charpterList_codec);
      if (completePercent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompletePercent);
      }
      return size;
    }

    public void MergeFrom(CSResGetCharpterInfo other) {
      if (other == null) {
        return;
      }
      if (other.Timenow != 0) {
        Timenow = other.Timenow;
      }
      // List entries from other are appended to the current ones, while Timenow is overwritten
      // only when non-zero.
      charpterList_.Add(other.charpterList_);
      if (other.completePercent_ != null) {
        // An absent CompletePercent is first created empty so values from other are merged into it
        // rather than shared by reference.
        if (completePercent_ == null) {
          completePercent_ = new global::Deploy.GameCompletePercent();
        }
        CompletePercent.MergeFrom(other.CompletePercent);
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
            Timenow = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one new CharpterInfo; repeated records accumulate rather
            // than replace.
            charpterList_.AddEntriesFrom(input, _repeated_charpterList_codec);
            break;
          }
          case 26: {
            if (completePercent_ == null) {
              completePercent_ = new global::Deploy.GameCompletePercent();
            }
            // If field 3 appears more than once, later occurrences merge into the same instance.
            input.ReadMessage(completePercent_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
