/*
 * Base list of one shop's slips of a single type. The constructor takes the table, key and date
 * column names from the subclass and binds the hidden key column and the date column to them. Load
 * calls ShowFlag, then Bind, which builds the where-clause and fills the grid through the
 * subclass's GetList. SelectionChanged records the selected row's key in storID, which the view
 * button and double-click hand to ShowSlip; the new button passes 0. Bind is public and accepts an
 * extra condition.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 入库单列表(ProFrmSearchInStorage)和出库单列表(ProFrmSearchOutStorage)共用的窗体:
    /// 本店某类型未删除的单据,新的在前,可新建或查看单据。
    /// </summary>
    public abstract partial class ProFrmSearchStorageBase : Form
    {
        protected IDataBasePro iDB;
        protected int flag = 0;
        /// <summary>
        /// Key of the selected slip; 0 means none, and the view button then does nothing.
        /// </summary>
        int storID = 0;
        /// <summary>
        /// {0} is the current 1-based row number and {1} is the total row count.
        /// </summary>
        string strPageInfo = "第{0}行 共{1}行";
        /// <summary>
        /// 单据表(pt_invoinstorage / pt_invooutstorage)及其主键列
        /// </summary>
        string table, idColumn;

        protected ProFrmSearchStorageBase(int Flag, string table, string idColumn, string dateColumn)
        {
            InitializeComponent();
            // 权限按窗体的 Name 检查:每个列表保留自己的类名
            this.Name = this.GetType().Name;
            dgvStorage.AutoGenerateColumns = false;
            // These columns are bound at runtime because in- and out-storage tables name their key
            // and date columns differently.
            StorID.DataPropertyName = idColumn;
            StorDate.DataPropertyName = dateColumn;
            this.table = table;
            this.idColumn = idColumn;
            flag = Flag;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchStorageBase_Load(object sender, EventArgs e)
        {
            ShowFlag();
            Bind("");
        }

        /// <summary>
        /// 按单据类型设标题、经办人列名和显示的往来方列
        /// </summary>
        protected abstract void ShowFlag();

        /// <summary>
        /// 取单据列表(带往来方和人员名称)
        /// </summary>
        protected abstract DataTable GetList(string strWhere);

        /// <summary>
        /// 打开单据窗口新建(id 为 0)或查看单据
        /// </summary>
        protected abstract void ShowSlip(int id, string operate);

        /// <summary>
        /// 绑定本店该类型未删除的单据,新的在前;strWhere 为附加条件
        /// </summary>
        public void Bind(string strWhere)
        {
            // Example: for pt_invoinstorage with flag 1 this gives " pt_invoinstorage.Type='1' and
            // pt_invoinstorage.ShopCodeNo='…' and ifnull(pt_invoinstorage.IsDelete,0)=0". Any
            // extra condition is appended with "and".
            string where = " " + table + ".Type='" + flag + "' and " + table + ".ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(" + table + ".IsDelete,0)=0";
            if (strWhere != "")
            {
                where += " and " + strWhere;
            }
            // Descending order by key puts the highest key first.
            dgvStorage.DataSource = GetList(where + " order by " + table + "." + idColumn + " desc");
            if (dgvStorage.Rows.Count > 0)
            {
                lblBottomPage.Text = string.Format(strPageInfo, 1, dgvStorage.Rows.Count);
            }
            else
            {
                // An empty result raises no usable selection, so storID is reset here; otherwise
                // the view button could still open a slip that is no longer listed.
                storID = 0;
                lblBottomPage.Text = string.Format(strPageInfo, 0, dgvStorage.Rows.Count);
            }
        }

        private void dgvStorage_SelectionChanged(object sender, EventArgs e)
        {
            // The guard skips rebinding moments with no rows or no selected row. Index + 1 turns
            // the zero-based row into the number shown: row index 4 of 10 shows "第5行 共10行".
            if (dgvStorage.RowCount > 0 && dgvStorage.SelectedRows.Count > 0)
            {
                storID = Convert.ToInt32(dgvStorage.SelectedRows[0].Cells["StorID"].Value);
                lblBottomPage.Text = string.Format(strPageInfo, dgvStorage.SelectedRows[0].Index + 1, dgvStorage.Rows.Count);
            }
        }

        //新建
        private void 新建ToolStripButton_Click(object sender, EventArgs e)
        {
            ShowSlip(0, "add");
        }

        //查看
        private void 查看ToolStripButton_Click(object sender, EventArgs e)
        {
            // With storID 0 there is no selected slip, so the click is ignored.
            if (storID > 0)
            {
                ShowSlip(storID, "look");
            }
        }

        private void dgvStorage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header opens nothing.
            if (e.RowIndex >= 0)
            {
                查看ToolStripButton_Click(sender, e);
            }
        }

        //刷新
        private void 刷新ToolStripButton_Click(object sender, EventArgs e)
        {
            // Refresh reloads the list without any extra condition.
            Bind("");
        }

        //退出
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
