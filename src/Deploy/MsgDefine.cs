/*
 * Defines six protocol buffer message classes in three request/response pairs: a statistics flow
 * record, a nickname setting and a call with counts and an order id. Each class holds its values
 * in private fields behind plain properties. CalculateSize reports the byte count that WriteTo
 * then emits, and the static Parser builds an empty instance that MergeFrom(CodedInputStream)
 * fills. Zero or empty values count as unset everywhere: they are not written, not hashed and not
 * copied by MergeFrom. The two classes in each pair use the same field numbers and wire types, so
 * bytes written by one parse as the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

    #region Messages

    /// <summary>
    /// -----------------Statistics Flow--------------
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class CSReqStatisticsFlow : pb::IMessage<CSReqStatisticsFlow> {
        /// <summary>
        /// One parser shared by every caller; its factory lambda makes a new empty message for each
        /// parse, so parsing never changes an instance the caller already holds.
        /// </summary>
        private static readonly pb::MessageParser<CSReqStatisticsFlow> _parser = new pb::MessageParser<CSReqStatisticsFlow>(() => new CSReqStatisticsFlow());
        public static pb::MessageParser<CSReqStatisticsFlow> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Finds this message's descriptor by its position in the MsgReflection message list;
            // the index has to match that position, or reflection and JSON output will describe a
            // different message.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[114]; }
        }

        /// <summary>
        /// Explicit interface member, so code holding the message as IMessage gets the same static
        /// descriptor.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CSReqStatisticsFlow() {
            // Calls the OnConstruction partial hook; a partial method with no implementing
            // declaration compiles to nothing, and in that case the new message keeps every field
            // at zero.
            OnConstruction();
        }

        /// <summary>
        /// Used by Clone. All five fields are value types, so the copy shares no state with the
        /// source and later edits to either one stay separate. Chaining to this() runs the
        /// construction hook before the values are copied.
        /// </summary>
        public CSReqStatisticsFlow(CSReqStatisticsFlow other) : this() {
            type_ = other.type_;
            times_ = other.times_;
            value1_ = other.value1_;
            value2_ = other.value2_;
            value3_ = other.value3_;
        }

        partial void OnConstruction();

        public CSReqStatisticsFlow Clone() {
            return new CSReqStatisticsFlow(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Starts at numeric 0, which the write, size, hash and merge paths all treat as unset.
        /// </summary>
        private global::Deploy.CSStatisticsFlowType type_ = 0;
        public CSStatisticsFlowType Type {
            get { return type_; }
            set {
                // Stores any value, including numbers that match no declared member, since a C#
                // enum accepts any value of its underlying type.
                type_ = value;
            }
        }

        /// <summary>Field number for the "times" field.</summary>
        public const int TimesFieldNumber = 2;
        /// <summary>
        /// Plain int32 with no range check; negative values are legal, but each one costs eleven
        /// bytes on the wire (see CalculateSize).
        /// </summary>
        private int times_;
        public int Times {
            get { return times_; }
            set {
                times_ = value;
            }
        }

        /// <summary>Field number for the "value1" field.</summary>
        public const int Value1FieldNumber = 3;
        private int value1_;

        /// <summary>
        /// 任务id
        /// 提交任务等于
        /// </summary>
        public int Value1 {
            get { return value1_; }
            set {
                value1_ = value;
            }
        }

        /// <summary>Field number for the "value2" field.</summary>
        public const int Value2FieldNumber = 4;
        private int value2_;

        /// <summary>
        /// 火花
        /// 买宠物为购买id
        /// </summary>
        public int Value2 {
            get { return value2_; }
            set {
                value2_ = value;
            }
        }

        /// <summary>Field number for the "value3" field.</summary>
        public const int Value3FieldNumber = 5;
        private int value3_;

        /// <summary>
        /// 关卡id
        /// </summary>
        public int Value3 {
            get { return value3_; }
            set {
                value3_ = value;
            }
        }

        /// <summary>
        /// The as cast gives null for any other type, and the typed overload reports null as
        /// unequal.
        /// </summary>
        public override bool Equals(object other) {
            return Equals(other as CSReqStatisticsFlow);
        }

        public bool Equals(CSReqStatisticsFlow other) {
            // Null gives false and the same instance gives true; after that the fields are
            // compared in field-number order and the first difference returns false.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Type != other.Type) return false;
            if (Times != other.Times) return false;
            if (Value1 != other.Value1) return false;
            if (Value2 != other.Value2) return false;
            if (Value3 != other.Value3) return false;
            return true;
        }

        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each nonzero field. Int32.GetHashCode is the
            // value itself, so Times = 3 with every other field zero gives 1 ^ 3 = 2, and an
            // all-zero message hashes to 1.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (Times != 0) hash ^= Times.GetHashCode();
            if (Value1 != 0) hash ^= Value1.GetHashCode();
            if (Value2 != 0) hash ^= Value2.GetHashCode();
            if (Value3 != 0) hash ^= Value3.GetHashCode();
            return hash;
        }

        public override string ToString() {
            // Produces JSON text for logs and debugging through the library's diagnostic
            // formatter; the wire form comes from WriteTo.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each as a one-byte tag followed by a
        /// varint; a zero field writes nothing, so an all-zero message writes no bytes. This has to
        /// agree with CalculateSize, which callers use to size the buffer before this runs.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Type != 0) {
                // A tag is the field number shifted left three bits plus the wire type: 1 << 3 | 0
                // = 8, where 0 is the varint wire type.
                output.WriteRawTag(8);
                output.WriteEnum((int) Type);
            }
            if (Times != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Times);
            }
            if (Value1 != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(Value1);
            }
            if (Value2 != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Value2);
            }
            if (Value3 != 0) {
                // Field 5 gives 5 << 3 = 40. Tags up to field 15 fit in one byte, which is what
                // the 1 + terms in CalculateSize count on.
                output.WriteRawTag(40);
                output.WriteInt32(Value3);
            }
        }

        /// <summary>
        /// Sums one tag byte plus the varint length of each nonzero field. For example, Times = 300
        /// needs nine bits, so its varint takes two bytes and the field adds 1 + 2 = 3. A negative
        /// int32 such as -1 is sign-extended to 64 bits and takes ten bytes, so it adds 11.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                // Sizes the enum's integer value the same way as an int32 varint, which matches
                // what WriteEnum emits.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
            }
            if (Times != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
            }
            if (Value1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value1);
            }
            if (Value2 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value2);
            }
            if (Value3 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value3);
            }
            return size;
        }

        /// <summary>
        /// Copies only the fields that are nonzero in other, so merging can never reset a value
        /// here to zero. A null other does nothing and raises no error.
        /// </summary>
        public void MergeFrom(CSReqStatisticsFlow other) {
            if (other == null) {
                return;
            }
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.Times != 0) {
                Times = other.Times;
            }
            if (other.Value1 != 0) {
                Value1 = other.Value1;
            }
            if (other.Value2 != 0) {
                Value2 = other.Value2;
            }
            if (other.Value3 != 0) {
                Value3 = other.Value3;
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
        /// length limit. Fields may come in any order and may repeat; each case simply assigns, so
        /// the last occurrence wins. Fields that do not appear in the stream keep their current
        /// values, so parsing into a used instance merges instead of replacing.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any other tag is skipped, including a known field number sent with a
                        // different wire type, such as field 2 with wire type 2 (tag 18). Its
                        // payload is dropped and does not come back out when the message is
                        // written again.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // Assigns the field directly instead of going through the setter, which
                        // has the same effect because the setter only stores the value. A number
                        // with no matching enum member is kept as it is.
                        type_ = (global::Deploy.CSStatisticsFlowType) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        Times = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        Value1 = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Value2 = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        Value3 = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// -----------------Statistics Flow--------------
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class CSResStatisticsFlow : pb::IMessage<CSResStatisticsFlow> {
        /// <summary>
        /// Same five fields, field numbers and wire types as CSReqStatisticsFlow, so the bytes of
        /// one parse into the other; changing the fields of either class means changing both to
        /// keep that true.
        /// </summary>
        private static readonly pb::MessageParser<CSResStatisticsFlow> _parser = new pb::MessageParser<CSResStatisticsFlow>(() => new CSResStatisticsFlow());
        public static pb::MessageParser<CSResStatisticsFlow> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Position 115 in the MsgReflection message list; reordering that list means this
            // index has to change with it.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[115]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CSResStatisticsFlow() {
            OnConstruction();
        }

        /// <summary>
        /// Copies every field by value, so the clone and the source change independently.
        /// </summary>
        public CSResStatisticsFlow(CSResStatisticsFlow other) : this() {
            type_ = other.type_;
            times_ = other.times_;
            value1_ = other.value1_;
            value2_ = other.value2_;
            value3_ = other.value3_;
        }

        partial void OnConstruction();

        public CSResStatisticsFlow Clone() {
            return new CSResStatisticsFlow(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Numeric 0 means unset here too, so a response whose Type is 0 carries no type on the
        /// wire.
        /// </summary>
        private global::Deploy.CSStatisticsFlowType type_ = 0;
        public CSStatisticsFlowType Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        /// <summary>Field number for the "times" field.</summary>
        public const int TimesFieldNumber = 2;
        private int times_;
        public int Times {
            get { return times_; }
            set {
                times_ = value;
            }
        }

        /// <summary>Field number for the "value1" field.</summary>
        public const int Value1FieldNumber = 3;
        private int value1_;

        /// <summary>
        /// 任务id
        /// 提交任务等于
        /// </summary>
        public int Value1 {
            get { return value1_; }
            set {
                value1_ = value;
            }
        }

        /// <summary>Field number for the "value2" field.</summary>
        public const int Value2FieldNumber = 4;
        private int value2_;

        /// <summary>
        /// 火花
        /// 买宠物为购买id
        /// </summary>
        public int Value2 {
            get { return value2_; }
            set {
                value2_ = value;
            }
        }

        /// <summary>Field number for the "value3" field.</summary>
        public const int Value3FieldNumber = 5;
        private int value3_;

        /// <summary>
        /// 关卡id
        /// </summary>
        public int Value3 {
            get { return value3_; }
            set {
                value3_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSResStatisticsFlow);
        }

        /// <summary>
        /// Field-by-field comparison in field-number order; two separately parsed messages are
        /// equal when all five values match, even though they are different instances.
        /// </summary>
        public bool Equals(CSResStatisticsFlow other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Type != other.Type) return false;
            if (Times != other.Times) return false;
            if (Value1 != other.Value1) return false;
            if (Value2 != other.Value2) return false;
            if (Value3 != other.Value3) return false;
            return true;
        }

        public override int GetHashCode() {
            // Worked example: with Value1 = 7, Value2 = 2 and every other field zero, the hash is
            // 1 ^ 7 = 6, then 6 ^ 2 = 4.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (Times != 0) hash ^= Times.GetHashCode();
            if (Value1 != 0) hash ^= Value1.GetHashCode();
            if (Value2 != 0) hash ^= Value2.GetHashCode();
            if (Value3 != 0) hash ^= Value3.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Worked example: Type with numeric value 1 and Times = 2, other fields zero, writes 08 01
        /// 10 02, which is four bytes and matches CalculateSize's (1 + 1) + (1 + 1).
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Type);
            }
            if (Times != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Times);
            }
            if (Value1 != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(Value1);
            }
            if (Value2 != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Value2);
            }
            if (Value3 != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(Value3);
            }
        }

        /// <summary>
        /// Worked example: Value3 = 128 needs eight bits, which goes past the seven payload bits of
        /// one varint byte, so it takes two bytes and the field adds 3.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
            }
            if (Times != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
            }
            if (Value1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value1);
            }
            if (Value2 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value2);
            }
            if (Value3 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value3);
            }
            return size;
        }

        /// <summary>
        /// Worked example: if this has Times = 4 and other has Times = 0 and Value1 = 9, the result
        /// keeps Times = 4 and takes Value1 = 9.
        /// </summary>
        public void MergeFrom(CSResStatisticsFlow other) {
            if (other == null) {
                return;
            }
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.Times != 0) {
                Times = other.Times;
            }
            if (other.Value1 != 0) {
                Value1 = other.Value1;
            }
            if (other.Value2 != 0) {
                Value2 = other.Value2;
            }
            if (other.Value3 != 0) {
                Value3 = other.Value3;
            }
        }

        /// <summary>
        /// Worked example: the bytes 10 05 18 07 10 06 leave Times = 6 and Value1 = 7, because the
        /// second tag 16 overwrites the first.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        // Casts the raw integer from ReadEnum to the enum, so a value with no
                        // declared member is kept as its number.
                        type_ = (global::Deploy.CSStatisticsFlowType) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        Times = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        Value1 = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Value2 = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        Value3 = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 请求设置昵称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class CSReqSetNick : pb::IMessage<CSReqSetNick> {
        /// <summary>
        /// Static parser whose factory yields an instance with Nick already set to an empty string.
        /// </summary>
        private static readonly pb::MessageParser<CSReqSetNick> _parser = new pb::MessageParser<CSReqSetNick>(() => new CSReqSetNick());
        public static pb::MessageParser<CSReqSetNick> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Position 116 in the MsgReflection message list; this has to match where the message
            // is declared there.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[116]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CSReqSetNick() {
            OnConstruction();
        }

        /// <summary>
        /// Copying the reference is enough because .NET strings are immutable, so neither instance
        /// can change the other's text.
        /// </summary>
        public CSReqSetNick(CSReqSetNick other) : this() {
            nick_ = other.nick_;
        }

        partial void OnConstruction();

        public CSReqSetNick Clone() {
            return new CSReqSetNick(this);
        }

        /// <summary>Field number for the "nick" field.</summary>
        public const int NickFieldNumber = 1;
        /// <summary>
        /// Starts empty instead of null, and the setter rejects null, so Nick is never null and the
        /// Length checks elsewhere never dereference null.
        /// </summary>
        private string nick_ = "";
        public string Nick {
            get { return nick_; }
            set {
                // CheckNotNull throws ArgumentNullException on null; to clear the nickname, assign
                // an empty string instead.
                nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSReqSetNick);
        }

        public bool Equals(CSReqSetNick other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The C# string != operator is ordinal and case-sensitive, so "Bob" and "bob" are
            // unequal.
            if (Nick != other.Nick) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            // An empty nickname leaves the hash at 1, which matches a default instance.
            if (Nick.Length != 0) hash ^= Nick.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Length is measured in UTF-16 characters and serves only as the emptiness test. The byte
        /// length written after the tag is the UTF-8 byte count.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Nick.Length != 0) {
                // 10 is 1 << 3 | 2, field 1 with the length-delimited wire type.
                output.WriteRawTag(10);
                output.WriteString(Nick);
            }
        }

        public int CalculateSize() {
            int size = 0;
            // ComputeStringSize includes the varint length prefix. For example, "abc" gives 1 + (1
            // + 3) = 5, and three CJK characters take three UTF-8 bytes each, giving 1 + (1 + 9) =
            // 11.
            if (Nick.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
            }
            return size;
        }

        public void MergeFrom(CSReqSetNick other) {
            if (other == null) {
                return;
            }
            // An empty nickname in other leaves the current one as it is, so merging cannot clear
            // Nick.
            if (other.Nick.Length != 0) {
                Nick = other.Nick;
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
                        // Goes through the setter, and a repeated tag 10 replaces the earlier
                        // nickname instead of appending to it.
                        Nick = input.ReadString();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 回复设置昵称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class CSResSetNick : pb::IMessage<CSResSetNick> {
        /// <summary>
        /// Same single field and wire type as CSReqSetNick, so a request's bytes parse as a
        /// response carrying the same nickname.
        /// </summary>
        private static readonly pb::MessageParser<CSResSetNick> _parser = new pb::MessageParser<CSResSetNick>(() => new CSResSetNick());
        public static pb::MessageParser<CSResSetNick> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Position 117 in the MsgReflection message list.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[117]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CSResSetNick() {
            OnConstruction();
        }

        public CSResSetNick(CSResSetNick other) : this() {
            // Shares the immutable string reference with the source.
            nick_ = other.nick_;
        }

        partial void OnConstruction();

        public CSResSetNick Clone() {
            return new CSResSetNick(this);
        }

        /// <summary>Field number for the "nick" field.</summary>
        public const int NickFieldNumber = 1;
        private string nick_ = "";
        public string Nick {
            get { return nick_; }
            set {
                // Null is rejected here as well; every other method relies on Nick being non-null.
                nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSResSetNick);
        }

        public bool Equals(CSResSetNick other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Exact ordinal comparison; two nicknames that differ only in case or in Unicode
            // normalization count as different.
            if (Nick != other.Nick) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            // XORs the string's hash only when Nick is non-empty, so an empty nickname keeps the
            // seed value 1.
            if (Nick.Length != 0) hash ^= Nick.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Worked example: Nick = "hi" writes 0A 02 68 69, that is, the tag, the length 2 and the
        /// two UTF-8 bytes, for four bytes in total.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Nick.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(Nick);
            }
        }

        public int CalculateSize() {
            int size = 0;
            // A 200-byte UTF-8 nickname needs a two-byte length varint, since 200 is above 127,
            // giving 1 + 2 + 200 = 203.
            if (Nick.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
            }
            return size;
        }

        public void MergeFrom(CSResSetNick other) {
            if (other == null) {
                return;
            }
            if (other.Nick.Length != 0) {
                Nick = other.Nick;
            }
        }

        /// <summary>
        /// Only tag 10 is read; any other tag is skipped and dropped.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // The string is read as UTF-8 and stored through the null-checking setter.
                        Nick = input.ReadString();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 请求拨打电话
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class CSReqDoCall : pb::IMessage<CSReqDoCall> {
        /// <summary>
        /// Parser for the call request; each parse starts from all five fields at zero.
        /// </summary>
        private static readonly pb::MessageParser<CSReqDoCall> _parser = new pb::MessageParser<CSReqDoCall>(() => new CSReqDoCall());
        public static pb::MessageParser<CSReqDoCall> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Position 118 in the MsgReflection message list.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[118]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CSReqDoCall() {
            OnConstruction();
        }

        /// <summary>
        /// Copies five value fields, including the 64-bit order id, so the clone is fully
        /// independent.
        /// </summary>
        public CSReqDoCall(CSReqDoCall other) : this() {
            actorId_ = other.actorId_;
            flowerCount_ = other.flowerCount_;
            eggCount_ = other.eggCount_;
            entryType_ = other.entryType_;
            orderId_ = other.orderId_;
        }

        partial void OnConstruction();

        public CSReqDoCall Clone() {
            return new CSReqDoCall(this);
        }

        /// <summary>Field number for the "actor_id" field.</summary>
        public const int ActorIdFieldNumber = 1;
        private int actorId_;
        public int ActorId {
            get { return actorId_; }
            set {
                actorId_ = value;
            }
        }

        /// <summary>Field number for the "flower_count" field.</summary>
        public const int FlowerCountFieldNumber = 2;
        private int flowerCount_;
        public int FlowerCount {
            get { return flowerCount_; }
            set {
                flowerCount_ = value;
            }
        }

        /// <summary>Field number for the "egg_count" field.</summary>
        public const int EggCountFieldNumber = 3;
        private int eggCount_;
        public int EggCount {
            get { return eggCount_; }
            set {
                eggCount_ = value;
            }
        }

        /// <summary>Field number for the "entry_type" field.</summary>
        public const int EntryTypeFieldNumber = 4;
        /// <summary>
        /// Declared as a plain int, not an enum, so any integer is accepted and written as int32
        /// with no cast.
        /// </summary>
        private int entryType_;
        public int EntryType {
            get { return entryType_; }
            set {
                entryType_ = value;
            }
        }

        /// <summary>Field number for the "order_id" field.</summary>
        public const int OrderIdFieldNumber = 5;
        /// <summary>
        /// Unsigned 64-bit value where 0 means unset; values above long.MaxValue can be stored and
        /// are carried as unsigned varints.
        /// </summary>
        private ulong orderId_;
        public ulong OrderId {
            get { return orderId_; }
            set {
                orderId_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSReqDoCall);
        }

        public bool Equals(CSReqDoCall other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares all five fields in field-number order, OrderId included as an unsigned
            // value.
            if (ActorId != other.ActorId) return false;
            if (FlowerCount != other.FlowerCount) return false;
            if (EggCount != other.EggCount) return false;
            if (EntryType != other.EntryType) return false;
            if (OrderId != other.OrderId) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (ActorId != 0) hash ^= ActorId.GetHashCode();
            if (FlowerCount != 0) hash ^= FlowerCount.GetHashCode();
            if (EggCount != 0) hash ^= EggCount.GetHashCode();
            if (EntryType != 0) hash ^= EntryType.GetHashCode();
            // The 0UL literal keeps the comparison in unsigned 64-bit arithmetic, matching the
            // field's type.
            if (OrderId != 0UL) hash ^= OrderId.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 8 through 32 carry int32 varints and tag 40 carries the uint64 order id. Worked
        /// example: OrderId = 300 alone writes 28 AC 02, because 300's low seven bits 0x2C get the
        /// continuation bit to make 0xAC, followed by 0x02.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (ActorId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(ActorId);
            }
            if (FlowerCount != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(FlowerCount);
            }
            if (EggCount != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(EggCount);
            }
            if (EntryType != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(EntryType);
            }
            if (OrderId != 0UL) {
                output.WriteRawTag(40);
                // An unsigned varint is never sign-extended, so small order ids take few bytes and
                // only values using the top bit reach ten bytes.
                output.WriteUInt64(OrderId);
            }
        }

        /// <summary>
        /// Worked example: ActorId = 5 and FlowerCount = -1 give (1 + 1) + (1 + 10) = 13, because
        /// the negative int32 is sign-extended to ten bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (ActorId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActorId);
            }
            if (FlowerCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerCount);
            }
            if (EggCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EggCount);
            }
            if (EntryType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntryType);
            }
            if (OrderId != 0UL) {
                // A value of 2^63 or more needs all 64 bits, so its varint takes ten bytes and the
                // field adds 11.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OrderId);
            }
            return size;
        }

        /// <summary>
        /// Copies each nonzero field of other, so a zero count or order id in other never
        /// overwrites a value here.
        /// </summary>
        public void MergeFrom(CSReqDoCall other) {
            if (other == null) {
                return;
            }
            if (other.ActorId != 0) {
                ActorId = other.ActorId;
            }
            if (other.FlowerCount != 0) {
                FlowerCount = other.FlowerCount;
            }
            if (other.EggCount != 0) {
                EggCount = other.EggCount;
            }
            if (other.EntryType != 0) {
                EntryType = other.EntryType;
            }
            if (other.OrderId != 0UL) {
                OrderId = other.OrderId;
            }
        }

        /// <summary>
        /// Reads fields until ReadTag returns 0; each known tag assigns through its setter, and
        /// anything else is skipped.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        ActorId = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        FlowerCount = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        EggCount = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        EntryType = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        // Reads the varint as unsigned 64-bit, the counterpart of WriteUInt64.
                        OrderId = input.ReadUInt64();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 回复拨打电话
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class CSResDoCall : pb::IMessage<CSResDoCall> {
        /// <summary>
        /// Same five fields, numbers and wire types as CSReqDoCall, so request and response bytes
        /// are interchangeable.
        /// </summary>
        private static readonly pb::MessageParser<CSResDoCall> _parser = new pb::MessageParser<CSResDoCall>(() => new CSResDoCall());
        public static pb::MessageParser<CSResDoCall> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Position 119 in the MsgReflection message list.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[119]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CSResDoCall() {
            OnConstruction();
        }

        /// <summary>
        /// Field-by-field value copy used by Clone.
        /// </summary>
        public CSResDoCall(CSResDoCall other) : this() {
            actorId_ = other.actorId_;
            flowerCount_ = other.flowerCount_;
            eggCount_ = other.eggCount_;
            entryType_ = other.entryType_;
            orderId_ = other.orderId_;
        }

        partial void OnConstruction();

        public CSResDoCall Clone() {
            return new CSResDoCall(this);
        }

        /// <summary>Field number for the "actor_id" field.</summary>
        public const int ActorIdFieldNumber = 1;
        private int actorId_;
        public int ActorId {
            get { return actorId_; }
            set {
                actorId_ = value;
            }
        }

        /// <summary>Field number for the "flower_count" field.</summary>
        public const int FlowerCountFieldNumber = 2;
        private int flowerCount_;
        public int FlowerCount {
            get { return flowerCount_; }
            set {
                flowerCount_ = value;
            }
        }

        /// <summary>Field number for the "egg_count" field.</summary>
        public const int EggCountFieldNumber = 3;
        private int eggCount_;
        public int EggCount {
            get { return eggCount_; }
            set {
                eggCount_ = value;
            }
        }

        /// <summary>Field number for the "entry_type" field.</summary>
        public const int EntryTypeFieldNumber = 4;
        private int entryType_;
        public int EntryType {
            get { return entryType_; }
            set {
                entryType_ = value;
            }
        }

        /// <summary>Field number for the "order_id" field.</summary>
        public const int OrderIdFieldNumber = 5;
        /// <summary>
        /// Unsigned 64-bit order id; 0 means unset, as in the request.
        /// </summary>
        private ulong orderId_;
        public ulong OrderId {
            get { return orderId_; }
            set {
                orderId_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSResDoCall);
        }

        /// <summary>
        /// Same ordered field comparison as the request, with null giving false and the same
        /// instance giving true.
        /// </summary>
        public bool Equals(CSResDoCall other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (ActorId != other.ActorId) return false;
            if (FlowerCount != other.FlowerCount) return false;
            if (EggCount != other.EggCount) return false;
            if (EntryType != other.EntryType) return false;
            if (OrderId != other.OrderId) return false;
            return true;
        }

        public override int GetHashCode() {
            // Worked example: ActorId = 10 and EggCount = 3, other fields zero, give 1 ^ 10 = 11,
            // then 11 ^ 3 = 8.
            int hash = 1;
            if (ActorId != 0) hash ^= ActorId.GetHashCode();
            if (FlowerCount != 0) hash ^= FlowerCount.GetHashCode();
            if (EggCount != 0) hash ^= EggCount.GetHashCode();
            if (EntryType != 0) hash ^= EntryType.GetHashCode();
            if (OrderId != 0UL) hash ^= OrderId.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Worked example: ActorId = 1 and EggCount = 2 write 08 01 18 02, and FlowerCount = 0 is
        /// left out entirely.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (ActorId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(ActorId);
            }
            if (FlowerCount != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(FlowerCount);
            }
            if (EggCount != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(EggCount);
            }
            if (EntryType != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(EntryType);
            }
            if (OrderId != 0UL) {
                output.WriteRawTag(40);
                output.WriteUInt64(OrderId);
            }
        }

        /// <summary>
        /// Has to give the same total as WriteTo's output; adding a field means updating both, plus
        /// the copy constructor, Equals, GetHashCode and both MergeFrom overloads.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (ActorId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActorId);
            }
            if (FlowerCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerCount);
            }
            if (EggCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EggCount);
            }
            if (EntryType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntryType);
            }
            if (OrderId != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OrderId);
            }
            return size;
        }

        /// <summary>
        /// A null other is a no-op, and only nonzero values from other replace the ones here.
        /// </summary>
        public void MergeFrom(CSResDoCall other) {
            if (other == null) {
                return;
            }
            if (other.ActorId != 0) {
                ActorId = other.ActorId;
            }
            if (other.FlowerCount != 0) {
                FlowerCount = other.FlowerCount;
            }
            if (other.EggCount != 0) {
                EggCount = other.EggCount;
            }
            if (other.EntryType != 0) {
                EntryType = other.EntryType;
            }
            if (other.OrderId != 0UL) {
                OrderId = other.OrderId;
            }
        }

        /// <summary>
        /// Stops at tag 0; fields not in the stream keep their earlier values, so reusing an
        /// instance mixes old and new data.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unknown fields are skipped and not kept, so writing the message again
                        // does not reproduce them.
                        input.SkipLastField();
                        break;
                    case 8: {
                        ActorId = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        FlowerCount = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        EggCount = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        EntryType = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        // The last tag 40 in the stream decides OrderId.
                        OrderId = input.ReadUInt64();
                        break;
                    }
                }
            }
        }
    }

    #endregion

}

#endregion Designer generated code
