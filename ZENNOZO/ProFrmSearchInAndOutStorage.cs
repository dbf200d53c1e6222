/*
 * Shows one product's lines on this shop's non-deleted in-storage and out-storage slips, in two
 * grids ordered by slip date. The constructor keeps the product ID and sets up data access. Load
 * reads the product to set the title, then fills both grids through where-clauses built from the
 * ID and ProCommonData.shopCodeNo. The two CellFormatting handlers replace the stored type number
 * in each type column with its name.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 一个库存产品在本店未删除的入库单和出库单中的记录
    /// </summary>
    public partial class ProFrmSearchInAndOutStorage : Form
    {
        IDataBasePro iDB;
        int pID = 0;

        public ProFrmSearchInAndOutStorage(int PID)
        {
            InitializeComponent();
            // With auto-generation off, the grids show only their designed columns and do not add
            // a column for every field of the data source.
            dgvIn.AutoGenerateColumns = false;
            dgvOut.AutoGenerateColumns = false;
            pID = PID;
            // This replaces the shared static DbOperPro.sdb with a new instance, and the form
            // keeps its own reference to it in iDB.
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchInAndOutStorage_Load(object sender, EventArgs e)
        {
            InvoProduct product = iDB.ProGetProductModel(pID);
            // If no product is found, the title keeps its designed text.
            if (product != null)
            {
                this.Text = "产品出入库明细 - " + product.Name;
            }
            // ifnull(IsDelete,0)=0 treats a NULL IsDelete as not deleted, so those slips are
            // listed too.
            dgvIn.DataSource = iDB.ProGetInStorageAllList(" pt_invoinstorageitem.PID='" + pID + "' and pt_invoinstorage.ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(pt_invoinstorage.IsDelete,0)=0 order by pt_invoinstorage.InDate");
            dgvOut.DataSource = iDB.ProGetOutStorageAllList(" pt_invooutstorageitem.PID='" + pID + "' and pt_invooutstorage.ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(pt_invooutstorage.IsDelete,0)=0 order by pt_invooutstorage.OutDate");
        }

        private void dgvIn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvInType.Index && e.Value != null && e.Value != DBNull.Value)
            {
                // The stored type is used directly as an array index, so type 2 shows
                // inTypeNames[2]. Setting FormattingApplied stops the grid from formatting the
                // value any further.
                e.Value = ProCommonData.inTypeNames[Convert.ToInt32(e.Value)];
                e.FormattingApplied = true;
            }
        }

        private void dgvOut_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvOutType.Index && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = ProCommonData.outTypeNames[Convert.ToInt32(e.Value)];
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
