/*
 * Represents a message with seven singular fields: a ulong Uin, the ints RestartType,
 * RestartValue, Pf and Defn, a string NextList and a uint LastPlayTime. There are no repeated or
 * nested fields, so the copy constructor, Clone and the merges only move scalar values. A field at
 * its default (0 or empty string) is left out of WriteTo, CalculateSize and GetHashCode and is not
 * copied by MergeFrom. The stream MergeFrom fills an empty instance from the static Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSResRestart : pb::IMessage<CSResRestart> {
    /// <summary>
    /// Each parse starts from a fresh empty instance built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<CSResRestart> _parser = new pb::MessageParser<CSResRestart>(() => new CSResRestart());
    public static pb::MessageParser<CSResRestart> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 30 of MsgReflection's message types, which has to be this message's position so that
      // reflection and ToString use the right descriptor.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSResRestart() {
    }

    /// <summary>
    /// Plain field copies are enough: every value is a number or an immutable string, so the two
    /// instances share nothing that can change.
    /// </summary>
    public CSResRestart(CSResRestart other) : this() {
      uin_ = other.uin_;
      restartType_ = other.restartType_;
      restartValue_ = other.restartValue_;
      nextList_ = other.nextList_;
      lastPlayTime_ = other.lastPlayTime_;
      pf_ = other.pf_;
      defn_ = other.defn_;
    }

    public CSResRestart Clone() {
      return new CSResRestart(this);
    }

    /// <summary>Field number for the "uin" field.</summary>
    public const int UinFieldNumber = 1;
    private ulong uin_;
    /// <summary>
    /// 玩家UIN
    /// </summary>
    public ulong Uin {
      get { return uin_; }
      set {
        uin_ = value;
      }
    }

    /// <summary>Field number for the "restartType" field.</summary>
    public const int RestartTypeFieldNumber = 2;
    /// <summary>
    /// Written as an int32 varint; a negative RestartType costs 10 bytes on the wire plus its tag.
    /// </summary>
    private int restartType_;
    public int RestartType {
      get { return restartType_; }
      set {
        restartType_ = value;
      }
    }

    /// <summary>Field number for the "restartValue" field.</summary>
    public const int RestartValueFieldNumber = 3;
    private int restartValue_;
    /// <summary>
    /// 章节id或者章节archiveid
    /// </summary>
    public int RestartValue {
      get { return restartValue_; }
      set {
        restartValue_ = value;
      }
    }

    /// <summary>Field number for the "nextList" field.</summary>
    public const int NextListFieldNumber = 4;
    /// <summary>
    /// The default "" means unset. The setter throws ArgumentNullException on null, so the Length
    /// checks never see null.
    /// </summary>
    private string nextList_ = "";
    public string NextList {
      get { return nextList_; }
      set {
        nextList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lastPlayTime" field.</summary>
    public const int LastPlayTimeFieldNumber = 5;
    /// <summary>
    /// Written as a uint varint. 0 means unset, and the largest value needs 5 bytes.
    /// </summary>
    private uint lastPlayTime_;
    public uint LastPlayTime {
      get { return lastPlayTime_; }
      set {
        lastPlayTime_ = value;
      }
    }

    /// <summary>Field number for the "pf" field.</summary>
    public const int PfFieldNumber = 6;
    private int pf_;
    /// <summary>
    /// 样片或者正片
    /// </summary>
    public int Pf {
      get { return pf_; }
      set {
        pf_ = value;
      }
    }

    /// <summary>Field number for the "defn" field.</summary>
    public const int DefnFieldNumber = 7;
    private int defn_;
    /// <summary>
    /// 长视频清晰度
    /// </summary>
    public int Defn {
      get { return defn_; }
      set {
        defn_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSResRestart);
    }

    /// <summary>
    /// Compares each field. NextList uses string !=, which compares contents, not references.
    /// </summary>
    public bool Equals(CSResRestart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uin != other.Uin) return false;
      if (RestartType != other.RestartType) return false;
      if (RestartValue != other.RestartValue) return false;
      if (NextList != other.NextList) return false;
      if (LastPlayTime != other.LastPlayTime) return false;
      if (Pf != other.Pf) return false;
      if (Defn != other.Defn) return false;
      return true;
    }

    /// <summary>
    /// Skips default fields, so an empty message hashes to 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uin != 0UL) hash ^= Uin.GetHashCode();
      if (RestartType != 0) hash ^= RestartType.GetHashCode();
      if (RestartValue != 0) hash ^= RestartValue.GetHashCode();
      if (NextList.Length != 0) hash ^= NextList.GetHashCode();
      if (LastPlayTime != 0) hash ^= LastPlayTime.GetHashCode();
      if (Pf != 0) hash ^= Pf.GetHashCode();
      if (Defn != 0) hash ^= Defn.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags follow field order: 8, 16 and 24 are varints for fields 1 to 3, and 34 = (4 &lt;&lt; 3)
    /// | 2 carries the length-prefixed NextList. Then 40, 48 and 56 are varints for fields 5 to 7.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uin != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uin);
      }
      if (RestartType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RestartType);
      }
      if (RestartValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RestartValue);
      }
      if (NextList.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(NextList);
      }
      if (LastPlayTime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(LastPlayTime);
      }
      if (Pf != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Pf);
      }
      if (Defn != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Defn);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field, with each tag costing 1 byte. For example, Uin = 1 and
    /// NextList = "ab" with everything else default gives (1 + 1) + (1 + 1 + 2) = 6.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uin != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uin);
      }
      if (RestartType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestartType);
      }
      if (RestartValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestartValue);
      }
      if (NextList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NextList);
      }
      if (LastPlayTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastPlayTime);
      }
      if (Pf != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pf);
      }
      if (Defn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Defn);
      }
      return size;
    }

    /// <summary>
    /// A zero or empty value in other never overwrites, so a merge can't clear a field once set.
    /// For example, RestartValue 5 merged with other's 0 stays 5.
    /// </summary>
    public void MergeFrom(CSResRestart other) {
      if (other == null) {
        return;
      }
      if (other.Uin != 0UL) {
        Uin = other.Uin;
      }
      if (other.RestartType != 0) {
        RestartType = other.RestartType;
      }
      if (other.RestartValue != 0) {
        RestartValue = other.RestartValue;
      }
      if (other.NextList.Length != 0) {
        NextList = other.NextList;
      }
      if (other.LastPlayTime != 0) {
        LastPlayTime = other.LastPlayTime;
      }
      if (other.Pf != 0) {
        Pf = other.Pf;
      }
      if (other.Defn != 0) {
        Defn = other.Defn;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0. A field repeated in the stream keeps its last value. Any
    /// other tag, including a known number with the wrong wire type, is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uin = input.ReadUInt64();
            break;
          }
          case 16: {
            RestartType = input.ReadInt32();
            break;
          }
          case 24: {
            RestartValue = input.ReadInt32();
            break;
          }
          case 34: {
            NextList = input.ReadString();
            break;
          }
          case 40: {
            LastPlayTime = input.ReadUInt32();
            break;
          }
          case 48: {
            Pf = input.ReadInt32();
            break;
          }
          case 56: {
            Defn = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
