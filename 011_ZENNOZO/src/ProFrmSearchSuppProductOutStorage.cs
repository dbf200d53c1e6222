using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 产品出库信息:本店一段日期内未删除的出库单上的产品
    /// </summary>
    public class ProFrmSearchSuppProductOutStorage : ProFrmSearchSuppProductStorageBase
    {
        // 出库单类型名称,下标即 Type(1销售出库,2领用出库,3退货供应商)
        public ProFrmSearchSuppProductOutStorage()
            : base("pt_invooutstorage", "OutDate", "RetailPrice", new[] { "", "销售出库", "领用出库", "退货供应商" })
        {
            this.Text = "产品出库信息";
        }

        protected override DataTable GetList(string strWhere)
        {
            return iDB.ProGetOutStorageAllList(strWhere);
        }
    }
}
