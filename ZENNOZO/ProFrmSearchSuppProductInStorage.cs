/*
 * Product in-storage info: supplies the shared product form with pt_invoinstorage, its InDate
 * column, the Price column and the in-type names, and loads rows through ProGetInStorageAllList.
 */
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 产品入库信息:本店一段日期内未删除的入库单上的产品
    /// </summary>
    public class ProFrmSearchSuppProductInStorage : ProFrmSearchSuppProductStorageBase
    {
        public ProFrmSearchSuppProductInStorage()
            : base("pt_invoinstorage", "InDate", "Price", ProCommonData.inTypeNames)
        {
            this.Text = "产品入库信息";
        }

        protected override DataTable GetList(string strWhere)
        {
            return iDB.ProGetInStorageAllList(strWhere);
        }
    }
}
