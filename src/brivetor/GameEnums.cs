namespace brivetor
{
    /// <summary>
    /// System ids follow ClientSystemsEnum, as the literal ids of the other systems do.
    /// </summary>
    public enum SystemTypeEnum
    {
        EEvent_RemoteControl = (int)ClientSystemsEnum.RomoteControlManager,
    }

    public enum ClientSystemType
    {
        ClientDataStoreManger = (int)ClientSystemsEnum.ClientDataStore,
    }

    /// <summary>
    /// Client-side error codes beside Deploy.ErrorCode; the value is outside the server's range.
    /// </summary>
    public enum Errcode_Enum
    {
        Error_PackageIDFileNotExit = -1,
    }

    public enum ResUpdateEnum
    {
        // The app package step runs before any resource update.
        NoResUpdate = (int)GameResVerType.APPAPK,
    }

    /// <summary>
    /// Values of CItemGetSettleReward.Type (Deploy.REWARDTYPE).
    /// </summary>
    public enum RewardType
    {
        Stone = (int)Deploy.REWARDTYPE.Exploation,
    }

    public enum ECoreType
    {
        CoreType_Star = (int)Deploy.REWARDTYPE.Finishcharpter,
    }

    /// <summary>
    /// Values of CItemGetSettleReward.Status (Deploy.SettleStatus).
    /// </summary>
    public enum RewardStatus
    {
        Complete = (int)Deploy.SettleStatus.StatusNoget,
    }

    /// <summary>
    /// Values of Deploy.Quest.Status; 0 is a quest still in progress.
    /// </summary>
    public enum QuestStatus
    {
        Complete = 1,
    }

    public enum Command
    {
        ActionReq,
    }

    /// <summary>
    /// userContext of the request alert shown while connecting.
    /// </summary>
    public enum EBlockMsgUIType
    {
        ServerConnecting = 1,
    }

    /// <summary>
    /// userContext of the share and game-end popups.
    /// </summary>
    public enum Popup_Order
    {
        MULTIFUNC = 0,
    }

    public static class EAudioType
    {
        public const AudioType SE = AudioType.Click;
    }

    /// <summary>
    /// userContext of popups; constants, because callers pass them uncast as int.
    /// </summary>
    public static class PopupWindowDepth
    {
        public const int Dialog = 1;
    }

    public static class StackPanels
    {
        public const int None = 0;
    }

    public static class EStackViewStyle
    {
        public const int NormalStyle = 0;
    }

    /// <summary>
    /// Ids of TextConf rows; constants, because callers pass them uncast as int.
    /// </summary>
    public static class ETextConfigID
    {
        public const int BuyCurSetFirst = 57;
    }

    public static class Layers
    {
        /// <summary>
        /// The engine's built-in UI layer.
        /// </summary>
        public const int LayerMask_UI = 5;
    }
}
