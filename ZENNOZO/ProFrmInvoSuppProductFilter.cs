/*
 * Filter dialog that builds a SQL where clause from the code, name, supplier and state choices,
 * passes it to the owning product list form through DGVBinding, and then closes. On load it fills
 * the supplier list for the current shop and places an extra 全部 row with SupID 0 at the top. It
 * also selects the first state entry, so both lists start with no filter applied.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 按编码、名称、供应商和启用状态过滤产品信息列表
    /// </summary>
    public partial class ProFrmInvoSuppProductFilter : Form
    {
        IDataBasePro iDB;
        ProFrmInvoSuppProduct frmInvoSuppProduct;

        public ProFrmInvoSuppProductFilter(ProFrmInvoSuppProduct FrmInvoSuppProduct)
        {
            InitializeComponent();
            frmInvoSuppProduct = FrmInvoSuppProduct;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmInvoSuppProductFilter_Load(object sender, EventArgs e)
        {
            DataTable table = iDB.ProGetSupplierList(" ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];
            DataRow all = table.NewRow();
            all["SupID"] = 0;
            all["Name"] = "全部";
            // InsertAt puts the added row first, so it is the initial selection. Its SupID of 0 is
            // what the OK handler reads as no supplier condition.
            table.Rows.InsertAt(all, 0);
            cbxSupplier.ValueMember = "SupID";
            cbxSupplier.DisplayMember = "Name";
            cbxSupplier.DataSource = table;
            cbxState.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each condition is added to the shop condition with "and". Text fields get doubled
            // single quotes and %…% wildcards for a contains match. For example, name ab'c with
            // supplier 3 appends Name like '%ab''c%' and SupID='3'.
            string where = "pt_invosuppproduct.ShopCodeNo='" + ProCommonData.shopCodeNo + "'";
            if (txtSupCode.Text.Trim() != "")
            {
                where += " and pt_invosuppproduct.SupCode like '%" + txtSupCode.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtName.Text.Trim() != "")
            {
                where += " and pt_invosuppproduct.Name like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
            }
            // SelectedValue is the chosen row's SupID, so 全部 gives 0 and skips the supplier
            // condition; a null value also converts to 0.
            int supID = Convert.ToInt32(cbxSupplier.SelectedValue);
            if (supID > 0)
            {
                where += " and pt_invosuppproduct.SupID='" + supID + "'";
            }
            // 1 启用,0 停用
            if (cbxState.SelectedIndex == 1)
            {
                where += " and pt_invosuppproduct.State=1";
            }
            else if (cbxState.SelectedIndex == 2)
            {
                where += " and pt_invosuppproduct.State=0";
            }
            // The list form is rebound with the clause before this dialog closes.
            frmInvoSuppProduct.DGVBinding(where);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
