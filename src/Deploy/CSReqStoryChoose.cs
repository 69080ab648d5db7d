/*
 * Carries a request message with a ulong Uin, several int and uint scalars, a repeated int list
 * QteChoice and two flags. WriteTo, CalculateSize, GetHashCode and the merge from another instance
 * all treat defaults (0 and false) as absent. The stream MergeFrom fills an empty instance that
 * the static Parser supplies. QteChoice is written packed but can be read in either packed or
 * unpacked form.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  ///游戏过程中的选项
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CSReqStoryChoose : pb::IMessage<CSReqStoryChoose> {
    /// <summary>
    /// The factory returns a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CSReqStoryChoose> _parser = new pb::MessageParser<CSReqStoryChoose>(() => new CSReqStoryChoose());
    public static pb::MessageParser<CSReqStoryChoose> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 31 of MsgReflection's registered message types; it must line up with this message's
      // position there.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CSReqStoryChoose() {
    }

    /// <summary>
    /// Scalars are copied by value; only the QteChoice list needs a Clone so the copy's list is
    /// independent.
    /// </summary>
    public CSReqStoryChoose(CSReqStoryChoose other) : this() {
      uin_ = other.uin_;
      choice_ = other.choice_;
      idx_ = other.idx_;
      choiceType_ = other.choiceType_;
      qteChoice_ = other.qteChoice_.Clone();
      pf_ = other.pf_;
      defn_ = other.defn_;
      nextChapterBtn_ = other.nextChapterBtn_;
      isTwoPart_ = other.isTwoPart_;
    }

    public CSReqStoryChoose Clone() {
      return new CSReqStoryChoose(this);
    }

    /// <summary>Field number for the "uin" field.</summary>
    public const int UinFieldNumber = 1;
    /// <summary>
    /// Written as a varint, so small values take few bytes and the largest ulong takes 10.
    /// </summary>
    private ulong uin_;
    public ulong Uin {
      get { return uin_; }
      set {
        uin_ = value;
      }
    }

    /// <summary>Field number for the "choice" field.</summary>
    public const int ChoiceFieldNumber = 2;
    /// <summary>
    /// Sent as a plain int32 varint, so a negative value is sign-extended to 64 bits and costs 10
    /// bytes. For example, Choice = -1 takes 1 + 10 = 11 bytes.
    /// </summary>
    private int choice_;
    public int Choice {
      get { return choice_; }
      set {
        choice_ = value;
      }
    }

    /// <summary>Field number for the "idx" field.</summary>
    public const int IdxFieldNumber = 3;
    private uint idx_;
    public uint Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    /// <summary>Field number for the "choiceType" field.</summary>
    public const int ChoiceTypeFieldNumber = 4;
    private int choiceType_;
    public int ChoiceType {
      get { return choiceType_; }
      set {
        choiceType_ = value;
      }
    }

    /// <summary>Field number for the "qteChoice" field.</summary>
    public const int QteChoiceFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2 marks the packed form, in which all values go into one
    /// length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_qteChoice_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly list that is mutated in place; merges and parses append to it.
    /// </summary>
    private readonly pbc::RepeatedField<int> qteChoice_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///qte小游戏的选项
    /// </summary>
    public pbc::RepeatedField<int> QteChoice {
      get { return qteChoice_; }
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

    /// <summary>Field number for the "nextChapterBtn" field.</summary>
    public const int NextChapterBtnFieldNumber = 8;
    private bool nextChapterBtn_;
    /// <summary>
    /// 选中选项后的按钮是大按钮还是小按钮
    /// </summary>
    public bool NextChapterBtn {
      get { return nextChapterBtn_; }
      set {
        nextChapterBtn_ = value;
      }
    }

    /// <summary>Field number for the "isTwoPart" field.</summary>
    public const int IsTwoPartFieldNumber = 9;
    private bool isTwoPart_;
    /// <summary>
    /// 是否会去重复播放长视频（预览标记）
    /// </summary>
    public bool IsTwoPart {
      get { return isTwoPart_; }
      set {
        isTwoPart_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CSReqStoryChoose);
    }

    /// <summary>
    /// Compares field by field. The list comparison checks both count and element order, so [1, 2]
    /// and [2, 1] differ.
    /// </summary>
    public bool Equals(CSReqStoryChoose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uin != other.Uin) return false;
      if (Choice != other.Choice) return false;
      if (Idx != other.Idx) return false;
      if (ChoiceType != other.ChoiceType) return false;
      if(!qteChoice_.Equals(other.qteChoice_)) return false;
      if (Pf != other.Pf) return false;
      if (Defn != other.Defn) return false;
      if (NextChapterBtn != other.NextChapterBtn) return false;
      if (IsTwoPart != other.IsTwoPart) return false;
      return true;
    }

    /// <summary>
    /// Leaves defaults out of the XOR, as WriteTo leaves them off the wire. The list's hash always
    /// goes in.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uin != 0UL) hash ^= Uin.GetHashCode();
      if (Choice != 0) hash ^= Choice.GetHashCode();
      if (Idx != 0) hash ^= Idx.GetHashCode();
      if (ChoiceType != 0) hash ^= ChoiceType.GetHashCode();
      hash ^= qteChoice_.GetHashCode();
      if (Pf != 0) hash ^= Pf.GetHashCode();
      if (Defn != 0) hash ^= Defn.GetHashCode();
      if (NextChapterBtn != false) hash ^= NextChapterBtn.GetHashCode();
      if (IsTwoPart != false) hash ^= IsTwoPart.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 = (1 &lt;&lt; 3) | 0 carries the varint Uin, and 16, 24 and 32 do the same for fields
    /// 2 to 4. The packed list follows under 42, then fields 6 to 9.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uin != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uin);
      }
      if (Choice != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Choice);
      }
      if (Idx != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Idx);
      }
      if (ChoiceType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ChoiceType);
      }
      // Packed form: one tag 42, a byte-length prefix, then each value as a varint. An empty list
      // writes nothing at all.
      qteChoice_.WriteTo(output, _repeated_qteChoice_codec);
      if (Pf != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Pf);
      }
      if (Defn != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Defn);
      }
      if (NextChapterBtn != false) {
        output.WriteRawTag(64);
        output.WriteBool(NextChapterBtn);
      }
      if (IsTwoPart != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsTwoPart);
      }
    }

    /// <summary>
    /// Must equal what WriteTo emits. Every tag here is one byte because the field numbers stay at
    /// or below 15. A Uin of 300 adds 1 + 2 = 3, because 300 needs two 7-bit groups.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uin != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uin);
      }
      if (Choice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Choice);
      }
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Idx);
      }
      if (ChoiceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChoiceType);
      }
      // Includes the 42 tag and the length prefix when the list is non-empty.
      size += qteChoice_.CalculateSize(_repeated_qteChoice_codec);
      if (Pf != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pf);
      }
      if (Defn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Defn);
      }
      if (NextChapterBtn != false) {
        size += 1 + 1;
      }
      if (IsTwoPart != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars in other overwrite the ones here. QteChoice entries are appended, so [1,
    /// 2] merged with [3] gives [1, 2, 3].
    /// </summary>
    public void MergeFrom(CSReqStoryChoose other) {
      if (other == null) {
        return;
      }
      if (other.Uin != 0UL) {
        Uin = other.Uin;
      }
      if (other.Choice != 0) {
        Choice = other.Choice;
      }
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
      if (other.ChoiceType != 0) {
        ChoiceType = other.ChoiceType;
      }
      qteChoice_.Add(other.qteChoice_);
      if (other.Pf != 0) {
        Pf = other.Pf;
      }
      if (other.Defn != 0) {
        Defn = other.Defn;
      }
      if (other.NextChapterBtn != false) {
        NextChapterBtn = other.NextChapterBtn;
      }
      if (other.IsTwoPart != false) {
        IsTwoPart = other.IsTwoPart;
      }
    }

    /// <summary>
    /// Stops when ReadTag returns 0. Unlisted tags are skipped through SkipLastField, and the last
    /// occurrence of a scalar wins.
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
            Choice = input.ReadInt32();
            break;
          }
          case 24: {
            Idx = input.ReadUInt32();
            break;
          }
          case 32: {
            ChoiceType = input.ReadInt32();
            break;
          }
          // 40 = (5 << 3) | 0 is a single unpacked varint. Accepting both 40 and 42 lets QteChoice
          // be read whether the sender packed it or not, and AddEntriesFrom appends in both cases.
          case 42:
          case 40: {
            qteChoice_.AddEntriesFrom(input, _repeated_qteChoice_codec);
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
          case 64: {
            NextChapterBtn = input.ReadBool();
            break;
          }
          case 72: {
            IsTwoPart = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
