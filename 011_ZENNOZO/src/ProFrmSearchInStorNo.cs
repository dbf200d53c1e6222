using System;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 按单号查找本店同类型的入库单,并在入库单窗口中显示
    /// </summary>
    public partial class ProFrmSearchInStorNo : Form
    {
        IDataBasePro iDB;
        ProFrmInvoInStorage frmInvoInStorage;

        public ProFrmSearchInStorNo(ProFrmInvoInStorage FrmInvoInStorage)
        {
            InitializeComponent();
            frmInvoInStorage = FrmInvoInStorage;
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
            InvoInStorage m = iDB.ProGetInStorageModel(" No='" + no + "' and Type='" + frmInvoInStorage.Flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by InStorID desc");
            if (m == null)
            {
                MessageBox.Show("没有找到该单据！", "提示");
                return;
            }
            frmInvoInStorage.Bind("look", m.InStorID);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
