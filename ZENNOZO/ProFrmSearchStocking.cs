/*
 * Lists the current shop's stock-count records in the upper grid and, for the selected record, its
 * item lines in the lower grid. Loading filters records by shop code, and selecting a record
 * queries items by its StockID. Each grid's selection change rewrites its own position label from
 * the shared format string.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZENNOZO
{
    public partial class ProFrmSearchStocking : Form
    {
        IDataBasePro iDB;
        int stockID = 0;
        /// <summary>
        /// Placeholders are the 1-based current row and the total row count; an empty grid shows 0
        /// for both.
        /// </summary>
        string strPageInfo = "第{0}行 共{1}行";
        string shopCodeNo = ProCommonData.shopCodeNo;
        public ProFrmSearchStocking()
        {
            InitializeComponent();
            DbOperPro.sdb = new ZENNOZO.BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchStocking_Load(object sender, EventArgs e)
        {
            // Single quotes in the shop code are doubled so the value stays inside the SQL
            // literal; a null code becomes empty.
            Bind(" ShopCodeNo='" + (shopCodeNo ?? "").Replace("'", "''") + "'");
        }

        void Bind(string strWhere)
        {
            DataTable dt = new DataTable();
            dt = iDB.ProGetStocking(strWhere);
            dgvStocking.DataSource = dt;
            // A filled grid starts at its first row, so 5 records show 第1行 共5行.
            if (dgvStocking.Rows.Count > 0)
            {
                lblStockingPage.Text = string.Format(strPageInfo, 1, dgvStocking.Rows.Count);
            }
            else
            {
                lblStockingPage.Text = string.Format(strPageInfo, 0, dgvStocking.Rows.Count);
            }
        }

        private void dgvStocking_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvStocking.RowCount > 0 && dgvStocking.SelectedRows.Count > 0)
            {
                stockID = Convert.ToInt32(dgvStocking.SelectedRows[0].Cells["StockID"].Value.ToString());
                // Item lines reload only for a positive StockID; otherwise the lower grid keeps
                // its previous rows.
                if (stockID > 0)
                {
                    dgvStockingItem.DataSource = iDB.ProGetStockingItemRelationList("pt_invostockingitem.StockID='" + stockID + "'");
                    if (dgvStockingItem.Rows.Count > 0)
                    {
                        lblStockingItemPage.Text = string.Format(strPageInfo, 1, dgvStockingItem.Rows.Count);
                    }
                    else
                    {
                        lblStockingItemPage.Text = string.Format(strPageInfo, 0, dgvStockingItem.Rows.Count);
                    }
                }
                // CurrentCell's row index is zero-based, so the third row shows as 第3行.
                int index = dgvStocking.CurrentCell.RowIndex;
                lblStockingPage.Text = string.Format(strPageInfo, index + 1, dgvStocking.Rows.Count);
            }
        }

        private void dgvStockingItem_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvStockingItem.Rows.Count > 0)
            {
                int index = dgvStockingItem.CurrentCell.RowIndex;
                lblStockingItemPage.Text = string.Format(strPageInfo, index + 1, dgvStockingItem.Rows.Count);
            }

        }
    }
}
