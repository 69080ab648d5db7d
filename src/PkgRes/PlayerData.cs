/*
 * Defines NewGuideDataList, a protobuf message holding a repeated list of strings under field 1,
 * and PlayerDataReflection, which builds the file descriptor that the message's Descriptor
 * property reads. Data enters through Parser or MergeFrom(CodedInputStream), which append each
 * tag-10 string to the list. It leaves through CalculateSize and WriteTo, which both pass the list
 * to the same string codec. Each instance creates its list once, and only the list's contents
 * change after that.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from PlayerData.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class PlayerDataReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the class is first used; turns the base64 text into descriptor bytes and links
    /// them with the Illusion descriptor and with NewGuideDataList's CLR type and its one property
    /// name.
    /// </summary>
    static PlayerDataReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBQbGF5ZXJEYXRhLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3RvIkIK",
            "EE5ld0d1aWRlRGF0YUxpc3QSLgoQbmV3R3VpZGVEYXRhTGlzdBgBIAMoCUIU",
            "0vMYEG5ld0d1aWRlRGF0YUxpc3RiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.NewGuideDataList), global::PkgRes.NewGuideDataList.Parser, new[]{ "NewGuideDataList_" }, null, null, null)
          }));
    }

    /// <summary>File descriptor for PlayerData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NewGuideDataList : pb::IMessage<NewGuideDataList> {
    private static readonly pb::MessageParser<NewGuideDataList> _parser = new pb::MessageParser<NewGuideDataList>(() => new NewGuideDataList());
    /// <summary>Field number for the "newGuideDataList" field.</summary>
    public const int NewGuideDataList_FieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type; each string is written as its own
    /// tagged entry with a length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_newGuideDataList_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> newGuideDataList_ = new pbc::RepeatedField<string>();
    public NewGuideDataList() {
    }

    public NewGuideDataList(NewGuideDataList other) : this() {
      // A new list is made, so later edits to either instance's list don't appear in the other.
      newGuideDataList_ = other.newGuideDataList_.Clone();
    }

    /// <summary>Gets a new instance of the message.</summary>
    public static pb::MessageParser<NewGuideDataList> Parser { get { return _parser; } }

    /// <summary>Gets the descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.PlayerDataReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewGuideDataList Clone() {
      return new NewGuideDataList(this);
    }

    /// <summary>
    /// The property has no setter, so callers edit this list in place through Add, Clear and
    /// similar calls.
    /// </summary>
    public pbc::RepeatedField<string> NewGuideDataList_ {
      get { return newGuideDataList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewGuideDataList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewGuideDataList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares counts and then strings in order, so the same strings in a different order make
      // the messages unequal.
      if(!newGuideDataList_.Equals(other.newGuideDataList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= newGuideDataList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      newGuideDataList_.WriteTo(output, _repeated_newGuideDataList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs 1 tag byte, a length prefix and the UTF-8 bytes; for entries a and bc
      // that is 3 + 4 = 7 bytes, and an empty list gives 0.
      size += newGuideDataList_.CalculateSize(_repeated_newGuideDataList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewGuideDataList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's strings after the existing ones, keeping duplicates.
      newGuideDataList_.Add(other.newGuideDataList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so writing the message back out drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Appends the parsed strings, so parsing into a non-empty instance keeps its earlier
            // entries.
            newGuideDataList_.AddEntriesFrom(input, _repeated_newGuideDataList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
