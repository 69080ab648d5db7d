namespace brivetor
{
    public partial class BaseSystem
    {
        /// <summary>
        /// System ids follow ClientSystemsEnum, as the literal ids of the other systems do.
        /// </summary>
        public enum SystemType
        {
            EventRes = (int)ClientSystemsEnum.EventManger,
            GUIRes = (int)ClientSystemsEnum.GUIManager,
            MemoryPoolRes = (int)ClientSystemsEnum.MemoryPool,
            GamePayManger = (int)ClientSystemsEnum.GamePayManager,
            GamePayMidasManger = (int)ClientSystemsEnum.GameMidasPayManager,
        }
    }
}
