using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 库存模块的当前门店和当前用户(即登录的门店和用户)
    /// </summary>
    public static class ProCommonData
    {
        /// <summary>
        /// 当前门店编码
        /// </summary>
        public static string shopCodeNo
        {
            get { return PubConstant.ShopCodeNo; }
        }

        /// <summary>
        /// 当前登录用户(制单人、审核人)
        /// </summary>
        public static string loginName
        {
            get { return PubConstant.UserAccount; }
        }
    }
}
