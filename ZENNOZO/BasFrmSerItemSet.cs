/*
 * Shows a dialog that creates or edits one service item for the current shop. The constructor
 * fills the category and unit lists from the current shop's base-info rows. In edit mode it also
 * copies the passed item into the controls. btnSave_Click validates the input, writes the controls
 * back through ToMoney, and then either adds or updates the item. The sbi field, set once in the
 * constructor, decides new versus edit in both places, and when editing the same object is changed
 * in place.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 服务项目设置:新增或修改一个服务项目
    /// </summary>
    public partial class BasFrmSerItemSet : Form
    {
        /// <summary>
        /// 要修改的服务项目;为 null 时新增
        /// </summary>
        private SystemServiceItem sbi;

        public BasFrmSerItemSet(SystemServiceItem sbi)
        {
            InitializeComponent();
            this.sbi = sbi;
            // Single quotes are doubled so the shop code stays inside the quoted literal of both
            // filter strings below.
            string shop = BasPubAtts.shopCodeNo.Replace("'", "''");
            cbParent.DataSource = DbOperBas.sdb.GetModelListBaseInfo("BaseInfoTypeName = '服务项目分类' and ShopCodeNo='" + shop + "'");
            cbParent.DisplayMember = "Name";
            cbParent.ValueMember = "Code";
            cbUnit.DataSource = DbOperBas.sdb.GetModelListBaseInfo("BaseInfoTypeName = '单位' and ShopCodeNo='" + shop + "'");
            cbUnit.DisplayMember = "Name";
            cbUnit.ValueMember = "Code";
            // New items start active with empty fields; the rest of the constructor only runs when
            // editing.
            if (sbi == null)
            {
                this.Text = "新增服务项目";
                chkIsActive.Checked = true;
                return;
            }
            this.Text = "修改服务项目";
            txtCode.Text = sbi.Code;
            txtName.Text = sbi.Name;
            txtSimpleCode.Text = sbi.SimpleCode;
            txtBarCode.Text = sbi.BarCode;
            // Each list is only assigned when the item has a code; otherwise it keeps whatever
            // entry binding selected.
            if (sbi.ParentCode != null) cbParent.SelectedValue = sbi.ParentCode;
            if (sbi.UnitID != null) cbUnit.SelectedValue = sbi.UnitID;
            // A null amount concatenated with an empty string shows as an empty box, and ToMoney
            // turns that back into null on save.
            txtRetailPrice.Text = sbi.RetailPrice + "";
            txtCostPrice.Text = sbi.CostPrice + "";
            txtRoyaltyRate.Text = sbi.RoyaltyRate + "";
            chkIsActive.Checked = sbi.IsActive;
            chkComStyleZDK.Checked = sbi.ComStyleZDK;
            txtComParaZDK.Text = sbi.ComParaZDK + "";
            chkComStyleFZDK.Checked = sbi.ComStyleFZDK;
            txtComParaFZDK.Text = sbi.ComParaFZDK + "";
            txtDescription.Text = sbi.Description;
        }

        //金额:空为 null
        private static decimal? ToMoney(TextBox txt)
        {
            // Blank or whitespace-only text maps to null, so an empty box clears the stored amount
            // rather than saving zero.
            if (txt.Text.Trim() == "") return null;
            return Utils.ToDecimal(txt.Text.Trim());
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入服务项目名称", "系统提示");
                return;
            }
            // Both lists must have a selection because their values are converted with ToString
            // below.
            if (cbParent.SelectedValue == null || cbUnit.SelectedValue == null)
            {
                MessageBox.Show("请选择服务分类和单位", "系统提示");
                return;
            }
            // The duplicate-name lookup is scoped to the current shop and is skipped when an
            // edited item keeps its own name, so re-saving it does not match itself.
            if ((sbi == null || sbi.Name != name) && DbOperBas.sdb.ExistsSerItemName(name, BasPubAtts.shopCodeNo))
            {
                MessageBox.Show("该服务项目名称已经存在", "系统提示");
                return;
            }
            SystemServiceItem model = sbi ?? new SystemServiceItem();
            model.Code = txtCode.Text.Trim();
            model.Name = name;
            model.SimpleCode = txtSimpleCode.Text.Trim();
            model.BarCode = txtBarCode.Text.Trim();
            model.ParentCode = cbParent.SelectedValue.ToString();
            model.UnitID = cbUnit.SelectedValue.ToString();
            model.RetailPrice = ToMoney(txtRetailPrice);
            model.CostPrice = ToMoney(txtCostPrice);
            model.RoyaltyRate = ToMoney(txtRoyaltyRate);
            model.IsActive = chkIsActive.Checked;
            model.ComStyleZDK = chkComStyleZDK.Checked;
            model.ComParaZDK = ToMoney(txtComParaZDK);
            model.ComStyleFZDK = chkComStyleFZDK.Checked;
            model.ComParaFZDK = ToMoney(txtComParaFZDK);
            model.Description = txtDescription.Text.Trim();
            // Only new items get the shop code; an edited item keeps the one it was loaded with.
            if (sbi == null)
            {
                model.ShopCodeNo = BasPubAtts.shopCodeNo;
                DbOperBas.sdb.AddSerItem(model);
            }
            else
            {
                DbOperBas.sdb.UpdateSerItem(model);
            }
            // Returning OK lets the caller tell a save from a cancel, which closes without setting
            // it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
