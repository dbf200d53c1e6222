using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 产品出库信息:本店一段日期内未删除的出库单上的产品
    /// </summary>
    public partial class ProFrmSearchSuppProductOutStorage : Form
    {
        IDataBasePro iDB;
        string strPageInfo = "第{0}行 共{1}行";
        /// <summary>
        /// 出库单类型名称,下标即 Type(1销售出库,2领用出库,3退货供应商)
        /// </summary>
        string[] typeNames = { "", "销售出库", "领用出库", "退货供应商" };

        public ProFrmSearchSuppProductOutStorage()
        {
            InitializeComponent();
            dgvOutStorage.AutoGenerateColumns = false;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchSuppProductOutStorage_Load(object sender, EventArgs e)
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
            dgvOutStorage.DataSource = iDB.ProGetOutStorageAllList(" pt_invooutstorage.ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(pt_invooutstorage.IsDelete,0)=0"
                + " and pt_invooutstorage.OutDate>='" + dtpStart.Value.ToString("yyyy-MM-dd") + "' and pt_invooutstorage.OutDate<'" + dtpEnd.Value.AddDays(1).ToString("yyyy-MM-dd") + "'"
                + " order by pt_invooutstorage.OutDate desc");
            lblBottomPage.Text = string.Format(strPageInfo, dgvOutStorage.Rows.Count > 0 ? 1 : 0, dgvOutStorage.Rows.Count);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Bind();
        }

        private void dgvOutStorage_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvOutStorageType.Index && e.Value != null && e.Value != DBNull.Value)
            {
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
