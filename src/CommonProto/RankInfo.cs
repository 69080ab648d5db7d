/*
 * Defines a protobuf message of eight scalar fields (two strings, five 32-bit integers and one
 * 64-bit integer) that is read from and written to the protobuf binary format. WriteTo and
 * CalculateSize walk the fields in the same order and skip any field still at its default (empty
 * string or zero), so a default value costs no bytes on the wire. The two MergeFrom overloads fill
 * an instance from another instance or from a CodedInputStream, and Parser builds a fresh instance
 * and merges the input into it. Equals and GetHashCode compare the field values rather than object
 * identity.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonProto {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RankInfo : pb::IMessage<RankInfo> {
  /// <summary>
  /// One shared parser whose factory creates a new empty RankInfo for each parse, so parsing never
  /// reuses an existing instance.
  /// </summary>
  private static readonly pb::MessageParser<RankInfo> _parser = new pb::MessageParser<RankInfo>(() => new RankInfo());
  public static pb::MessageParser<RankInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Resolves this type's descriptor by position in the CommonProto file descriptor's message
    // list, so that position must match the declaration order in the schema.
    get { return global::CommonProto.CommonReflection.Descriptor.MessageTypes[6]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RankInfo() {
  }

  /// <summary>
  /// A field-by-field copy is enough for a deep clone because every field is either a value type or
  /// an immutable string.
  /// </summary>
  public RankInfo(RankInfo other) : this() {
    openid_ = other.openid_;
    rank_ = other.rank_;
    nick_ = other.nick_;
    exploration_ = other.exploration_;
    primaryKey_ = other.primaryKey_;
    secondKey_ = other.secondKey_;
    thirdKey_ = other.thirdKey_;
    id_ = other.id_;
  }

  public RankInfo Clone() {
    return new RankInfo(this);
  }

  /// <summary>Field number for the "openid" field.</summary>
  public const int OpenidFieldNumber = 1;
  private string openid_ = "";
  public string Openid {
    get { return openid_; }
    set {
      // Null is rejected here, which keeps the invariant that the string fields are never null;
      // WriteTo, CalculateSize and GetHashCode read .Length without a null check.
      openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 2;
  private int rank_;
  public int Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  /// <summary>Field number for the "nick" field.</summary>
  public const int NickFieldNumber = 3;
  private string nick_ = "";
  public string Nick {
    get { return nick_; }
    set {
      nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

  /// <summary>Field number for the "primary_key" field.</summary>
  public const int PrimaryKeyFieldNumber = 5;
  private int primaryKey_;
  public int PrimaryKey {
    get { return primaryKey_; }
    set {
      primaryKey_ = value;
    }
  }

  /// <summary>Field number for the "second_key" field.</summary>
  public const int SecondKeyFieldNumber = 6;
  private int secondKey_;
  public int SecondKey {
    get { return secondKey_; }
    set {
      secondKey_ = value;
    }
  }

  /// <summary>Field number for the "third_key" field.</summary>
  public const int ThirdKeyFieldNumber = 7;
  private int thirdKey_;
  public int ThirdKey {
    get { return thirdKey_; }
    set {
      thirdKey_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 8;
  private long id_;
  public long Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>
  /// Any argument that is not a RankInfo becomes null through the cast, and the typed overload then
  /// returns false.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as RankInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RankInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Openid != other.Openid) return false;
    if (Rank != other.Rank) return false;
    if (Nick != other.Nick) return false;
    if (Exploration != other.Exploration) return false;
    if (PrimaryKey != other.PrimaryKey) return false;
    if (SecondKey != other.SecondKey) return false;
    if (ThirdKey != other.ThirdKey) return false;
    if (Id != other.Id) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Fields at their default are left out of the hash, which matches WriteTo leaving them off the
    // wire; equal messages still hash alike because Equals compares every field.
    int hash = 1;
    if (Openid.Length != 0) hash ^= Openid.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    if (Nick.Length != 0) hash ^= Nick.GetHashCode();
    if (Exploration != 0) hash ^= Exploration.GetHashCode();
    if (PrimaryKey != 0) hash ^= PrimaryKey.GetHashCode();
    if (SecondKey != 0) hash ^= SecondKey.GetHashCode();
    if (ThirdKey != 0) hash ^= ThirdKey.GetHashCode();
    if (Id != 0L) hash ^= Id.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each raw tag is (field number << 3) | wire type. For example, Openid is field 1 with
    // length-delimited type 2, giving 10, and Rank is field 2 with varint type 0, giving 16.
    if (Openid.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Openid);
    }
    if (Rank != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Rank);
    }
    if (Nick.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Nick);
    }
    if (Exploration != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Exploration);
    }
    if (PrimaryKey != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(PrimaryKey);
    }
    if (SecondKey != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(SecondKey);
    }
    if (ThirdKey != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(ThirdKey);
    }
    if (Id != 0L) {
      output.WriteRawTag(64);
      output.WriteInt64(Id);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Openid.Length != 0) {
      // Every field number is 15 or less, so each tag fits in one varint byte, which is the
      // leading 1. For example, Rank = 300 encodes as a 2-byte varint, so it adds 3 bytes, while a
      // negative Int32 is sign-extended to a 10-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
    }
    if (Rank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    if (Nick.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
    }
    if (Exploration != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exploration);
    }
    if (PrimaryKey != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PrimaryKey);
    }
    if (SecondKey != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SecondKey);
    }
    if (ThirdKey != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ThirdKey);
    }
    if (Id != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RankInfo other) {
    // Only fields that are non-default in the source overwrite this instance, so a merge can never
    // reset a field back to empty or zero.
    if (other == null) {
      return;
    }
    if (other.Openid.Length != 0) {
      Openid = other.Openid;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    if (other.Nick.Length != 0) {
      Nick = other.Nick;
    }
    if (other.Exploration != 0) {
      Exploration = other.Exploration;
    }
    if (other.PrimaryKey != 0) {
      PrimaryKey = other.PrimaryKey;
    }
    if (other.SecondKey != 0) {
      SecondKey = other.SecondKey;
    }
    if (other.ThirdKey != 0) {
      ThirdKey = other.ThirdKey;
    }
    if (other.Id != 0L) {
      Id = other.Id;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more than
    // once, the last value read replaces the earlier ones.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags, including a known field number sent with an unexpected wire type, are
          // skipped and their data is discarded because this class keeps no store of unknown
          // fields.
          input.SkipLastField();
          break;
        // Each case label must match the raw tag that WriteTo writes for the same field, or that
        // field's data will fall into the default branch and be skipped.
        case 10: {
          Openid = input.ReadString();
          break;
        }
        case 16: {
          Rank = input.ReadInt32();
          break;
        }
        case 26: {
          Nick = input.ReadString();
          break;
        }
        case 32: {
          Exploration = input.ReadInt32();
          break;
        }
        case 40: {
          PrimaryKey = input.ReadInt32();
          break;
        }
        case 48: {
          SecondKey = input.ReadInt32();
          break;
        }
        case 56: {
          ThirdKey = input.ReadInt32();
          break;
        }
        case 64: {
          Id = input.ReadInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
