namespace ZENNOZO.Common
{
    /// <summary>
    /// 卡状态枚举
    /// </summary>
    public enum CardEnum
    {
        /// <summary>
        /// Values start at 1, so a zero-valued CardEnum matches no state.
        /// </summary>
        Loss = 1,//挂失

        Active = 2,//激活

        Exit = 3,//退卡

        Change = 4,//换卡

        LogOut = 5//注销
    }
}
