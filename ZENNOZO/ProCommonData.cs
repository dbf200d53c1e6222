using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 库存模块的当前门店和当前用户(即登录的门店和用户),以及出入库单的类型名称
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

        /// <summary>
        /// 入库单类型名称,下标即 Type(1采购入库,2顾客退货)
        /// </summary>
        public static readonly string[] inTypeNames = { "", "采购入库", "顾客退货" };

        /// <summary>
        /// 出库单类型名称,下标即 Type(1销售出库,2领用出库,3退货供应商)
        /// </summary>
        public static readonly string[] outTypeNames = { "", "销售出库", "领用出库", "退货供应商" };
    }
}
