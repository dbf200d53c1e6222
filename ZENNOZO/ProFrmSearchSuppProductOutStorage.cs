/*
 * Product out-storage info: supplies the shared product form with pt_invooutstorage, its OutDate
 * column, the RetailPrice column and the out-type names, and loads rows through
 * ProGetOutStorageAllList.
 */
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 产品出库信息:本店一段日期内未删除的出库单上的产品
    /// </summary>
    public class ProFrmSearchSuppProductOutStorage : ProFrmSearchSuppProductStorageBase
    {
        public ProFrmSearchSuppProductOutStorage()
            : base("pt_invooutstorage", "OutDate", "RetailPrice", ProCommonData.outTypeNames)
        {
            this.Text = "产品出库信息";
        }

        protected override DataTable GetList(string strWhere)
        {
            return iDB.ProGetOutStorageAllList(strWhere);
        }
    }
}
