/*
 * Defines two protobuf message types and registers their schema with the runtime. A static
 * constructor decodes an embedded descriptor and builds the file descriptor that both messages
 * read their own descriptor from. Pair holds two strings, and KeyWords holds a repeated list of
 * Pair. Each message writes itself to a coded stream, sizes itself, parses itself and merges with
 * another instance using the same field tags, so these members must stay in step with one another.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Illusion {

  /// <summary>Holder for reflection information generated from illusion.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class IllusionReflection {
   static IllusionReflection() {
      // The base64 text decodes to a serialized file descriptor; it depends on descriptor.proto,
      // which is why that file is passed as the only dependency below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5pbGx1c2lvbi5wcm90bxIIaWxsdXNpb24aIGdvb2dsZS9wcm90b2J1Zi9k",
            "ZXNjcmlwdG9yLnByb3RvIiIKBFBhaXISCwoDa2V5GAEgASgJEg0KBXdvcmRz",
            "GAIgASgJIisKCEtleVdvcmRzEh8KB2VsZW1lbnQYASADKAsyDi5pbGx1c2lv",
            "bi5QYWlyOjYKC2NmZ19tZXNzYWdlEh8uZ29vZ2xlLnByb3RvYnVmLk1lc3Nh",
            "Z2VPcHRpb25zGNGGAyABKAg6NgoLY2ZnX2NvbW1lbnQSHy5nb29nbGUucHJv",
            "dG9idWYuTWVzc2FnZU9wdGlvbnMY0oYDIAEoCTo1CgpleGNlbF9maWxlEh8u",
            "Z29vZ2xlLnByb3RvYnVmLk1lc3NhZ2VPcHRpb25zGNOGAyABKAk6NgoLZXhj",
            "ZWxfc2hlZXQSHy5nb29nbGUucHJvdG9idWYuTWVzc2FnZU9wdGlvbnMY1IYD",
            "IAEoCTo1CgpvdXRlcl9maWxlEh8uZ29vZ2xlLnByb3RvYnVmLk1lc3NhZ2VP",
            "cHRpb25zGNWGAyABKAk6OgoPZmllbGRzbmFtZV9saW5lEh8uZ29vZ2xlLnBy",
            "b3RvYnVmLk1lc3NhZ2VPcHRpb25zGNaGAyABKAU6OAoNZnVsbG5hbWVfbGlu",
            "ZRIfLmdvb2dsZS5wcm90b2J1Zi5NZXNzYWdlT3B0aW9ucxjXhgMgASgFOjQK",
            "CXJlYWRfbGluZRIfLmdvb2dsZS5wcm90b2J1Zi5NZXNzYWdlT3B0aW9ucxjY",
            "hgMgASgFOjMKCHN2cl9saXN0Eh8uZ29vZ2xlLnByb3RvYnVmLk1lc3NhZ2VP",
            "cHRpb25zGNmGAyABKAk6MgoJY2ZnX2ZpZWxkEh0uZ29vZ2xlLnByb3RvYnVm",
            "LkZpZWxkT3B0aW9ucxi5jgMgASgIOjQKC2ZpZWxkc19uYW1lEh0uZ29vZ2xl",
            "LnByb3RvYnVmLkZpZWxkT3B0aW9ucxi6jgMgASgJOjQKC3JlcGVhdF9zaXpl",
            "Eh0uZ29vZ2xlLnByb3RvYnVmLkZpZWxkT3B0aW9ucxi7jgMgASgFOjIKCWtl",
            "eV93b3JkcxIdLmdvb2dsZS5wcm90b2J1Zi5GaWVsZE9wdGlvbnMYvI4DIAEo",
            "CDovCgZpc19rZXkSHS5nb29nbGUucHJvdG9idWYuRmllbGRPcHRpb25zGL2O",
            "AyABKAg6LgoFaXNfaXASHS5nb29nbGUucHJvdG9idWYuRmllbGRPcHRpb25z",
            "GL6OAyABKAg6MAoHaXNfdGltZRIdLmdvb2dsZS5wcm90b2J1Zi5GaWVsZE9w",
            "dGlvbnMYv44DIAEoCDo2CgllbnVtX25hbWUSIS5nb29nbGUucHJvdG9idWYu",
            "RW51bVZhbHVlT3B0aW9ucxjUhgMgASgJYgZwcm90bzM="));
      // The order of the type-info entries fixes the MessageTypes indexes that Pair (0) and
      // KeyWords (1) use, and the name arrays must match each message's property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { pbr::FileDescriptor.DescriptorProtoFileDescriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Illusion.Pair), global::Illusion.Pair.Parser, new[]{ "Key", "Words" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Illusion.KeyWords), global::Illusion.KeyWords.Parser, new[]{ "Element" }, null, null, null)
          }));
    }
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which runs before the first read of Descriptor, so it is
    /// never observed as null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    #endregion
  }

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class Pair : pb::IMessage<Pair> {
  private static readonly pb::MessageParser<Pair> _parser = new pb::MessageParser<Pair>(() => new Pair());

  public static pb::MessageParser<Pair> Parser {
    get { return _parser; }
  }

  public static pbr::MessageDescriptor Descriptor {
    // Reading this property first triggers IllusionReflection's static constructor, so the index
    // must stay aligned with the type-info order there.
    get { return global::Illusion.IllusionReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public Pair() {
  }

  /// <summary>
  /// Fields are copied without going through the setters; the source already holds non-null
  /// strings, and strings are immutable, so sharing them is harmless.
  /// </summary>
  public Pair(Pair other) : this() {
    key_ = other.key_;
    words_ = other.words_;
  }

  public Pair Clone() {
    return new Pair(this);
  }

  /// <summary>Field number for the "key" field.</summary>
  public const int KeyFieldNumber = 1;
  private string key_ = "";
  public string Key {
    get { return key_; }
    set {
      // Null is rejected with an exception, so Key is never null and the Length checks elsewhere
      // are safe; clearing the field means assigning an empty string.
      this.key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "words" field.</summary>
  public const int WordsFieldNumber = 2;
  private string words_ = "";
  public string Words {
    get { return words_; }
    set {
      this.words_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as Pair);
  }

  public bool Equals(Pair other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Plain string comparison, so an empty string and an unset field count as equal because both
    // are empty.
    if (Key != other.Key) return false;
    if (Words != other.Words) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are skipped, which keeps the hash consistent with Equals for default-valued
    // fields.
    if (Key.Length != 0) hash ^= Key.GetHashCode();
    if (Words.Length != 0) hash ^= Words.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1 with the length-delimited wire type, and 18 is field 2. Empty strings are
  /// not written at all, following proto3 default handling.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Key.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Key);
    }
    if (Words.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Words);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Key.Length != 0) {
      // One byte covers the tag, and ComputeStringSize adds the length prefix plus the UTF-8
      // bytes; for example, Key "abc" costs 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
    }
    if (Words.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Words);
    }
    return size;
  }

  public void MergeFrom(Pair other) {
    if (other == null) {
      return;
    }
    // Only non-empty values overwrite, so a merge can never reset a field back to empty.
    if (other.Key.Length != 0) {
      Key = other.Key;
    }
    if (other.Words.Length != 0) {
      Words = other.Words;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // A tag of 0 marks the end of input. Unknown tags are skipped rather than kept, and a repeated
    // field number overwrites the earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          Key = input.ReadString();
          break;
        }
        case 18: {
          Words = input.ReadString();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class KeyWords : pb::IMessage<KeyWords> {
  private static readonly pb::MessageParser<KeyWords> _parser = new pb::MessageParser<KeyWords>(() => new KeyWords());

  public static pb::MessageParser<KeyWords> Parser {
    get { return _parser; }
  }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Illusion.IllusionReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public KeyWords() {
  }

  public KeyWords(KeyWords other) : this() {
    // Cloning the list gives the copy its own RepeatedField, so adding to or removing from either
    // list leaves the other unchanged.
    element_ = other.element_.Clone();
  }

  public KeyWords Clone() {
    return new KeyWords(this);
  }

  /// <summary>Field number for the "element" field.</summary>
  public const int ElementFieldNumber = 1;
  /// <summary>
  /// The codec uses tag 10, which is field 1 as length-delimited, and it serializes each Pair as a
  /// nested message using Pair's parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Illusion.Pair> _repeated_element_codec
      = pb::FieldCodec.ForMessage(10, global::Illusion.Pair.Parser);
  private readonly pbc::RepeatedField<global::Illusion.Pair> element_ = new pbc::RepeatedField<global::Illusion.Pair>();
  public pbc::RepeatedField<global::Illusion.Pair> Element {
    get { return element_; }
  }

  public override bool Equals(object other) {
    return Equals(other as KeyWords);
  }

  public bool Equals(KeyWords other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so two lists holding the same
    // pairs in a different order are unequal.
    if(!element_.Equals(other.element_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= element_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Each Pair is written as its own tagged, length-prefixed entry; an empty list writes nothing.
    element_.WriteTo(output, _repeated_element_codec);
  }

  public int CalculateSize() {
    int size = 0;
    // The result sums the tag, length prefix and body size of every element, so it matches what
    // WriteTo emits.
    size += element_.CalculateSize(_repeated_element_codec);
    return size;
  }

  public void MergeFrom(KeyWords other) {
    if (other == null) {
      return;
    }
    // Appends the other message's elements to the existing ones instead of replacing them, so
    // merging twice duplicates the entries.
    element_.Add(other.element_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 appends one parsed Pair, so entries spread across the stream
          // accumulate in the order they were read.
          element_.AddEntriesFrom(input, _repeated_element_codec);
          break;
        }
      }
    }
  }

}

#endregion

}
