/*
 * Adds or edits one product for the current shop and then refreshes the product list on the form
 * that opened it. On load, it fills the category, unit, purchase-unit and supplier drop-downs with
 * rows for `ProCommonData.shopCodeNo`. If `pID` is above 0, it copies the stored product into the
 * controls. Otherwise it only preselects the category passed in. Saving checks that the name is
 * present and not already taken, copies the controls back into a model, and calls update or add.
 * On success it rebinds the opener's grid with the same category and shop filter and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 新增或修改一个产品(pt_invosuppproduct),保存后刷新产品信息列表
    /// </summary>
    public partial class ProFrmSetSuppProduct : Form
    {
        IDataBasePro iDB;
        ProFrmInvoSuppProduct frmInvoSuppProduct;
        /// <summary>
        /// 列表中选中的分类编码,"0" 表示未选分类;新增的产品默认属于该分类
        /// </summary>
        string typeCode = "0";
        /// <summary>
        /// 修改的产品主键,0 表示新增
        /// </summary>
        int pID = 0;

        public ProFrmSetSuppProduct(ProFrmInvoSuppProduct FrmInvoSuppProduct, string TypeCode)
        {
            InitializeComponent();
            frmInvoSuppProduct = FrmInvoSuppProduct;
            typeCode = TypeCode;
            // This assigns a new access object to the static `DbOperPro.sdb`, so every form
            // reading that field afterwards uses this instance.
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        /// <summary>
        /// Chains to the first constructor and then stores the key; any `PID` above 0 puts the form
        /// in edit mode.
        /// </summary>
        public ProFrmSetSuppProduct(ProFrmInvoSuppProduct FrmInvoSuppProduct, string TypeCode, int PID)
            : this(FrmInvoSuppProduct, TypeCode)
        {
            pID = PID;
        }

        private void ProFrmSetSuppProduct_Load(object sender, EventArgs e)
        {
            string shop = ProCommonData.shopCodeNo;
            BindCombo(cbxType, DbOperBas.sdb.GetListBaseInfo(" BaseInfoTypeName='产品项目分类' and ShopCodeNo='" + shop + "'").Tables[0], "Code", "Name");
            DataTable units = DbOperBas.sdb.GetListBaseInfo(" BaseInfoTypeName='单位' and ShopCodeNo='" + shop + "'").Tables[0];
            BindCombo(cbxUnit, units, "Code", "Name");
            // 采购单位用单位表的副本:两个下拉框共用一个表时会同步选中
            BindCombo(cbxPurchaseUnit, units.Copy(), "Code", "Name");
            BindCombo(cbxSupplier, iDB.ProGetSupplierList("Suspend=1 and ShopCodeNo='" + shop + "'").Tables[0], "SupID", "Name");
            if (pID > 0)
            {
                this.Text = "修改产品";
                InvoSuppProduct m = iDB.ProGetSuppProductModel(pID);
                txtSupCode.Text = m.SupCode;
                txtName.Text = m.Name;
                txtJM.Text = m.JM;
                txtTM.Text = m.TM;
                // Null model fields become `""` or 0 before being assigned as combo values.
                cbxType.SelectedValue = m.TypeCode ?? "";
                cbxSupplier.SelectedValue = m.SupID ?? 0;
                cbxUnit.SelectedValue = m.UnitCode ?? "";
                cbxPurchaseUnit.SelectedValue = m.PpurchaseUnitCode ?? "";
                txtChangePercent.Text = m.ChangePercent.ToString();
                txtBonus.Text = m.Bonus.ToString();
                txtRetailPrice.Text = m.RetailPrice.ToString();
                txtCostPrice.Text = m.CostPrice.ToString();
                txtLower.Text = m.Lower.ToString();
                txtUpper.Text = m.Upper.ToString();
                txtStandard.Text = m.Standard;
                txtProType.Text = m.Type;
                txtCreater.Text = m.Creater;
                txtCreateAddress.Text = m.CreateAddress;
                txtComment.Text = m.Comment;
            }
            else
            {
                this.Text = "新增产品";
                // A `typeCode` of `"0"` means no category was chosen in the list, so the category
                // combo keeps its default item.
                if (typeCode != "0")
                {
                    cbxType.SelectedValue = typeCode;
                }
            }
        }

        /// <summary>
        /// `ValueMember` and `DisplayMember` are set before `DataSource`, so the table is bound
        /// with these columns from the start.
        /// </summary>
        private void BindCombo(ComboBox cbx, DataTable table, string valueMember, string displayMember)
        {
            cbx.ValueMember = valueMember;
            cbx.DisplayMember = displayMember;
            cbx.DataSource = table;
        }

        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Numeric text boxes share this handler, which passes the key event and the sending
            // box to `ProCommonClass.keyPressXS`.
            ProCommonClass.keyPressXS(e, (TextBox)sender);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("产品名称不能为空！", "保存提示");
                return;
            }
            // Edits reload the stored model, so fields with no control on the form, such as
            // `State` and `ShopCodeNo`, are sent back unchanged.
            InvoSuppProduct m = pID > 0 ? iDB.ProGetSuppProductModel(pID) : new InvoSuppProduct();
            // New products are always checked for a duplicate name. Edits are checked only when
            // the name changed; for example, re-saving "Tea" as "Tea" skips the check, so a
            // product never clashes with itself.
            if ((pID == 0 || m.Name != name) && iDB.exitsSuppProduct(name, ProCommonData.shopCodeNo))
            {
                MessageBox.Show("该产品已存在！", "保存提示");
                return;
            }
            m.SupCode = txtSupCode.Text.Trim();
            m.Name = name;
            m.JM = txtJM.Text.Trim();
            m.TM = txtTM.Text.Trim();
            // A null `SelectedValue`, meaning no item is selected, is stored as null rather than
            // converted.
            m.TypeCode = cbxType.SelectedValue == null ? null : cbxType.SelectedValue.ToString();
            m.SupID = cbxSupplier.SelectedValue == null ? (int?)null : Convert.ToInt32(cbxSupplier.SelectedValue);
            m.UnitCode = cbxUnit.SelectedValue == null ? null : cbxUnit.SelectedValue.ToString();
            m.PpurchaseUnitCode = cbxPurchaseUnit.SelectedValue == null ? null : cbxPurchaseUnit.SelectedValue.ToString();
            m.ChangePercent = Utils.ToDecimal(txtChangePercent.Text.Trim());
            m.Bonus = Utils.ToDecimal(txtBonus.Text.Trim());
            m.RetailPrice = Utils.ToDecimal(txtRetailPrice.Text.Trim());
            m.CostPrice = Utils.ToDecimal(txtCostPrice.Text.Trim());
            m.Lower = Utils.ToDecimal(txtLower.Text.Trim());
            m.Upper = Utils.ToDecimal(txtUpper.Text.Trim());
            m.Standard = txtStandard.Text.Trim();
            m.Type = txtProType.Text.Trim();
            m.Creater = txtCreater.Text.Trim();
            m.CreateAddress = txtCreateAddress.Text.Trim();
            m.Comment = txtComment.Text.Trim();
            // `State` and `ShopCodeNo` are set only for new products; edits keep the reloaded
            // values.
            if (pID == 0)
            {
                // 新产品为启用状态
                m.State = 1;
                m.ShopCodeNo = ProCommonData.shopCodeNo;
            }
            if (pID > 0 ? iDB.ProUpdateSuppProduct(m) : iDB.ProAddSuppProduct(m))
            {
                MessageBox.Show("保存成功！", "保存提示");
                // The grid is rebound with the filter matching how the list was opened: category
                // plus shop when a category was chosen, otherwise shop only.
                if (typeCode != "0")
                {
                    frmInvoSuppProduct.DGVBinding("pt_invosuppproduct.TypeCode='" + typeCode.Replace("'", "''") + "' and  pt_invosuppproduct.ShopCodeNo='" + ProCommonData.shopCodeNo + "'");
                }
                else
                {
                    frmInvoSuppProduct.DGVBinding("pt_invosuppproduct.ShopCodeNo='" + ProCommonData.shopCodeNo + "'");
                }
                // The form closes only after a successful save. On failure it stays open with the
                // user's input intact.
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！", "保存提示");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
