using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 产品入库信息:本店一段日期内未删除的入库单上的产品
    /// </summary>
    public class ProFrmSearchSuppProductInStorage : ProFrmSearchSuppProductStorageBase
    {
        // 入库单类型名称,下标即 Type(1采购入库,2顾客退货)
        public ProFrmSearchSuppProductInStorage()
            : base("pt_invoinstorage", "InDate", "Price", new[] { "", "采购入库", "顾客退货" })
        {
            this.Text = "产品入库信息";
        }

        protected override DataTable GetList(string strWhere)
        {
            return iDB.ProGetInStorageAllList(strWhere);
        }
    }
}
