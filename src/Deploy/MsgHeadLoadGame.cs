/*
 * Defines three protobuf message types that hold plain field values and convert them to and from
 * the protobuf binary wire format. The first is a header with twenty-three numbered fields, one of
 * them a repeated enum list. The second is a request with one 64-bit number, and the third is a
 * response that nests two other message types plus a counter. In each class, setters store values;
 * WriteTo and CalculateSize emit only fields that differ from their default (zero, empty string,
 * null or empty list), in ascending field-number order; and MergeFrom(CodedInputStream) reads tags
 * one by one and routes each value back through the same setters. Equality, hashing, copying,
 * merging and serialization each walk the same field set, so a field added to one of them must be
 * added to all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Deploy {
    #region Messages
    /// <summary>
    /// Holds a flat set of scalar, string and enum-list values. A default instance has every number
    /// zero, every string empty and the list empty, and none of those defaults take any bytes on
    /// the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class MsgHead : pb::IMessage<MsgHead> {
        /// <summary>
        /// Shared by all callers. The factory lambda gives each parse a new MsgHead, so parsed
        /// objects never share state through the parser.
        /// </summary>
        private static readonly pb::MessageParser<MsgHead> _parser = new pb::MessageParser<MsgHead>(() => new MsgHead());
        
        /// <summary>
        /// The wire tag of each field is its number shifted left by three bits, ORed with the wire
        /// type. For example, field 1 as a varint gives (1 &lt;&lt; 3) | 0 = 8, the value seen in
        /// WriteTo and MergeFrom. Those literal tags are not computed from these constants, so both
        /// must be kept in step.
        /// </summary>
        public const int PkgLenFieldNumber = 1;
        private int pkgLen_;
        
        public const int CmdFieldNumber = 2;
        private int cmd_;
        
        public const int SubCmdFieldNumber = 3;
        private int subCmd_;
        
        public const int RetFieldNumber = 4;
        private int ret_;
        
        public const int RoleIDFieldNumber = 5;
        private ulong roleID_;
        
        public const int RoleNameFieldNumber = 6;
        /// <summary>
        /// String fields start as "" rather than null, and their setters reject null, so the Length
        /// checks elsewhere never meet a null reference.
        /// </summary>
        private string roleName_ = "";
        
        public const int PlayeridFieldNumber = 7;
        private uint playerid_;
        
        public const int ZoneidFieldNumber = 8;
        private int zoneid_;
        
        public const int AccountIDFieldNumber = 9;
        private ulong accountID_;
        
        public const int LoginSNFieldNumber = 10;
        private ulong loginSN_;
        
        public const int PkgSNFieldNumber = 11;
        private uint pkgSN_;
        
        public const int TimestampFieldNumber = 12;
        private ulong timestamp_;
        
        public const int TransferFlagFieldNumber = 13;
        private uint transferFlag_;
        
        public const int ConnectidFieldNumber = 14;
        private uint connectid_;
        
        public const int SendTimestampFieldNumber = 15;
        private uint sendTimestamp_;
        
        public const int OpenidFieldNumber = 16;
        private string openid_ = "";
        
        public const int AccessTokenFieldNumber = 17;
        private string accessToken_ = "";
        
        public const int ClientIpFieldNumber = 18;
        private uint clientIp_;
        
        public const int LoginTypeFieldNumber = 19;
        private uint loginType_;
        
        public const int ErrorStrFieldNumber = 20;
        private string errorStr_ = "";
        
        public const int NtfCmdListFieldNumber = 21;
        /// <summary>
        /// Codec for the repeated enum field. Its tag 170 is (21 &lt;&lt; 3) | 2, the
        /// length-delimited wire type, so the list is written as one packed block of varints rather
        /// than one tag per element. Values are cast to int for writing and back on reading, so
        /// numbers with no named enum member still survive a round trip.
        /// </summary>
        private static readonly pb::FieldCodec<global::Deploy.Msg.Types.Cmd_Ntf> _repeated_ntfCmdList_codec
            = pb::FieldCodec.ForEnum(170, x => (int) x, x => (global::Deploy.Msg.Types.Cmd_Ntf) x);
        /// <summary>
        /// Readonly and never replaced after construction, which is why NtfCmdList has no setter;
        /// callers add to or clear the returned list in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::Deploy.Msg.Types.Cmd_Ntf> ntfCmdList_ = new pbc::RepeatedField<global::Deploy.Msg.Types.Cmd_Ntf>();
        
        public const int VersionIdFieldNumber = 22;
        private ulong versionId_;
        
        public const int VersionIdStrFieldNumber = 23;
        private string versionIdStr_ = "";

        public MsgHead() {
        }
        
        /// <summary>
        /// Copy constructor behind Clone. Strings are immutable, so sharing the references is
        /// enough, while the list is cloned so later edits on either copy stay independent.
        /// </summary>
        public MsgHead(MsgHead other) : this() {
            pkgLen_ = other.pkgLen_;
            cmd_ = other.cmd_;
            subCmd_ = other.subCmd_;
            ret_ = other.ret_;
            roleID_ = other.roleID_;
            roleName_ = other.roleName_;
            playerid_ = other.playerid_;
            zoneid_ = other.zoneid_;
            accountID_ = other.accountID_;
            loginSN_ = other.loginSN_;
            pkgSN_ = other.pkgSN_;
            timestamp_ = other.timestamp_;
            transferFlag_ = other.transferFlag_;
            connectid_ = other.connectid_;
            sendTimestamp_ = other.sendTimestamp_;
            openid_ = other.openid_;
            accessToken_ = other.accessToken_;
            clientIp_ = other.clientIp_;
            loginType_ = other.loginType_;
            errorStr_ = other.errorStr_;
            // Without Clone, both messages would share one RepeatedField, and an Add on the copy
            // would show up on the source.
            ntfCmdList_ = other.ntfCmdList_.Clone();
            versionId_ = other.versionId_;
            versionIdStr_ = other.versionIdStr_;
        }
        
        /// <summary>
        /// Parser.ParseFrom decodes bytes into a new MsgHead by calling the
        /// MergeFrom(CodedInputStream) below on a fresh instance.
        /// </summary>
        public static pb::MessageParser<MsgHead> Parser { get { return _parser; } }
        
        public static pbr::MessageDescriptor Descriptor {
            // Selects this message's entry, by position, from the message list of MsgReflection's
            // file descriptor; the index must match that position or reflection and JSON output
            // will describe the wrong message.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[14]; }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        /// <summary>
        /// Returns an independent copy, so adding to the clone's list or changing its fields leaves
        /// this instance as it was.
        /// </summary>
        public MsgHead Clone() {
            return new MsgHead(this);
        }
        
        public int PkgLen {
            get { return pkgLen_; }
            set {
                pkgLen_ = value;
            }
        }
        
        public int Cmd {
            get { return cmd_; }
            set {
                cmd_ = value;
            }
        }
        
        public int SubCmd {
            get { return subCmd_; }
            set {
                subCmd_ = value;
            }
        }
        
        public int Ret {
            get { return ret_; }
            set {
                ret_ = value;
            }
        }
        
        public ulong RoleID {
            get { return roleID_; }
            set {
                roleID_ = value;
            }
        }
        
        public string RoleName {
            get { return roleName_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, so clearing a string field
                // means assigning "" instead.
                roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        
        public uint Playerid {
            get { return playerid_; }
            set {
                playerid_ = value;
            }
        }
        
        public int Zoneid {
            get { return zoneid_; }
            set {
                zoneid_ = value;
            }
        }
        
        public ulong AccountID {
            get { return accountID_; }
            set {
                accountID_ = value;
            }
        }
        
        public ulong LoginSN {
            get { return loginSN_; }
            set {
                loginSN_ = value;
            }
        }
        
        public uint PkgSN {
            get { return pkgSN_; }
            set {
                pkgSN_ = value;
            }
        }
        
        public ulong Timestamp {
            get { return timestamp_; }
            set {
                timestamp_ = value;
            }
        }
        
        public uint TransferFlag {
            get { return transferFlag_; }
            set {
                transferFlag_ = value;
            }
        }
        
        public uint Connectid {
            get { return connectid_; }
            set {
                connectid_ = value;
            }
        }
        
        public uint SendTimestamp {
            get { return sendTimestamp_; }
            set {
                sendTimestamp_ = value;
            }
        }
        
        public string Openid {
            get { return openid_; }
            set {
                openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        
        public string AccessToken {
            get { return accessToken_; }
            set {
                accessToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        
        public uint ClientIp {
            get { return clientIp_; }
            set {
                clientIp_ = value;
            }
        }
        
        public uint LoginType {
            get { return loginType_; }
            set {
                loginType_ = value;
            }
        }
        
        public string ErrorStr {
            get { return errorStr_; }
            set {
                errorStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        
        /// <summary>
        /// The getter returns the field itself, so changes made through it alter the message
        /// directly and are seen by WriteTo, Equals and GetHashCode.
        /// </summary>
        public pbc::RepeatedField<global::Deploy.Msg.Types.Cmd_Ntf> NtfCmdList {
            get { return ntfCmdList_; }
        }
        
        public ulong VersionId {
            get { return versionId_; }
            set {
                versionId_ = value;
            }
        }
        
        public string VersionIdStr {
            get { return versionIdStr_; }
            set {
                versionIdStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Routes any object through the typed overload; a non-MsgHead becomes null through the as
        /// cast and so yields false.
        /// </summary>
        public override bool Equals(object other) {
            return Equals(other as MsgHead);
        }
        
        /// <summary>
        /// Compares every field in field-number order and stops at the first difference, with
        /// strings compared by value. A null argument gives false, and the same reference gives
        /// true without checking any fields.
        /// </summary>
        public bool Equals(MsgHead other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (PkgLen != other.PkgLen) return false;
            if (Cmd != other.Cmd) return false;
            if (SubCmd != other.SubCmd) return false;
            if (Ret != other.Ret) return false;
            if (RoleID != other.RoleID) return false;
            if (RoleName != other.RoleName) return false;
            if (Playerid != other.Playerid) return false;
            if (Zoneid != other.Zoneid) return false;
            if (AccountID != other.AccountID) return false;
            if (LoginSN != other.LoginSN) return false;
            if (PkgSN != other.PkgSN) return false;
            if (Timestamp != other.Timestamp) return false;
            if (TransferFlag != other.TransferFlag) return false;
            if (Connectid != other.Connectid) return false;
            if (SendTimestamp != other.SendTimestamp) return false;
            if (Openid != other.Openid) return false;
            if (AccessToken != other.AccessToken) return false;
            if (ClientIp != other.ClientIp) return false;
            if (LoginType != other.LoginType) return false;
            if (ErrorStr != other.ErrorStr) return false;
            // RepeatedField equality checks the count and each element in order, so a list [a, b]
            // does not equal [b, a].
            if(!ntfCmdList_.Equals(other.ntfCmdList_)) return false;
            if (VersionId != other.VersionId) return false;
            if (VersionIdStr != other.VersionIdStr) return false;
            return true;
        }
        
        /// <summary>
        /// Starts from 1 and XORs in the hash of each non-default field, so an all-default header
        /// hashes to 1. XOR ignores field order, so distinct messages can collide, which costs only
        /// lookup speed.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (PkgLen != 0) hash ^= PkgLen.GetHashCode();
            if (Cmd != 0) hash ^= Cmd.GetHashCode();
            if (SubCmd != 0) hash ^= SubCmd.GetHashCode();
            if (Ret != 0) hash ^= Ret.GetHashCode();
            if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
            if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
            if (Playerid != 0) hash ^= Playerid.GetHashCode();
            if (Zoneid != 0) hash ^= Zoneid.GetHashCode();
            if (AccountID != 0UL) hash ^= AccountID.GetHashCode();
            if (LoginSN != 0UL) hash ^= LoginSN.GetHashCode();
            if (PkgSN != 0) hash ^= PkgSN.GetHashCode();
            if (Timestamp != 0UL) hash ^= Timestamp.GetHashCode();
            if (TransferFlag != 0) hash ^= TransferFlag.GetHashCode();
            if (Connectid != 0) hash ^= Connectid.GetHashCode();
            if (SendTimestamp != 0) hash ^= SendTimestamp.GetHashCode();
            if (Openid.Length != 0) hash ^= Openid.GetHashCode();
            if (AccessToken.Length != 0) hash ^= AccessToken.GetHashCode();
            if (ClientIp != 0) hash ^= ClientIp.GetHashCode();
            if (LoginType != 0) hash ^= LoginType.GetHashCode();
            if (ErrorStr.Length != 0) hash ^= ErrorStr.GetHashCode();
            // Hashed without a default check; an empty list contributes the same value on every
            // instance, so empty lists never make equal messages hash differently.
            hash ^= ntfCmdList_.GetHashCode();
            if (VersionId != 0UL) hash ^= VersionId.GetHashCode();
            if (VersionIdStr.Length != 0) hash ^= VersionIdStr.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Returns the message as JSON text through the protobuf JsonFormatter's diagnostic form,
        /// for logs and debugging.
        /// </summary>
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        /// <summary>
        /// Writes each field as a tag followed by its value and skips default values, so an
        /// all-default header writes zero bytes. The stream must already have room, usually sized
        /// from CalculateSize, so the two methods must match field for field.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (PkgLen != 0) {
                // Tag 8 is field 1 as a varint. WriteInt32 sign-extends negative values, so a
                // negative PkgLen takes ten bytes.
                output.WriteRawTag(8);
                output.WriteInt32(PkgLen);
            }
            if (Cmd != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Cmd);
            }
            if (SubCmd != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(SubCmd);
            }
            if (Ret != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Ret);
            }
            if (RoleID != 0UL) {
                output.WriteRawTag(40);
                output.WriteUInt64(RoleID);
            }
            if (RoleName.Length != 0) {
                output.WriteRawTag(50);
                output.WriteString(RoleName);
            }
            if (Playerid != 0) {
                output.WriteRawTag(56);
                output.WriteUInt32(Playerid);
            }
            if (Zoneid != 0) {
                output.WriteRawTag(64);
                output.WriteInt32(Zoneid);
            }
            if (AccountID != 0UL) {
                output.WriteRawTag(72);
                output.WriteUInt64(AccountID);
            }
            if (LoginSN != 0UL) {
                output.WriteRawTag(80);
                output.WriteUInt64(LoginSN);
            }
            if (PkgSN != 0) {
                output.WriteRawTag(88);
                output.WriteUInt32(PkgSN);
            }
            if (Timestamp != 0UL) {
                output.WriteRawTag(96);
                output.WriteUInt64(Timestamp);
            }
            if (TransferFlag != 0) {
                output.WriteRawTag(104);
                output.WriteUInt32(TransferFlag);
            }
            if (Connectid != 0) {
                output.WriteRawTag(112);
                output.WriteUInt32(Connectid);
            }
            if (SendTimestamp != 0) {
                output.WriteRawTag(120);
                output.WriteUInt32(SendTimestamp);
            }
            if (Openid.Length != 0) {
                // Field numbers from 16 up no longer fit a one-byte tag: field 16 length-delimited
                // is (16 << 3) | 2 = 130, which as a varint is the two bytes 130 and 1.
                output.WriteRawTag(130, 1);
                output.WriteString(Openid);
            }
            if (AccessToken.Length != 0) {
                output.WriteRawTag(138, 1);
                output.WriteString(AccessToken);
            }
            if (ClientIp != 0) {
                output.WriteRawTag(144, 1);
                output.WriteUInt32(ClientIp);
            }
            if (LoginType != 0) {
                output.WriteRawTag(152, 1);
                output.WriteUInt32(LoginType);
            }
            if (ErrorStr.Length != 0) {
                output.WriteRawTag(162, 1);
                output.WriteString(ErrorStr);
            }
            // Writes nothing for an empty list; otherwise it writes the packed block with tag 170,
            // here between ErrorStr and VersionId to keep field order.
            ntfCmdList_.WriteTo(output, _repeated_ntfCmdList_codec);
            if (VersionId != 0UL) {
                // Field 22 as a varint is (22 << 3) | 0 = 176, encoded as the bytes 176 and 1.
                output.WriteRawTag(176, 1);
                output.WriteUInt64(VersionId);
            }
            if (VersionIdStr.Length != 0) {
                output.WriteRawTag(186, 1);
                output.WriteString(VersionIdStr);
            }
        }
        
        /// <summary>
        /// Returns the exact byte count WriteTo will produce by adding, for each non-default field,
        /// its tag length plus its encoded value. For example, PkgLen = 300 alone gives 1 tag byte
        /// plus 2 varint bytes, since 300 needs 9 bits, for a total of 3.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (PkgLen != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PkgLen);
            }
            if (Cmd != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cmd);
            }
            if (SubCmd != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubCmd);
            }
            if (Ret != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ret);
            }
            if (RoleID != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleID);
            }
            if (RoleName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
            }
            if (Playerid != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Playerid);
            }
            if (Zoneid != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Zoneid);
            }
            if (AccountID != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AccountID);
            }
            if (LoginSN != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LoginSN);
            }
            if (PkgSN != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PkgSN);
            }
            if (Timestamp != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Timestamp);
            }
            if (TransferFlag != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TransferFlag);
            }
            if (Connectid != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Connectid);
            }
            if (SendTimestamp != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SendTimestamp);
            }
            if (Openid.Length != 0) {
                // The 2 counts the two-byte tag used by fields 16 and above. ComputeStringSize
                // adds the length prefix and the UTF-8 bytes, so Openid = "ab" costs 2 + 1 + 2 =
                // 5.
                size += 2 + pb::CodedOutputStream.ComputeStringSize(Openid);
            }
            if (AccessToken.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(AccessToken);
            }
            if (ClientIp != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ClientIp);
            }
            if (LoginType != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LoginType);
            }
            if (ErrorStr.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(ErrorStr);
            }
            // The list computes its own total, including its tag, the packed length prefix and
            // each enum varint, or 0 when it is empty.
            size += ntfCmdList_.CalculateSize(_repeated_ntfCmdList_codec);
            if (VersionId != 0UL) {
                size += 2 + pb::CodedOutputStream.ComputeUInt64Size(VersionId);
            }
            if (VersionIdStr.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(VersionIdStr);
            }
            return size;
        }
        
        /// <summary>
        /// Copies a scalar or string field from other only when other holds a non-default value, so
        /// a zero or empty string in other never clears a value here. The list is appended rather
        /// than replaced, and merging null does nothing.
        /// </summary>
        public void MergeFrom(MsgHead other) {
            if (other == null) {
                return;
            }
            if (other.PkgLen != 0) {
                PkgLen = other.PkgLen;
            }
            if (other.Cmd != 0) {
                Cmd = other.Cmd;
            }
            if (other.SubCmd != 0) {
                SubCmd = other.SubCmd;
            }
            if (other.Ret != 0) {
                Ret = other.Ret;
            }
            if (other.RoleID != 0UL) {
                RoleID = other.RoleID;
            }
            if (other.RoleName.Length != 0) {
                RoleName = other.RoleName;
            }
            if (other.Playerid != 0) {
                Playerid = other.Playerid;
            }
            if (other.Zoneid != 0) {
                Zoneid = other.Zoneid;
            }
            if (other.AccountID != 0UL) {
                AccountID = other.AccountID;
            }
            if (other.LoginSN != 0UL) {
                LoginSN = other.LoginSN;
            }
            if (other.PkgSN != 0) {
                PkgSN = other.PkgSN;
            }
            if (other.Timestamp != 0UL) {
                Timestamp = other.Timestamp;
            }
            if (other.TransferFlag != 0) {
                TransferFlag = other.TransferFlag;
            }
            if (other.Connectid != 0) {
                Connectid = other.Connectid;
            }
            if (other.SendTimestamp != 0) {
                SendTimestamp = other.SendTimestamp;
            }
            if (other.Openid.Length != 0) {
                Openid = other.Openid;
            }
            if (other.AccessToken.Length != 0) {
                AccessToken = other.AccessToken;
            }
            if (other.ClientIp != 0) {
                ClientIp = other.ClientIp;
            }
            if (other.LoginType != 0) {
                LoginType = other.LoginType;
            }
            if (other.ErrorStr.Length != 0) {
                ErrorStr = other.ErrorStr;
            }
            // Appends, so merging a header with list [b] into one holding [a] leaves [a, b],
            // duplicates included.
            ntfCmdList_.Add(other.ntfCmdList_);
            if (other.VersionId != 0UL) {
                VersionId = other.VersionId;
            }
            if (other.VersionIdStr.Length != 0) {
                VersionIdStr = other.VersionIdStr;
            }
        }
        
        /// <summary>
        /// Decodes fields from the stream into this instance. A scalar seen twice keeps its last
        /// value, and list entries accumulate. Existing values are not cleared first, so decoding
        /// into an already filled object mixes old and new data.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Unknown tags, including known field numbers arriving with an unexpected
                        // wire type, are skipped and not kept, so serializing the message again
                        // leaves them out.
                        input.SkipLastField();
                        break;
                    // Each case label is the full tag, not the field number: 8 is field 1 with
                    // wire type 0.
                    case 8: {
                        PkgLen = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Cmd = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        SubCmd = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Ret = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        RoleID = input.ReadUInt64();
                        break;
                    }
                    case 50: {
                        RoleName = input.ReadString();
                        break;
                    }
                    case 56: {
                        Playerid = input.ReadUInt32();
                        break;
                    }
                    case 64: {
                        Zoneid = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        AccountID = input.ReadUInt64();
                        break;
                    }
                    case 80: {
                        LoginSN = input.ReadUInt64();
                        break;
                    }
                    case 88: {
                        PkgSN = input.ReadUInt32();
                        break;
                    }
                    case 96: {
                        Timestamp = input.ReadUInt64();
                        break;
                    }
                    case 104: {
                        TransferFlag = input.ReadUInt32();
                        break;
                    }
                    case 112: {
                        Connectid = input.ReadUInt32();
                        break;
                    }
                    case 120: {
                        SendTimestamp = input.ReadUInt32();
                        break;
                    }
                    // ReadTag returns the decoded varint, so the two wire bytes 130 and 1 arrive
                    // here as the single value 130.
                    case 130: {
                        Openid = input.ReadString();
                        break;
                    }
                    case 138: {
                        AccessToken = input.ReadString();
                        break;
                    }
                    case 144: {
                        ClientIp = input.ReadUInt32();
                        break;
                    }
                    case 152: {
                        LoginType = input.ReadUInt32();
                        break;
                    }
                    case 162: {
                        ErrorStr = input.ReadString();
                        break;
                    }
                    // Both encodings of field 21 are accepted: 170 for a packed block and 168,
                    // which is (21 << 3) | 0, for a single unpacked value. AddEntriesFrom handles
                    // either and appends to the list.
                    case 170:
                    case 168: {
                        ntfCmdList_.AddEntriesFrom(input, _repeated_ntfCmdList_codec);
                        break;
                    }
                    case 176: {
                        VersionId = input.ReadUInt64();
                        break;
                    }
                    case 186: {
                        VersionIdStr = input.ReadString();
                        break;
                    }
                }
            }
        }
        
        #region Nested types
        /// <summary>Container for nested types declared in the MsgHead message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
            /// <summary>
            /// Nested enum with a single member valued 0. OriginalName keeps the schema spelling
            /// for reflection and JSON output while the C# member uses a converted name.
            /// </summary>
            public enum Transfer_Flag {
                [pbr::OriginalName("By_RoleiD")] ByRoleiD = 0,
            }
        }
        #endregion
        
    }

    /// <summary>
    /// One unsigned 64-bit field. A default instance serializes to zero bytes, so an empty request
    /// is still a valid message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CSReqLoadGame : pb::IMessage<CSReqLoadGame> {
        private static readonly pb::MessageParser<CSReqLoadGame> _parser = new pb::MessageParser<CSReqLoadGame>(() => new CSReqLoadGame());
        
        public const int ReserveFieldNumber = 1;
        private ulong reserve_;

        public CSReqLoadGame() {
        }
        
        /// <summary>
        /// A single value copy is enough, since the only field is a number.
        /// </summary>
        public CSReqLoadGame(CSReqLoadGame other) : this() {
            reserve_ = other.reserve_;
        }
        
        public static pb::MessageParser<CSReqLoadGame> Parser { get { return _parser; } }
        
        public static pbr::MessageDescriptor Descriptor {
            // Position 15 in the MsgReflection message list; like the other Descriptor properties,
            // it must match that list's order.
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[15]; }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        public CSReqLoadGame Clone() {
            return new CSReqLoadGame(this);
        }
        
        public ulong Reserve {
            get { return reserve_; }
            set {
                reserve_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSReqLoadGame);
        }
        
        /// <summary>
        /// Equal when Reserve matches; a null argument gives false and the same reference gives
        /// true.
        /// </summary>
        public bool Equals(CSReqLoadGame other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Reserve != other.Reserve) return false;
            return true;
        }
        
        public override int GetHashCode() {
            int hash = 1;
            // Reserve = 0 leaves the hash at 1, the same as for a fresh instance.
            if (Reserve != 0UL) hash ^= Reserve.GetHashCode();
            return hash;
        }
        
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        /// <summary>
        /// Tag 8 is field 1 as a varint, so Reserve = 1 writes the two bytes 8 and 1, and
        /// CalculateSize reports 2 for the same value.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Reserve != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(Reserve);
            }
        }
        
        public int CalculateSize() {
            int size = 0;
            if (Reserve != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Reserve);
            }
            return size;
        }
        
        public void MergeFrom(CSReqLoadGame other) {
            if (other == null) {
                return;
            }
            // A zero in other cannot reset a nonzero Reserve here.
            if (other.Reserve != 0UL) {
                Reserve = other.Reserve;
            }
        }
        
        /// <summary>
        /// Only tag 8 is read and everything else is skipped; if tag 8 appears twice, the last
        /// value is kept.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Reserve = input.ReadUInt64();
                        break;
                    }
                }
            }
        }
        
    }

    /// <summary>
    /// Holds two nested messages that stay null until set or decoded, plus a counter. A null
    /// submessage is absent and is neither written nor hashed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CSResLoadGame : pb::IMessage<CSResLoadGame> {
        private static readonly pb::MessageParser<CSResLoadGame> _parser = new pb::MessageParser<CSResLoadGame>(() => new CSResLoadGame());
        
        public const int RoledataFieldNumber = 1;
        private global::Deploy.GameRoleData roledata_;
        
        public const int CompletePercentFieldNumber = 2;
        private global::Deploy.GameCompletePercent completePercent_;
        
        public const int TotalOnlineCountFieldNumber = 3;
        private uint totalOnlineCount_;

        public CSResLoadGame() {
        }
        
        public CSResLoadGame(CSResLoadGame other) : this() {
            // Deep copy: each present submessage is cloned, so the copy shares no nested objects,
            // and absent ones stay null. The properties are used here, and their setters store any
            // value, including null.
            Roledata = other.roledata_ != null ? other.Roledata.Clone() : null;
            CompletePercent = other.completePercent_ != null ? other.CompletePercent.Clone() : null;
            totalOnlineCount_ = other.totalOnlineCount_;
        }
        
        public static pb::MessageParser<CSResLoadGame> Parser { get { return _parser; } }
        
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[16]; }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        public CSResLoadGame Clone() {
            return new CSResLoadGame(this);
        }
        
        public global::Deploy.GameRoleData Roledata {
            get { return roledata_; }
            set {
                roledata_ = value;
            }
        }
        
        public global::Deploy.GameCompletePercent CompletePercent {
            get { return completePercent_; }
            set {
                completePercent_ = value;
            }
        }
        
        public uint TotalOnlineCount {
            get { return totalOnlineCount_; }
            set {
                totalOnlineCount_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CSResLoadGame);
        }
        
        /// <summary>
        /// Submessages compare through object.Equals, which treats two nulls as equal, a single
        /// null as unequal, and otherwise calls the nested type's Equals.
        /// </summary>
        public bool Equals(CSResLoadGame other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(Roledata, other.Roledata)) return false;
            if (!object.Equals(CompletePercent, other.CompletePercent)) return false;
            if (TotalOnlineCount != other.TotalOnlineCount) return false;
            return true;
        }
        
        /// <summary>
        /// Submessages contribute only when present, so a message with no submessages and a zero
        /// count hashes to 1.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (roledata_ != null) hash ^= Roledata.GetHashCode();
            if (completePercent_ != null) hash ^= CompletePercent.GetHashCode();
            if (TotalOnlineCount != 0) hash ^= TotalOnlineCount.GetHashCode();
            return hash;
        }
        
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        /// <summary>
        /// Each present submessage is written as a tag, a length prefix and its own bytes; tag 10
        /// is (1 &lt;&lt; 3) | 2 and tag 18 is (2 &lt;&lt; 3) | 2.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (roledata_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Roledata);
            }
            if (completePercent_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(CompletePercent);
            }
            if (TotalOnlineCount != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(TotalOnlineCount);
            }
        }
        
        /// <summary>
        /// ComputeMessageSize takes the nested message's CalculateSize and adds the length-prefix
        /// size. A present but empty submessage therefore still costs 2 bytes: 1 tag byte plus a
        /// one-byte length of 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (roledata_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Roledata);
            }
            if (completePercent_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompletePercent);
            }
            if (TotalOnlineCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalOnlineCount);
            }
            return size;
        }
        
        /// <summary>
        /// Present submessages are merged field by field into local ones rather than replacing the
        /// reference, with an empty local instance created first when needed. Other's submessage
        /// objects are never stored here, so later changes to other do not leak in.
        /// </summary>
        public void MergeFrom(CSResLoadGame other) {
            if (other == null) {
                return;
            }
            if (other.roledata_ != null) {
                if (roledata_ == null) {
                    roledata_ = new global::Deploy.GameRoleData();
                }
                Roledata.MergeFrom(other.Roledata);
            }
            if (other.completePercent_ != null) {
                if (completePercent_ == null) {
                    completePercent_ = new global::Deploy.GameCompletePercent();
                }
                CompletePercent.MergeFrom(other.CompletePercent);
            }
            if (other.TotalOnlineCount != 0) {
                TotalOnlineCount = other.TotalOnlineCount;
            }
        }
        
        /// <summary>
        /// When a submessage tag appears more than once, each occurrence merges into the same
        /// instance instead of replacing it, as protobuf requires for embedded messages.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        if (roledata_ == null) {
                            roledata_ = new global::Deploy.GameRoleData();
                        }
                        // ReadMessage reads the length prefix, limits the stream to that many
                        // bytes and calls the nested MergeFrom, so the inner loop stops at the
                        // submessage boundary.
                        input.ReadMessage(roledata_);
                        break;
                    }
                    case 18: {
                        if (completePercent_ == null) {
                            completePercent_ = new global::Deploy.GameCompletePercent();
                        }
                        input.ReadMessage(completePercent_);
                        break;
                    }
                    // Tag 24 is field 3 as a varint; a repeated occurrence overwrites the earlier
                    // count.
                    case 24: {
                        TotalOnlineCount = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        
    }

    #endregion
}

#endregion Designer generated code
