/*
 * Manages the current shop's suppliers through a grid and an edit panel. Bind fills the grid with
 * rows filtered on ProCommonData.shopCodeNo. Selecting a row reloads that supplier by key into the
 * text boxes and stores the key in supID. supID then decides the toolbar actions: 0 means Save
 * inserts, and a positive value means Save updates and Delete removes that record. After a
 * successful save or delete the grid is rebound, and an empty grid puts the panel into new-entry
 * mode.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 供应商:本店供应商的列表、新增、修改和删除
    /// </summary>
    public partial class ProFrmInvoSupplier : Form
    {
        /// <summary>
        /// The constructor assigns this the same object it places in the static DbOperPro.sdb.
        /// Every read and write on this form goes through it.
        /// </summary>
        IDataBasePro iDB;
        /// <summary>
        /// 当前供应商主键,0 表示新增
        /// </summary>
        int supID = 0;

        public ProFrmInvoSupplier()
        {
            InitializeComponent();
            // Only the designer's columns appear, bound by DataPropertyName, so extra columns in
            // the result table stay hidden.
            dgvSupplier.AutoGenerateColumns = false;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        private void ProFrmInvoSupplier_Load(object sender, EventArgs e)
        {
            Bind();
            // With no suppliers for this shop nothing can be selected, so the panel is cleared and
            // prepared for a new entry.
            if (dgvSupplier.Rows.Count == 0)
            {
                新增ToolStripButton_Click(null, null);
            }
        }

        private void Bind()
        {
            dgvSupplier.DataSource = iDB.ProGetSupplierList(" ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];
        }

        private void dgvSupplier_SelectionChanged(object sender, EventArgs e)
        {
            // ClearSelection in 新增 raises this event with no selected row. This guard keeps the
            // supID of 0 that it set.
            if (dgvSupplier.RowCount > 0 && dgvSupplier.SelectedRows.Count > 0)
            {
                // The record is reread from the database by key rather than taken from the grid
                // cells.
                supID = Convert.ToInt32(dgvSupplier.SelectedRows[0].Cells["SupID"].Value);
                InvoSupplier m = iDB.ProGetSupplierModel(supID);
                txtSupCode.Text = m.SupCode;
                txtName.Text = m.Name;
                txtLinkMan.Text = m.LinkMan;
                txtTel.Text = m.Tel;
                txtManager.Text = m.Manager;
                txtManagerTel.Text = m.ManagerTel;
                txtAccount.Text = m.Account;
                txtPostCode.Text = m.PostCode;
                txtFax.Text = m.Fax;
                txtAddress.Text = m.Address;
                txtComment.Text = m.Comment;
                // 供货商选择列表只列出 Suspend=1 的供应商
                chkSuspend.Checked = m.Suspend == 1;
            }
        }

        private void dgvSupplier_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Suspend here is the grid column field. A value of 1 shows as 启用 and any other value
            // shows as 停用.
            if (e.ColumnIndex == Suspend.Index && e.Value != null)
            {
                e.Value = e.Value.ToString() == "1" ? "启用" : "停用";
                e.FormattingApplied = true;
            }
        }

        //新增
        private void 新增ToolStripButton_Click(object sender, EventArgs e)
        {
            supID = 0;
            dgvSupplier.ClearSelection();
            // Only TextBox controls directly inside panel2 are cleared. chkSuspend is reset
            // separately, to checked.
            foreach (Control c in panel2.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
            }
            chkSuspend.Checked = true;
            txtSupCode.Focus();
        }

        //保存
        private void 保存ToolStripButton_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("供应商名称不能为空！", "保存提示");
                return;
            }
            // For an edit, the stored record is loaded so that properties not on the form keep
            // their saved values.
            InvoSupplier m = supID > 0 ? iDB.ProGetSupplierModel(supID) : new InvoSupplier();
            // A new record is always checked for a duplicate name; an edit is checked only when
            // the name changed. For example, saving "A" unchanged skips the check, while renaming
            // it to "B" checks "B" within this shop.
            if ((supID == 0 || m.Name != name) && iDB.exitsSupplier(name, ProCommonData.shopCodeNo))
            {
                MessageBox.Show("该供应商已存在！", "保存提示");
                return;
            }
            m.SupCode = txtSupCode.Text.Trim();
            m.Name = name;
            m.LinkMan = txtLinkMan.Text.Trim();
            m.Tel = txtTel.Text.Trim();
            m.Manager = txtManager.Text.Trim();
            m.ManagerTel = txtManagerTel.Text.Trim();
            m.Account = txtAccount.Text.Trim();
            m.PostCode = txtPostCode.Text.Trim();
            m.Fax = txtFax.Text.Trim();
            m.Address = txtAddress.Text.Trim();
            m.Comment = txtComment.Text.Trim();
            m.Suspend = chkSuspend.Checked ? 1 : 0;
            m.ShopCodeNo = ProCommonData.shopCodeNo;
            if (supID > 0 ? iDB.ProUpdateSupplier(m) : iDB.ProAddSupplier(m))
            {
                MessageBox.Show("保存成功！", "保存提示");
                Bind();
            }
            else
            {
                MessageBox.Show("保存失败！", "保存提示");
            }
        }

        //删除
        private void 删除ToolStripButton_Click(object sender, EventArgs e)
        {
            // When supID is 0 (new entry or empty grid), Delete does nothing.
            if (supID > 0)
            {
                if (MessageBox.Show("确定是否删除该供应商？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (iDB.ProDeleteSupplier(supID))
                    {
                        MessageBox.Show("删除成功！", "删除提示");
                        Bind();
                        // Deleting the last supplier leaves nothing to select, so the form returns
                        // to new-entry mode, as on load.
                        if (dgvSupplier.Rows.Count == 0)
                        {
                            新增ToolStripButton_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "删除提示");
                    }
                }
            }
        }

        //退出
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
