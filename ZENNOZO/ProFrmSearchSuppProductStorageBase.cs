/*
 * Lists the products on this shop's non-deleted documents within a date range, shared by two
 * subclass forms. The subclass passes in the document table, its date and price columns and the
 * type names, and supplies GetList, which turns a where clause into rows. Load presets the range
 * to the last month and calls Bind; the search button calls Bind again. CellFormatting turns each
 * numeric Type into its name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 产品入库信息(ProFrmSearchSuppProductInStorage)和产品出库信息(ProFrmSearchSuppProductOutStorage)
    /// 共用的窗体:本店一段日期内未删除的单据上的产品
    /// </summary>
    public abstract partial class ProFrmSearchSuppProductStorageBase : Form
    {
        protected IDataBasePro iDB;
        string strPageInfo = "第{0}行 共{1}行";
        /// <summary>
        /// 单据类型名称,下标即 Type
        /// </summary>
        string[] typeNames;
        /// <summary>
        /// 单据表(pt_invoinstorage / pt_invooutstorage)及其日期列
        /// </summary>
        string table, dateColumn;

        protected ProFrmSearchSuppProductStorageBase(string table, string dateColumn, string priceColumn, string[] typeNames)
        {
            InitializeComponent();
            // 权限按窗体的 Name 检查:每个窗体保留自己的类名
            this.Name = this.GetType().Name;
            // Only the designer's columns are shown, so the date and price bindings must be set
            // here from the constructor arguments.
            dgvStorage.AutoGenerateColumns = false;
            dgvStorageDate.DataPropertyName = dateColumn;
            dgvStoragePrice.DataPropertyName = priceColumn;
            this.table = table;
            this.dateColumn = dateColumn;
            this.typeNames = typeNames;
            // Replaces the shared static DbOperPro.sdb on every construction, and iDB keeps that
            // same instance.
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        /// <summary>
        /// 取单据上的产品列表
        /// </summary>
        protected abstract DataTable GetList(string strWhere);

        private void ProFrmSearchSuppProductStorageBase_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
            Bind();
        }

        /// <summary>
        /// 按所选日期(含起止两天)绑定
        /// </summary>
        private void Bind()
        {
            // The end date is made inclusive by comparing below the next day. With an end of the
            // 10th, rows before the 11th match, including any time on the 10th.
            string date = table + "." + dateColumn;
            dgvStorage.DataSource = GetList(" " + table + ".ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(" + table + ".IsDelete,0)=0"
                + " and " + date + ">='" + dtpStart.Value.ToString("yyyy-MM-dd") + "' and " + date + "<'" + dtpEnd.Value.AddDays(1).ToString("yyyy-MM-dd") + "'"
                + " order by " + date + " desc");
            // Shows row 1 of N, or 0 of 0 when the list is empty.
            lblBottomPage.Text = string.Format(strPageInfo, dgvStorage.Rows.Count > 0 ? 1 : 0, dgvStorage.Rows.Count);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Bind();
        }

        private void dgvStorage_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvStorageType.Index && e.Value != null && e.Value != DBNull.Value)
            {
                // The stored Type must be a valid index into typeNames.
                e.Value = typeNames[Convert.ToInt32(e.Value)];
                e.FormattingApplied = true;
            }
        }

        //退出
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
