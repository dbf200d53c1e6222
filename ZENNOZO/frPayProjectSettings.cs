/*
 * Lets a user maintain the current shop's salary items. The grid lists the shop's items, and
 * clicking a row loads that item into current and into the edit fields. Saving then updates that
 * item, or adds a new one when current is null. Every save or delete ends with BindItem, which
 * reloads the grid, and then NewItem, which clears current and the fields, so the next save starts
 * as an add.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 奖罚设置:工资核算项目(每个启用的项目在工资结算中成为一列,金额计入合计)
    /// </summary>
    public partial class frPayProjectSettings : Form
    {
        private IDataBaseEmp iDB;

        /// <summary>
        /// Read once at construction. The constructor's BindItem already uses it, so a later change
        /// only affects later reloads and new items.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;

        /// <summary>
        /// 正在修改的项目;为 null 时保存为新增
        /// </summary>
        private EmpSalaryItem current;

        public frPayProjectSettings()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
            // BindItem runs before NewItem, so the grid is filled before the empty edit state is
            // set.
            BindItem();
            NewItem();
        }

        private void BindItem()
        {
            // Single quotes are doubled so the code stays inside the SQL literal; for example O'K
            // becomes O''K.
            DataTable dt = iDB.GetListSalaryItem("ShopCodeNo='" + ShopCodeNo.Replace("'", "''") + "'").Tables[0];
            dgvItem.DataSource = dt;
            // Every returned column is hidden first, so only the three named below end up visible,
            // whatever else the query returns.
            foreach (DataGridViewColumn col in dgvItem.Columns)
                col.Visible = false;
            dgvItem.Columns["ItemName"].Visible = true;
            dgvItem.Columns["ItemName"].HeaderText = "项目名称";
            dgvItem.Columns["ItemType"].Visible = true;
            dgvItem.Columns["ItemType"].HeaderText = "类型";
            dgvItem.Columns["Amount"].Visible = true;
            dgvItem.Columns["Amount"].HeaderText = "金额";
        }

        private void NewItem()
        {
            current = null;
            txtItemName.Text = "";
            // Needs at least one entry in the type combo box.
            cbItemType.SelectedIndex = 0;
            txtAmount.Text = "0";
            chkActive.Checked = true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewItem();
        }

        private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            // Reads the hidden Item column, which is why BindItem hides it rather than removing
            // it.
            current = iDB.GetEmpSalaryModel(Utils.ToInt32(dgvItem.Rows[e.RowIndex].Cells["Item"].Value + ""));
            // When nothing is found, current stays null and the fields keep their old text, so a
            // save would add a new item.
            if (current == null) return;
            txtItemName.Text = current.ItemName;
            cbItemType.Text = current.ItemType;
            txtAmount.Text = current.Amount + "";
            // IsActive 为 0 是启用
            chkActive.Checked = current.IsActive == 0;
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtItemName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入项目名称", "系统提示");
                return;
            }
            if (!PageValidate.IsDecimal(txtAmount.Text.Trim()))
            {
                MessageBox.Show("请输入正确的金额", "系统提示");
                return;
            }
            // 项目名称是工资结算中的列名,同一店内不能重复
            if ((current == null || current.ItemName != name) && iDB.ExistsItemName(name, ShopCodeNo))
            {
                MessageBox.Show("该项目名称已经存在", "系统提示");
                return;
            }
            // Reusing the loaded model keeps its key and other loaded fields for the update.
            EmpSalaryItem model = current ?? new EmpSalaryItem();
            model.ItemName = name;
            model.ItemType = cbItemType.Text;
            model.Amount = Utils.ToDecimal(txtAmount.Text.Trim());
            model.IsActive = chkActive.Checked ? 0 : 1;
            if (current == null)
            {
                // The shop code is set only on an add; an update keeps the value that was loaded.
                model.ShopCodeNo = ShopCodeNo;
                iDB.AddEmpSalary(model);
            }
            else
            {
                iDB.UpdateEmpSalary(model);
            }
            BindItem();
            NewItem();
        }

        //删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Delete works on the item last loaded from the grid, not on the grid's current row.
            if (current == null)
            {
                MessageBox.Show("请在表格中选择一个项目", "系统提示");
                return;
            }
            iDB.DeleteCardTake(current.Item);
            BindItem();
            NewItem();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
