#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  /// <summary>
  /// 请求参数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClientInfo : pb::IMessage<ClientInfo> {
    /// <summary>
    /// The parser factory creates an empty instance, and parsing then merges into it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ClientInfo> _parser = new pb::MessageParser<ClientInfo>(() => new ClientInfo());

    /// <summary>Field number for the "system_software" field.</summary>
    public const int SystemSoftwareFieldNumber = 1;
    private string systemSoftware_ = "";

    /// <summary>
    /// 系统软件
    /// </summary>
    public string SystemSoftware {
      get { return systemSoftware_; }
      set {
        // Null is rejected with ArgumentNullException, so the string fields are never null. The
        // Length checks elsewhere depend on this.
        systemSoftware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "system_hardware" field.</summary>
    public const int SystemHardwareFieldNumber = 2;
    private string systemHardware_ = "";
    /// <summary>
    /// 系统硬件
    /// </summary>
    public string SystemHardware {
      get { return systemHardware_; }
      set {
        systemHardware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "telecom_oper" field.</summary>
    public const int TelecomOperFieldNumber = 3;
    private string telecomOper_ = "";
    /// <summary>
    /// 电信运营商
    /// </summary>
    public string TelecomOper {
      get { return telecomOper_; }
      set {
        telecomOper_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "network" field.</summary>
    public const int NetworkFieldNumber = 4;
    private string network_ = "";
    /// <summary>
    /// 网络类型
    /// </summary>
    public string Network {
      get { return network_; }
      set {
        network_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "screen_width" field.</summary>
    public const int ScreenWidthFieldNumber = 5;
    /// <summary>
    /// The values 0 and "" are the proto3 defaults. A field left at its default is neither
    /// serialized nor hashed.
    /// </summary>
    private int screenWidth_;
    /// <summary>
    /// 屏幕宽度
    /// </summary>
    public int ScreenWidth {
      get { return screenWidth_; }
      set {
        screenWidth_ = value;
      }
    }

    /// <summary>Field number for the "screen_hight" field.</summary>
    public const int ScreenHightFieldNumber = 6;
    private int screenHight_;
    /// <summary>
    /// 屏幕高度
    /// </summary>
    public int ScreenHight {
      get { return screenHight_; }
      set {
        screenHight_ = value;
      }
    }

    /// <summary>Field number for the "density" field.</summary>
    public const int DensityFieldNumber = 7;
    private int density_;
    /// <summary>
    /// 分辨率
    /// </summary>
    public int Density {
      get { return density_; }
      set {
        density_ = value;
      }
    }

    /// <summary>Field number for the "cpu_hardware" field.</summary>
    public const int CpuHardwareFieldNumber = 8;
    private string cpuHardware_ = "";
    /// <summary>
    /// CPU类型
    /// </summary>
    public string CpuHardware {
      get { return cpuHardware_; }
      set {
        cpuHardware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "memory" field.</summary>
    public const int MemoryFieldNumber = 9;
    private int memory_;
    /// <summary>
    /// 内存
    /// </summary>
    public int Memory {
      get { return memory_; }
      set {
        memory_ = value;
      }
    }

    /// <summary>Field number for the "GLRender" field.</summary>
    public const int GLRenderFieldNumber = 10;
    private string gLRender_ = "";
    /// <summary>
    /// GPU型号
    /// </summary>
    public string GLRender {
      get { return gLRender_; }
      set {
        gLRender_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GLVersion" field.</summary>
    public const int GLVersionFieldNumber = 11;
    private string gLVersion_ = "";
    /// <summary>
    /// GPU版本
    /// </summary>
    public string GLVersion {
      get { return gLVersion_; }
      set {
        gLVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 12;
    private string deviceId_ = "";
    /// <summary>
    /// 玩家设备编号
    /// </summary>
    public string DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "attribution" field.</summary>
    public const int AttributionFieldNumber = 13;
    private int attribution_;
    /// <summary>
    /// 用户归因
    /// </summary>
    public int Attribution {
      get { return attribution_; }
      set {
        attribution_ = value;
      }
    }

    /// <summary>Field number for the "campaign_id" field.</summary>
    public const int CampaignIdFieldNumber = 14;
    private int campaignId_;
    /// <summary>
    /// 活动id
    /// </summary>
    public int CampaignId {
      get { return campaignId_; }
      set {
        campaignId_ = value;
      }
    }

    /// <summary>Field number for the "campaign_name" field.</summary>
    public const int CampaignNameFieldNumber = 15;
    private string campaignName_ = "";
    /// <summary>
    /// 活动名
    /// </summary>
    public string CampaignName {
      get { return campaignName_; }
      set {
        campaignName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "conversion_date" field.</summary>
    public const int ConversionDateFieldNumber = 16;
    /// <summary>
    /// This value is stored and sent as a 64-bit unsigned varint. Large values take more bytes on
    /// the wire, up to 10.
    /// </summary>
    private ulong conversionDate_;
    /// <summary>
    /// 转化时间
    /// </summary>
    public ulong ConversionDate {
      get { return conversionDate_; }
      set {
        conversionDate_ = value;
      }
    }

    /// <summary>Field number for the "click_date" field.</summary>
    public const int ClickDateFieldNumber = 17;
    private ulong clickDate_;
    /// <summary>
    /// 点击时间
    /// </summary>
    public ulong ClickDate {
      get { return clickDate_; }
      set {
        clickDate_ = value;
      }
    }

    /// <summary>Field number for the "adgroup_id" field.</summary>
    public const int AdgroupIdFieldNumber = 18;
    private int adgroupId_;
    /// <summary>
    /// 组id
    /// </summary>
    public int AdgroupId {
      get { return adgroupId_; }
      set {
        adgroupId_ = value;
      }
    }

    /// <summary>Field number for the "org_name" field.</summary>
    public const int OrgNameFieldNumber = 19;
    private string orgName_ = "";
    /// <summary>
    /// 公司名
    /// </summary>
    public string OrgName {
      get { return orgName_; }
      set {
        orgName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "adgroup_name" field.</summary>
    public const int AdgroupNameFieldNumber = 20;
    private string adgroupName_ = "";
    /// <summary>
    /// 组名
    /// </summary>
    public string AdgroupName {
      get { return adgroupName_; }
      set {
        adgroupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "KeyWord" field.</summary>
    public const int KeyWordFieldNumber = 21;
    private string keyWord_ = "";
    /// <summary>
    /// 关键字
    /// </summary>
    public string KeyWord {
      get { return keyWord_; }
      set {
        keyWord_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 22;
    private string channel_ = "";
    /// <summary>
    /// 渠道
    /// </summary>
    public string Channel {
      get { return channel_; }
      set {
        channel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Constructs a new ClientInfo object.
    /// </summary>
    public ClientInfo() {
    }

    /// <summary>
    /// Clones the specified ClientInfo object.
    /// </summary>
    /// <param name="other">The ClientInfo object to clone from.</param>
    public ClientInfo(ClientInfo other) : this() {
      // Strings are immutable and the other fields are value types, so copying the fields gives an
      // independent deep clone.
      systemSoftware_ = other.systemSoftware_;
      systemHardware_ = other.systemHardware_;
      telecomOper_ = other.telecomOper_;
      network_ = other.network_;
      screenWidth_ = other.screenWidth_;
      screenHight_ = other.screenHight_;
      density_ = other.density_;
      cpuHardware_ = other.cpuHardware_;
      memory_ = other.memory_;
      gLRender_ = other.gLRender_;
      gLVersion_ = other.gLVersion_;
      deviceId_ = other.deviceId_;
      attribution_ = other.attribution_;
      campaignId_ = other.campaignId_;
      campaignName_ = other.campaignName_;
      conversionDate_ = other.conversionDate_;
      clickDate_ = other.clickDate_;
      adgroupId_ = other.adgroupId_;
      orgName_ = other.orgName_;
      adgroupName_ = other.adgroupName_;
      keyWord_ = other.keyWord_;
      channel_ = other.channel_;
    }

    /// <summary>
    /// Gets the parser for the ClientInfo object.
    /// </summary>
    public static pb::MessageParser<ClientInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Gets the ClientInfo's descriptor.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position among the top-level messages in the Msg file
      // descriptor. Reordering messages in the schema changes it, and it must match the generated
      // reflection data.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Creates a deep clone of the ClientInfo object.
    /// </summary>
    /// <returns>A deep clone of the ClientInfo object.</returns>
    public ClientInfo Clone() {
      // The copy constructor copies every field, so the clone equals the source and shares no
      // mutable state with it.
      return new ClientInfo(this);
    }

    /// <summary>
    /// Checks equality against any object.
    /// </summary>
    /// <param name="other">The object to compare to.</param>
    /// <returns><c>true</c> if the object is an equal ClientInfo.</returns>
    public override bool Equals(object other) {
      // The as cast turns any non-ClientInfo argument into null, so the comparison returns false.
      return Equals(other as ClientInfo);
    }

    /// <summary>
    /// Checks equality against a ClientInfo.
    /// </summary>
    /// <param name="other">The ClientInfo to compare to.</param>
    /// <returns><c>true</c> if the two objects are equal.</returns>
    public bool Equals(ClientInfo other) {
      // A null argument is never equal, even when this instance holds only default values.
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison is ordinal and by value, not by reference.
      if (SystemSoftware != other.SystemSoftware) return false;
      if (SystemHardware != other.SystemHardware) return false;
      if (TelecomOper != other.TelecomOper) return false;
      if (Network != other.Network) return false;
      if (ScreenWidth != other.ScreenWidth) return false;
      if (ScreenHight != other.ScreenHight) return false;
      if (Density != other.Density) return false;
      if (CpuHardware != other.CpuHardware) return false;
      if (Memory != other.Memory) return false;
      if (GLRender != other.GLRender) return false;
      if (GLVersion != other.GLVersion) return false;
      if (DeviceId != other.DeviceId) return false;
      if (Attribution != other.Attribution) return false;
      if (CampaignId != other.CampaignId) return false;
      if (CampaignName != other.CampaignName) return false;
      if (ConversionDate != other.ConversionDate) return false;
      if (ClickDate != other.ClickDate) return false;
      if (AdgroupId != other.AdgroupId) return false;
      if (OrgName != other.OrgName) return false;
      if (AdgroupName != other.AdgroupName) return false;
      if (KeyWord != other.KeyWord) return false;
      if (Channel != other.Channel) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code for this ClientInfo.
    /// </summary>
    /// <returns>The hash code.</returns>
    public override int GetHashCode() {
      // Only non-default fields are mixed into the hash, which keeps it consistent with Equals.
      // Because the hash uses XOR, two equal fields can cancel each other, so collisions are
      // possible but harmless.
      int hash = 1;
      if (SystemSoftware.Length != 0) hash ^= SystemSoftware.GetHashCode();
      if (SystemHardware.Length != 0) hash ^= SystemHardware.GetHashCode();
      if (TelecomOper.Length != 0) hash ^= TelecomOper.GetHashCode();
      if (Network.Length != 0) hash ^= Network.GetHashCode();
      if (ScreenWidth != 0) hash ^= ScreenWidth.GetHashCode();
      if (ScreenHight != 0) hash ^= ScreenHight.GetHashCode();
      if (Density != 0) hash ^= Density.GetHashCode();
      if (CpuHardware.Length != 0) hash ^= CpuHardware.GetHashCode();
      if (Memory != 0) hash ^= Memory.GetHashCode();
      if (GLRender.Length != 0) hash ^= GLRender.GetHashCode();
      if (GLVersion.Length != 0) hash ^= GLVersion.GetHashCode();
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      if (Attribution != 0) hash ^= Attribution.GetHashCode();
      if (CampaignId != 0) hash ^= CampaignId.GetHashCode();
      if (CampaignName.Length != 0) hash ^= CampaignName.GetHashCode();
      if (ConversionDate != 0UL) hash ^= ConversionDate.GetHashCode();
      if (ClickDate != 0UL) hash ^= ClickDate.GetHashCode();
      if (AdgroupId != 0) hash ^= AdgroupId.GetHashCode();
      if (OrgName.Length != 0) hash ^= OrgName.GetHashCode();
      if (AdgroupName.Length != 0) hash ^= AdgroupName.GetHashCode();
      if (KeyWord.Length != 0) hash ^= KeyWord.GetHashCode();
      if (Channel.Length != 0) hash ^= Channel.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Converts the ClientInfo to a string.
    /// </summary>
    /// <returns>A string representation of this ClientInfo.</returns>
    public override string ToString() {
      // The output is diagnostic JSON for logging only. It is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the data to the given coded output stream.
    /// </summary>
    /// <param name="output">The coded output stream to write to.</param>
    public void WriteTo(pb::CodedOutputStream output) {
      // Empty strings and zero numbers are never written. A receiver cannot tell an unset field
      // from one set to "" or 0, and a message with every field at its default encodes to zero
      // bytes.
      if (SystemSoftware.Length != 0) {
        // Tag 10 is field 1 shifted left by 3, with wire type 2 (length-delimited): 1 << 3 | 2.
        // The other string tags follow the same rule, for example field 8 gives 66.
        output.WriteRawTag(10);
        output.WriteString(SystemSoftware);
      }
      if (SystemHardware.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SystemHardware);
      }
      if (TelecomOper.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TelecomOper);
      }
      if (Network.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Network);
      }
      if (ScreenWidth != 0) {
        // Tag 40 is field 5 with wire type 0 (varint): 5 << 3 | 0. A negative int32 is
        // sign-extended to 64 bits, so it always takes 10 bytes.
        output.WriteRawTag(40);
        output.WriteInt32(ScreenWidth);
      }
      if (ScreenHight != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ScreenHight);
      }
      if (Density != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Density);
      }
      if (CpuHardware.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(CpuHardware);
      }
      if (Memory != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Memory);
      }
      if (GLRender.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(GLRender);
      }
      if (GLVersion.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(GLVersion);
      }
      if (DeviceId.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(DeviceId);
      }
      if (Attribution != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Attribution);
      }
      if (CampaignId != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(CampaignId);
      }
      if (CampaignName.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(CampaignName);
      }
      if (ConversionDate != 0UL) {
        // Field numbers from 16 up no longer fit in one tag byte. Tag 128 (16 << 3 | 0) is written
        // as the varint bytes 128, 1, and the reader still sees it as the single value 128.
        output.WriteRawTag(128, 1);
        output.WriteUInt64(ConversionDate);
      }
      if (ClickDate != 0UL) {
        output.WriteRawTag(136, 1);
        output.WriteUInt64(ClickDate);
      }
      if (AdgroupId != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(AdgroupId);
      }
      if (OrgName.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(OrgName);
      }
      if (AdgroupName.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(AdgroupName);
      }
      if (KeyWord.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(KeyWord);
      }
      if (Channel.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(Channel);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this ClientInfo.
    /// </summary>
    /// <returns>The number of bytes required to encode this ClientInfo.</returns>
    public int CalculateSize() {
      // The result must equal the number of bytes WriteTo emits. Callers use it to size the output
      // buffer before writing.
      int size = 0;
      if (SystemSoftware.Length != 0) {
        // The 1 is the one-byte tag for fields 1 to 15. ComputeStringSize already includes the
        // length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemSoftware);
      }
      if (SystemHardware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemHardware);
      }
      if (TelecomOper.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TelecomOper);
      }
      if (Network.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Network);
      }
      if (ScreenWidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScreenWidth);
      }
      if (ScreenHight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScreenHight);
      }
      if (Density != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Density);
      }
      if (CpuHardware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CpuHardware);
      }
      if (Memory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Memory);
      }
      if (GLRender.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GLRender);
      }
      if (GLVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GLVersion);
      }
      if (DeviceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (Attribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attribution);
      }
      if (CampaignId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignId);
      }
      if (CampaignName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CampaignName);
      }
      if (ConversionDate != 0UL) {
        // The 2 counts the two-byte tag written for fields 16 to 22. It must stay in step with the
        // two-byte WriteRawTag calls in WriteTo, or the computed size will not match the bytes
        // written.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(ConversionDate);
      }
      if (ClickDate != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(ClickDate);
      }
      if (AdgroupId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AdgroupId);
      }
      if (OrgName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OrgName);
      }
      if (AdgroupName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AdgroupName);
      }
      if (KeyWord.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(KeyWord);
      }
      if (Channel.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Channel);
      }
      return size;
    }

    /// <summary>
    /// Merges the given ClientInfo into this one.
    /// </summary>
    /// <param name="other">The ClientInfo to merge.</param>
    public void MergeFrom(ClientInfo other) {
      // A null source is treated as an empty message and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A zero or empty field in other never overwrites a value already set here, so a merge
      // cannot clear a field back to its default.
      if (other.SystemSoftware.Length != 0) {
        SystemSoftware = other.SystemSoftware;
      }
      if (other.SystemHardware.Length != 0) {
        SystemHardware = other.SystemHardware;
      }
      if (other.TelecomOper.Length != 0) {
        TelecomOper = other.TelecomOper;
      }
      if (other.Network.Length != 0) {
        Network = other.Network;
      }
      if (other.ScreenWidth != 0) {
        ScreenWidth = other.ScreenWidth;
      }
      if (other.ScreenHight != 0) {
        ScreenHight = other.ScreenHight;
      }
      if (other.Density != 0) {
        Density = other.Density;
      }
      if (other.CpuHardware.Length != 0) {
        CpuHardware = other.CpuHardware;
      }
      if (other.Memory != 0) {
        Memory = other.Memory;
      }
      if (other.GLRender.Length != 0) {
        GLRender = other.GLRender;
      }
      if (other.GLVersion.Length != 0) {
        GLVersion = other.GLVersion;
      }
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
      if (other.Attribution != 0) {
        Attribution = other.Attribution;
      }
      if (other.CampaignId != 0) {
        CampaignId = other.CampaignId;
      }
      if (other.CampaignName.Length != 0) {
        CampaignName = other.CampaignName;
      }
      if (other.ConversionDate != 0UL) {
        ConversionDate = other.ConversionDate;
      }
      if (other.ClickDate != 0UL) {
        ClickDate = other.ClickDate;
      }
      if (other.AdgroupId != 0) {
        AdgroupId = other.AdgroupId;
      }
      if (other.OrgName.Length != 0) {
        OrgName = other.OrgName;
      }
      if (other.AdgroupName.Length != 0) {
        AdgroupName = other.AdgroupName;
      }
      if (other.KeyWord.Length != 0) {
        KeyWord = other.KeyWord;
      }
      if (other.Channel.Length != 0) {
        Channel = other.Channel;
      }
    }

    /// <summary>
    /// Merges the data from the specified coded input stream with the current instance.
    /// </summary>
    /// <param name="input">The coded input stream to read data from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including known field numbers with an unexpected wire type, are skipped
          // and discarded. This message keeps no unknown-field set, so they are lost on
          // re-serialization.
          default:
            input.SkipLastField();
            break;
          case 10: {
            SystemSoftware = input.ReadString();
            break;
          }
          case 18: {
            SystemHardware = input.ReadString();
            break;
          }
          case 26: {
            TelecomOper = input.ReadString();
            break;
          }
          case 34: {
            Network = input.ReadString();
            break;
          }
          case 40: {
            ScreenWidth = input.ReadInt32();
            break;
          }
          case 48: {
            ScreenHight = input.ReadInt32();
            break;
          }
          case 56: {
            Density = input.ReadInt32();
            break;
          }
          case 66: {
            CpuHardware = input.ReadString();
            break;
          }
          case 72: {
            Memory = input.ReadInt32();
            break;
          }
          case 82: {
            GLRender = input.ReadString();
            break;
          }
          case 90: {
            GLVersion = input.ReadString();
            break;
          }
          case 98: {
            DeviceId = input.ReadString();
            break;
          }
          case 104: {
            Attribution = input.ReadInt32();
            break;
          }
          case 112: {
            CampaignId = input.ReadInt32();
            break;
          }
          case 122: {
            CampaignName = input.ReadString();
            break;
          }
          // Case 128 matches the tag value after varint decoding, not the first raw byte. Cases
          // 136 to 178 work the same way.
          case 128: {
            ConversionDate = input.ReadUInt64();
            break;
          }
          case 136: {
            ClickDate = input.ReadUInt64();
            break;
          }
          case 144: {
            AdgroupId = input.ReadInt32();
            break;
          }
          case 154: {
            OrgName = input.ReadString();
            break;
          }
          case 162: {
            AdgroupName = input.ReadString();
            break;
          }
          case 170: {
            KeyWord = input.ReadString();
            break;
          }
          case 178: {
            Channel = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a token string and its expiry. Both fields use proto3 default omission, so an expiry of
  /// 0 is never sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ApolloToken : pb::IMessage<ApolloToken> {
    private static readonly pb::MessageParser<ApolloToken> _parser = new pb::MessageParser<ApolloToken>(() => new ApolloToken());

    /// <summary>Field number for the "buff" field.</summary>
    public const int BuffFieldNumber = 1;
    private string buff_ = "";
    /// <summary>
    /// token
    /// </summary>
    public string Buff {
      get { return buff_; }
      set {
        // Null is rejected, so Buff is always at least "".
        buff_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expire_time" field.</summary>
    public const int ExpireTimeFieldNumber = 2;
    private ulong expireTime_;
    /// <summary>
    /// 过期时间
    /// </summary>
    public ulong ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>
    /// Constructs a new ApolloToken object.
    /// </summary>
    public ApolloToken() {
    }

    /// <summary>
    /// Clones the specified ApolloToken object.
    /// </summary>
    /// <param name="other">The ApolloToken object to clone from.</param>
    public ApolloToken(ApolloToken other) : this() {
      buff_ = other.buff_;
      expireTime_ = other.expireTime_;
    }

    /// <summary>
    /// Gets the parser for the ApolloToken object.
    /// </summary>
    public static pb::MessageParser<ApolloToken> Parser { get { return _parser; } }

    /// <summary>
    /// Gets the ApolloToken's descriptor.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the same descriptor list. It must stay in step
      // with the schema's message order.
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Creates a deep clone of the ApolloToken object.
    /// </summary>
    /// <returns>A deep clone of the ApolloToken object.</returns>
    public ApolloToken Clone() {
      return new ApolloToken(this);
    }

    /// <summary>
    /// Checks equality against any object.
    /// </summary>
    /// <param name="other">The object to compare to.</param>
    /// <returns><c>true</c> if the object is an equal ApolloToken.</returns>
    public override bool Equals(object other) {
      return Equals(other as ApolloToken);
    }

    /// <summary>
    /// Checks equality against an ApolloToken.
    /// </summary>
    /// <param name="other">The ApolloToken to compare to.</param>
    /// <returns><c>true</c> if the two objects are equal.</returns>
    public bool Equals(ApolloToken other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (Buff != other.Buff) return false;
      if (ExpireTime != other.ExpireTime) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code for this ApolloToken.
    /// </summary>
    /// <returns>The hash code.</returns>
    public override int GetHashCode() {
      int hash = 1;
      if (Buff.Length != 0) hash ^= Buff.GetHashCode();
      if (ExpireTime != 0UL) hash ^= ExpireTime.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Converts the ApolloToken to a string.
    /// </summary>
    /// <returns>A string representation of this ApolloToken.</returns>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the data to the given coded output stream.
    /// </summary>
    /// <param name="output">The coded output stream to write to.</param>
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty Buff is omitted, just like the other string fields, so a receiver reads it back
      // as "".
      if (Buff.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Buff);
      }
      if (ExpireTime != 0UL) {
        // Tag 16 is field 2 with varint wire type: 2 << 3 | 0.
        output.WriteRawTag(16);
        output.WriteUInt64(ExpireTime);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this ApolloToken.
    /// </summary>
    /// <returns>The number of bytes required to encode this ApolloToken.</returns>
    public int CalculateSize() {
      // The result must equal the number of bytes WriteTo emits. Both are 0 when every field is at
      // its default.
      int size = 0;
      if (Buff.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Buff);
      }
      if (ExpireTime != 0UL) {
        // The 1 counts the one-byte tag, and the UInt64 varint takes 1 to 10 bytes depending on
        // its magnitude.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ExpireTime);
      }
      return size;
    }

    /// <summary>
    /// Merges the given ApolloToken into this one.
    /// </summary>
    /// <param name="other">The ApolloToken to merge.</param>
    public void MergeFrom(ApolloToken other) {
      if (other == null) {
        return;
      }
      // A zero expiry in other leaves the current expiry in place. A merge cannot reset it to 0.
      if (other.Buff.Length != 0) {
        Buff = other.Buff;
      }
      if (other.ExpireTime != 0UL) {
        ExpireTime = other.ExpireTime;
      }
    }

    /// <summary>
    /// Merges the data from the specified coded input stream with the current instance.
    /// </summary>
    /// <param name="input">The coded input stream to read data from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Every tag other than 10 and 16 is skipped and dropped.
          case 10: {
            Buff = input.ReadString();
            break;
          }
          case 16: {
            ExpireTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
