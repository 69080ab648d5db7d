/*
 * Carries ten scalar values (seven integers, the strings Demuxer and Defn and the double Td), a
 * list of Url strings and an optional nested VedioPPic as a protocol buffers message. WriteTo and
 * CalculateSize apply the same skip-if-default tests in field order, MergeFrom(CodedInputStream)
 * reads the wire format back for Parser, and MergeFrom(VedioInfo) overlays the non-default values
 * of another instance. Url is appended to rather than replaced when merged or read, while Ppic is
 * created on demand and merged field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonProto {

  /// <summary>视频信息</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VedioInfo : pb::IMessage<VedioInfo> {
    private static readonly pb::MessageParser<VedioInfo> _parser = new pb::MessageParser<VedioInfo>(() => new VedioInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VedioInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is this message's position among the message types in CommonReflection's file
      // descriptor and must follow that order.
      get { return global::CommonProto.CommonReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VedioInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VedioInfo(VedioInfo other) : this() {
      em_ = other.em_;
      exem_ = other.exem_;
      preview_ = other.preview_;
      demuxer_ = other.demuxer_;
      td_ = other.td_;
      bitrate_ = other.bitrate_;
      vwidth_ = other.vwidth_;
      vheight_ = other.vheight_;
      fsize_ = other.fsize_;
      defn_ = other.defn_;
      // Url is copied into a new list, with the immutable strings shared, and Ppic is cloned when
      // present, so adding to or clearing the copy's list leaves the source alone.
      url_ = other.url_.Clone();
      Ppic = other.ppic_ != null ? other.Ppic.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VedioInfo Clone() {
      return new VedioInfo(this);
    }

    /// <summary>Field number for the "em" field.</summary>
    public const int EmFieldNumber = 1;
    private int em_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Em {
      get { return em_; }
      set {
        em_ = value;
      }
    }

    /// <summary>Field number for the "exem" field.</summary>
    public const int ExemFieldNumber = 2;
    private int exem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exem {
      get { return exem_; }
      set {
        exem_ = value;
      }
    }

    /// <summary>Field number for the "preview" field.</summary>
    public const int PreviewFieldNumber = 3;
    private int preview_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Preview {
      get { return preview_; }
      set {
        preview_ = value;
      }
    }

    /// <summary>Field number for the "demuxer" field.</summary>
    public const int DemuxerFieldNumber = 4;
    private string demuxer_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Demuxer {
      get { return demuxer_; }
      set {
        demuxer_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "td" field.</summary>
    public const int TdFieldNumber = 5;
    /// <summary>
    /// Td travels in the fixed 64-bit form, always eight bytes whatever its value.
    /// </summary>
    private double td_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Td {
      get { return td_; }
      set {
        td_ = value;
      }
    }

    /// <summary>Field number for the "bitrate" field.</summary>
    public const int BitrateFieldNumber = 6;
    private int bitrate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bitrate {
      get { return bitrate_; }
      set {
        bitrate_ = value;
      }
    }

    /// <summary>Field number for the "vwidth" field.</summary>
    public const int VwidthFieldNumber = 7;
    private int vwidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vwidth {
      get { return vwidth_; }
      set {
        vwidth_ = value;
      }
    }

    /// <summary>Field number for the "vheight" field.</summary>
    public const int VheightFieldNumber = 8;
    private int vheight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vheight {
      get { return vheight_; }
      set {
        vheight_ = value;
      }
    }

    /// <summary>Field number for the "fsize" field.</summary>
    public const int FsizeFieldNumber = 9;
    private int fsize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fsize {
      get { return fsize_; }
      set {
        fsize_ = value;
      }
    }

    /// <summary>Field number for the "defn" field.</summary>
    public const int DefnFieldNumber = 10;
    private string defn_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Defn {
      get { return defn_; }
      set {
        defn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 11;
    private static readonly pb::FieldCodec<string> _repeated_url_codec
        = pb::FieldCodec.ForString(90);
    /// <summary>
    /// Only a getter is offered, so the list can be neither replaced nor set to null; callers
    /// change it in place.
    /// </summary>
    private readonly pbc::RepeatedField<string> url_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Url {
      get { return url_; }
    }

    /// <summary>Field number for the "ppic" field.</summary>
    public const int PpicFieldNumber = 12;
    private global::CommonProto.VedioPPic ppic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonProto.VedioPPic Ppic {
      get { return ppic_; }
      set {
        ppic_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VedioInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VedioInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Em != other.Em) return false;
      if (Exem != other.Exem) return false;
      if (Preview != other.Preview) return false;
      if (Demuxer != other.Demuxer) return false;
      // Td is compared with the double != operator, so 0.0 and -0.0 count as equal.
      if (Td != other.Td) return false;
      if (Bitrate != other.Bitrate) return false;
      if (Vwidth != other.Vwidth) return false;
      if (Vheight != other.Vheight) return false;
      if (Fsize != other.Fsize) return false;
      if (Defn != other.Defn) return false;
      if(!url_.Equals(other.url_)) return false;
      if (!object.Equals(Ppic, other.Ppic)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Em != 0) hash ^= Em.GetHashCode();
      if (Exem != 0) hash ^= Exem.GetHashCode();
      if (Preview != 0) hash ^= Preview.GetHashCode();
      if (Demuxer.Length != 0) hash ^= Demuxer.GetHashCode();
      // A Td of -0.0 also passes as zero here and in WriteTo, since -0.0 == 0D, so it is neither
      // hashed nor written and reads back as 0.
      if (Td != 0D) hash ^= Td.GetHashCode();
      if (Bitrate != 0) hash ^= Bitrate.GetHashCode();
      if (Vwidth != 0) hash ^= Vwidth.GetHashCode();
      if (Vheight != 0) hash ^= Vheight.GetHashCode();
      if (Fsize != 0) hash ^= Fsize.GetHashCode();
      if (Defn.Length != 0) hash ^= Defn.GetHashCode();
      // The Url list's hash is always mixed in, even when the list is empty.
      hash ^= url_.GetHashCode();
      if (ppic_ != null) hash ^= Ppic.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Em != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Em);
      }
      if (Exem != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Exem);
      }
      if (Preview != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Preview);
      }
      if (Demuxer.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Demuxer);
      }
      if (Td != 0D) {
        // Tag 41 is field 5 (5 × 8) plus wire type 1, the fixed 64-bit form, so the eight bytes of
        // the double follow with no length prefix.
        output.WriteRawTag(41);
        output.WriteDouble(Td);
      }
      if (Bitrate != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Bitrate);
      }
      if (Vwidth != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Vwidth);
      }
      if (Vheight != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Vheight);
      }
      if (Fsize != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Fsize);
      }
      if (Defn.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Defn);
      }
      // Each Url string goes out under tag 90, field 11 (11 × 8 + 2), as its own length-prefixed
      // record; an empty list writes nothing, while an empty string inside the list is still
      // written.
      url_.WriteTo(output, _repeated_url_codec);
      if (ppic_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Ppic);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Em != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Em);
      }
      if (Exem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exem);
      }
      if (Preview != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Preview);
      }
      if (Demuxer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Demuxer);
      }
      if (Td != 0D) {
        // A double always takes eight bytes, so with its one-byte tag the size is fixed at 9 and
        // needs no helper call.
        size += 1 + 8;
      }
      if (Bitrate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bitrate);
      }
      if (Vwidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vwidth);
      }
      if (Vheight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vheight);
      }
      if (Fsize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fsize);
      }
      if (Defn.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Defn);
      }
      // For two URLs of 10 and 20 ASCII characters this adds (1 + 1 + 10) + (1 + 1 + 20) = 34, one
      // tag byte and one length byte per entry.
      size += url_.CalculateSize(_repeated_url_codec);
      if (ppic_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ppic);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VedioInfo other) {
      if (other == null) {
        return;
      }
      if (other.Em != 0) {
        Em = other.Em;
      }
      if (other.Exem != 0) {
        Exem = other.Exem;
      }
      if (other.Preview != 0) {
        Preview = other.Preview;
      }
      if (other.Demuxer.Length != 0) {
        Demuxer = other.Demuxer;
      }
      // Td is copied only when nonzero; a NaN counts as nonzero here and is copied.
      if (other.Td != 0D) {
        Td = other.Td;
      }
      if (other.Bitrate != 0) {
        Bitrate = other.Bitrate;
      }
      if (other.Vwidth != 0) {
        Vwidth = other.Vwidth;
      }
      if (other.Vheight != 0) {
        Vheight = other.Vheight;
      }
      if (other.Fsize != 0) {
        Fsize = other.Fsize;
      }
      if (other.Defn.Length != 0) {
        Defn = other.Defn;
      }
      // The source's Url entries are appended after the ones already here, not substituted.
      url_.Add(other.url_);
      // Ppic is merged field by field, creating an empty target first when this side has none.
      if (other.ppic_ != null) {
        if (ppic_ == null) {
          ppic_ = new global::CommonProto.VedioPPic();
        }
        Ppic.MergeFrom(other.Ppic);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input or of the enclosing nested
      // message; unknown tags are skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Em = input.ReadInt32();
            break;
          }
          case 16: {
            Exem = input.ReadInt32();
            break;
          }
          case 24: {
            Preview = input.ReadInt32();
            break;
          }
          case 34: {
            Demuxer = input.ReadString();
            break;
          }
          case 41: {
            // ReadDouble consumes exactly eight bytes, matching the fixed 64-bit form named by tag
            // 41.
            Td = input.ReadDouble();
            break;
          }
          case 48: {
            Bitrate = input.ReadInt32();
            break;
          }
          case 56: {
            Vwidth = input.ReadInt32();
            break;
          }
          case 64: {
            Vheight = input.ReadInt32();
            break;
          }
          case 72: {
            Fsize = input.ReadInt32();
            break;
          }
          case 82: {
            Defn = input.ReadString();
            break;
          }
          case 90: {
            // Each tag 90 adds one string, so repeated occurrences build the list in wire order.
            url_.AddEntriesFrom(input, _repeated_url_codec);
            break;
          }
          case 98: {
            // An existing VedioPPic is reused, so several occurrences of field 12 merge into one
            // instance.
            if (ppic_ == null) {
              ppic_ = new global::CommonProto.VedioPPic();
            }
            input.ReadMessage(ppic_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
