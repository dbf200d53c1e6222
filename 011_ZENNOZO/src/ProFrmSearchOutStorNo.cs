using System;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 按单号查找本店同类型的出库单,并在出库单窗口中显示
    /// </summary>
    public partial class ProFrmSearchOutStorNo : Form
    {
        IDataBasePro iDB;
        ProFrmInvoOutStorage frmInvoOutStorage;

        public ProFrmSearchOutStorNo(ProFrmInvoOutStorage FrmInvoOutStorage)
        {
            InitializeComponent();
            frmInvoOutStorage = FrmInvoOutStorage;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string no = txtNo.Text.Trim().Replace("'", "''");
            if (no == "")
            {
                MessageBox.Show("请输入单号！", "提示");
                return;
            }
            InvoOutStorage m = iDB.ProGetOutStorageModel(" No='" + no + "' and Type='" + frmInvoOutStorage.Flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by OutStorID desc");
            if (m == null)
            {
                MessageBox.Show("没有找到该单据！", "提示");
                return;
            }
            frmInvoOutStorage.Bind("look", m.OutStorID);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
