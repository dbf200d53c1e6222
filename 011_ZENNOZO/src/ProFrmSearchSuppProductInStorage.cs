using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 产品入库信息:本店一段日期内未删除的入库单上的产品
    /// </summary>
    public partial class ProFrmSearchSuppProductInStorage : Form
    {
        IDataBasePro iDB;
        string strPageInfo = "第{0}行 共{1}行";
        /// <summary>
        /// 入库单类型名称,下标即 Type(1采购入库,2顾客退货)
        /// </summary>
        string[] typeNames = { "", "采购入库", "顾客退货" };

        public ProFrmSearchSuppProductInStorage()
        {
            InitializeComponent();
            dgvInStorage.AutoGenerateColumns = false;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchSuppProductInStorage_Load(object sender, EventArgs e)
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
            dgvInStorage.DataSource = iDB.ProGetInStorageAllList(" pt_invoinstorage.ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(pt_invoinstorage.IsDelete,0)=0"
                + " and pt_invoinstorage.InDate>='" + dtpStart.Value.ToString("yyyy-MM-dd") + "' and pt_invoinstorage.InDate<'" + dtpEnd.Value.AddDays(1).ToString("yyyy-MM-dd") + "'"
                + " order by pt_invoinstorage.InDate desc");
            lblBottomPage.Text = string.Format(strPageInfo, dgvInStorage.Rows.Count > 0 ? 1 : 0, dgvInStorage.Rows.Count);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Bind();
        }

        private void dgvInStorage_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvInStorageType.Index && e.Value != null && e.Value != DBNull.Value)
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
