/*
 * Base form for order screens, holding the shop code, the service and product detail tables, and
 * two dictionaries that map a detail row number to that row's commission-staff table. ShopCodeNo
 * is copied from PubConstant once, when the form is constructed, so later changes there do not
 * reach an open form. The three Create methods only build new empty tables with fixed columns;
 * nothing here fills them or ties the dictionaries to the detail rows. Because the dictionary keys
 * are plain row numbers, removing or reordering detail rows leaves the keys pointing at the old
 * positions unless they are renumbered.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 订单窗体基类(前台收银、合单):门店,订单的服务与产品明细表,以及每行明细的提成员工表
    /// </summary>
    public class OrderBase : Form
    {
        /// <summary>
        /// 登录的门店
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 订单服务项目
        /// </summary>
        public DataTable ServicesNameDT;
        /// <summary>
        /// 订单销售产品
        /// </summary>
        public DataTable SoleTableNameDT;
        /// <summary>
        /// 服务项目提成员工:键为服务明细的行号
        /// </summary>
        public Dictionary<int, DataTable> DicTableSericeProduct = new Dictionary<int, DataTable>();
        /// <summary>
        /// 销售产品提成员工:键为产品明细的行号
        /// </summary>
        public Dictionary<int, DataTable> DicTableSoleProduct = new Dictionary<int, DataTable>();

        /// <summary>
        /// 订单服务项目模版
        /// </summary>
        public DataTable CreateServiceProductTable()
        {
            // Each column is built from a name only, so its DataType is string; values such as
            // _price or _discount are stored as text and must be parsed before doing arithmetic on
            // them.
            DataTable dt = new DataTable();
            // These 16 columns are created in a fixed order. Any code that reads them by index
            // depends on that order, so new columns belong at the end.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("_oid"),
                                                         new DataColumn("_serviceitemname"),
                                                         new DataColumn("_unit"),
                                                         new DataColumn("_times"),
                                                         new DataColumn("_price"),
                                                         new DataColumn("_totalprice"),
                                                         new DataColumn("_discount"),
                                                         new DataColumn("_disTotalPrice"),
                                                         new DataColumn("_isblance"),
                                                         new DataColumn("_iscombination"),
                                                         new DataColumn("_rakeoffempno"),
                                                         new DataColumn("_rakeoffemp"),
                                                         new DataColumn("_makedt"),
                                                         new DataColumn("_serviceitemcode"),
                                                         new DataColumn("_shopcodeno"),
                                                         new DataColumn("_serviceType")});
            return dt;
        }
        /// <summary>
        /// 订单销售产品模版
        /// </summary>
        public DataTable CreateProductSoleTable()
        {
            // Product lines reuse the service schema, so both tables always have the same 16
            // columns, and editing CreateServiceProductTable changes both. Each call still returns
            // a separate new table.
            return CreateServiceProductTable();
        }
        /// <summary>
        /// 提成员工模版
        /// </summary>
        public DataTable CreateSeviceProductEmp()
        {
            DataTable dt = new DataTable();
            // Ten name-only, and therefore string, columns. This is the shape of each per-row
            // staff table that the two dictionaries hold.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("OrderItemID"),
                                                         new DataColumn("ItemWorkName"),
                                                         new DataColumn("IsCustAppoint"),
                                                         new DataColumn("EmpNo"),
                                                         new DataColumn("EmpName"),
                                                         new DataColumn("TakeOffPercent"),
                                                         new DataColumn("TakeOffFixed"),
                                                         new DataColumn("TakeOffMenoy"),
                                                         new DataColumn("MakeDT"),
                                                         new DataColumn("ShopCodeNo")});
            return dt;
        }
    }
}
