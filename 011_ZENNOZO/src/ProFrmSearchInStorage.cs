using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 入库单列表(1采购入库单,2顾客退货入库单),可新建或查看入库单
    /// </summary>
    public partial class ProFrmSearchInStorage : Form
    {
        IDataBasePro iDB;
        int flag = 0;//1采购入库单，2客户退货入库单
        int inStorID = 0;
        string strPageInfo = "第{0}行 共{1}行";

        public ProFrmSearchInStorage(int Flag)
        {
            InitializeComponent();
            dgvInStorage.AutoGenerateColumns = false;
            flag = Flag;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmSearchInStorage_Load(object sender, EventArgs e)
        {
            if (flag == 1)
            {
                this.Text = "采购入库单";
                EmpName.HeaderText = "采购员";
                CustomerName.Visible = false;
            }
            else if (flag == 2)
            {
                this.Text = "顾客退货入库单";
                SupName.Visible = false;
            }
            Bind("");
        }

        /// <summary>
        /// 绑定本店该类型未删除的入库单,新的在前;strWhere 为附加条件
        /// </summary>
        public void Bind(string strWhere)
        {
            string where = " pt_invoinstorage.Type='" + flag + "' and pt_invoinstorage.ShopCodeNo='" + ProCommonData.shopCodeNo + "' and ifnull(pt_invoinstorage.IsDelete,0)=0";
            if (strWhere != "")
            {
                where += " and " + strWhere;
            }
            dgvInStorage.DataSource = iDB.ProGetInStorageRelationList(where + " order by pt_invoinstorage.InStorID desc");
            if (dgvInStorage.Rows.Count > 0)
            {
                lblBottomPage.Text = string.Format(strPageInfo, 1, dgvInStorage.Rows.Count);
            }
            else
            {
                inStorID = 0;
                lblBottomPage.Text = string.Format(strPageInfo, 0, dgvInStorage.Rows.Count);
            }
        }

        private void dgvInStorage_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInStorage.RowCount > 0 && dgvInStorage.SelectedRows.Count > 0)
            {
                inStorID = Convert.ToInt32(dgvInStorage.SelectedRows[0].Cells["InStorID"].Value);
                lblBottomPage.Text = string.Format(strPageInfo, dgvInStorage.SelectedRows[0].Index + 1, dgvInStorage.Rows.Count);
            }
        }

        //新建
        private void 新建ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmInvoInStorage frm = new ProFrmInvoInStorage(flag, 0, "add", this);
            frm.ShowDialog();
        }

        //查看
        private void 查看ToolStripButton_Click(object sender, EventArgs e)
        {
            if (inStorID > 0)
            {
                ProFrmInvoInStorage frm = new ProFrmInvoInStorage(flag, inStorID, "look", this);
                frm.ShowDialog();
            }
        }

        private void dgvInStorage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
