using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 出库单列表(1销售出库,2领用出库,3退货供应商出库),可新建或查看出库单
    /// </summary>
    public partial class ProFrmSearchOutStorage : Form
    {
        IDataBasePro iDB;
        int flag = 0;//1、销售,2、领用,3、退货
        int outStorID = 0;
        string strPageInfo = "第{0}行 共{1}行";

        public ProFrmSearchOutStorage(int Flag)
        {
            InitializeComponent();
            dgvOutStorage.AutoGenerateColumns = false;
            flag = Flag;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchOutStorage_Load(object sender, EventArgs e)
        {
            // 每种出库单只显示它的往来方:顾客、领用人或供应商
            CustomerName.Visible = flag == 1;
            UseName.Visible = flag == 2;
            SupName.Visible = flag == 3;
            if (flag == 1)
            {
                this.Text = "销售出库单";
                EmpName.HeaderText = "销售员";
            }
            else if (flag == 2)
            {
                this.Text = "领用出库单";
            }
            else if (flag == 3)
            {
                this.Text = "退货供应商出库单";
            }
            Bind("");
        }

        /// <summary>
        /// 绑定本店该类型未删除的出库单,新的在前;strWhere 为附加条件
        /// </summary>
        public void Bind(string strWhere)
        {
            string where = " pt_invooutstorage.Type='" + flag + "' and pt_invooutstorage.ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(pt_invooutstorage.IsDelete,0)=0";
            if (strWhere != "")
            {
                where += " and " + strWhere;
            }
            dgvOutStorage.DataSource = iDB.ProGetOutStorageRelationList(where + " order by pt_invooutstorage.OutStorID desc");
            if (dgvOutStorage.Rows.Count > 0)
            {
                lblBottomPage.Text = string.Format(strPageInfo, 1, dgvOutStorage.Rows.Count);
            }
            else
            {
                outStorID = 0;
                lblBottomPage.Text = string.Format(strPageInfo, 0, dgvOutStorage.Rows.Count);
            }
        }

        private void dgvOutStorage_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvOutStorage.RowCount > 0 && dgvOutStorage.SelectedRows.Count > 0)
            {
                outStorID = Convert.ToInt32(dgvOutStorage.SelectedRows[0].Cells["OutStorID"].Value);
                lblBottomPage.Text = string.Format(strPageInfo, dgvOutStorage.SelectedRows[0].Index + 1, dgvOutStorage.Rows.Count);
            }
        }

        //新建
        private void 新建ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmInvoOutStorage frm = new ProFrmInvoOutStorage(flag, 0, "add", this);
            frm.ShowDialog();
        }

        //查看
        private void 查看ToolStripButton_Click(object sender, EventArgs e)
        {
            if (outStorID > 0)
            {
                ProFrmInvoOutStorage frm = new ProFrmInvoOutStorage(flag, outStorID, "look", this);
                frm.ShowDialog();
            }
        }

        private void dgvOutStorage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                查看ToolStripButton_Click(sender, e);
            }
        }

        //刷新
        private void 刷新ToolStripButton_Click(object sender, EventArgs e)
        {
            Bind("");
        }

        //退出
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
