/*
 * Lets the user list, add, edit and delete the login accounts of the current shop code. Bind fills
 * the grid. Clicking a row loads that account into the edit fields and sets isAdd to false. The
 * add button clears the fields and sets isAdd back to true. Save inserts or updates depending on
 * isAdd, and stores an MD5 hash of the password only when one was typed.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 账户管理:本店的登录账户。密码保存为 MD5,与登录时发送的一致;留空表示不改密码。
    /// </summary>
    public partial class UserFrmSysUser : Form
    {
        private IDataBaseUser iDB = DbOperUser.sdb;
        /// <summary>
        /// Picks insert or update in save and blocks delete; it is true until a row is clicked or a
        /// save succeeds.
        /// </summary>
        private bool isAdd = true;

        public UserFrmSysUser()
        {
            InitializeComponent();
        }

        private void UserFrmSysUser_Load(object sender, EventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            // Only rows with the shop code in PubConstant.ShopCodeNo are listed.
            dgvUser.DataSource = iDB.GetUserList("ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvUser.CurrentRow == null)
            {
                return;
            }
            // Only the account is taken from the grid; the full record is reloaded from the
            // database.
            SysUsers user = iDB.GetUserInfo(dgvUser.CurrentRow.Cells["colUserAccount"].Value.ToString());
            txtUserAccount.Text = user.UserAccount;
            // In edit mode, save and delete find the record by this text, so it is locked to keep
            // them on the clicked account.
            txtUserAccount.ReadOnly = true;
            // The stored value is a hash, so the box is blanked; saving with it empty keeps the
            // stored hash.
            txtPwd.Text = "";
            txtTrueName.Text = user.TrueName;
            txtDeptName.Text = user.DeptName;
            chkIsAdmin.Checked = user.IsAdmin == 1;
            chkIsLock.Checked = user.IsLock;
            isAdd = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            isAdd = true;
            txtUserAccount.ReadOnly = false;
            txtUserAccount.Text = "";
            txtPwd.Text = "";
            txtTrueName.Text = "";
            txtDeptName.Text = "";
            chkIsAdmin.Checked = false;
            chkIsLock.Checked = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string account = txtUserAccount.Text.Trim();
            string pwd = txtPwd.Text.Trim();
            if (account == "")
            {
                MessageBox.Show("账号不能为空！", "系统提示");
                return;
            }
            SysUsers user;
            if (isAdd)
            {
                if (pwd == "")
                {
                    MessageBox.Show("密码不能为空！", "系统提示");
                    return;
                }
                // The duplicate check runs only when adding.
                if (iDB.CheckAccount(account))
                {
                    MessageBox.Show("该账户已经存在！", "系统提示");
                    return;
                }
                user = new SysUsers();
                user.UserAccount = account;
                user.ShopCodeNo = PubConstant.ShopCodeNo;
            }
            else
            {
                // Reloading keeps any stored fields the form does not show; only the fields set
                // below are overwritten.
                user = iDB.GetUserInfo(account);
            }
            // For example, editing with a blank password leaves user.Pwd exactly as it was loaded.
            if (pwd != "")
            {
                user.Pwd = MD5Crypto.MD5(pwd);
            }
            user.TrueName = txtTrueName.Text.Trim();
            user.DeptName = txtDeptName.Text.Trim();
            user.IsAdmin = chkIsAdmin.Checked ? 1 : 0;
            user.IsLock = chkIsLock.Checked;
            // If the call returns false, nothing changes and no message is shown.
            if (isAdd ? iDB.InsertUser(user) : iDB.UpdateUser(user))
            {
                // After an insert the form stays on the new account in edit mode, so a second save
                // updates it instead of inserting again.
                isAdd = false;
                txtUserAccount.ReadOnly = true;
                Bind();
                MessageBox.Show("保存成功！", "系统提示");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (isAdd)
            {
                MessageBox.Show("请在表格中选择一行!", "系统提示");
                return;
            }
            iDB.DeleteUser(txtUserAccount.Text);
            // Reuses the add handler to clear the fields and set isAdd, so pressing delete again
            // is refused until a row is chosen.
            btnAdd_Click(sender, e);
            Bind();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
