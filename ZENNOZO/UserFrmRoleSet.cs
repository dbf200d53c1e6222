/*
 * Assigns accounts of the current shop to groups. Load reads the groups into the groups table and
 * lists their names in clbGroup in the same order, so index i means groups.Rows[i]. It then binds
 * the accounts to cboUser. Choosing an account ticks the groups it belongs to. Save deletes all of
 * that account's membership rows and inserts one row per ticked group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 用户权限分配:把本店的账户放进组,账户就有了这些组的权限。
    /// </summary>
    public partial class UserFrmRoleSet : Form
    {
        private IDataBaseUser iDB = DbOperUser.sdb;
        /// <summary>
        /// Null until Load runs, and ShowGroups then ticks nothing. Otherwise it is index-aligned
        /// with clbGroup.
        /// </summary>
        private DataTable groups;

        public UserFrmRoleSet()
        {
            InitializeComponent();
        }

        private void UserFrmRoleSet_Load(object sender, EventArgs e)
        {
            // One shop filter is shared by the group query and the account query.
            string shopWhere = "ShopCodeNo='" + PubConstant.ShopCodeNo + "'";
            groups = iDB.GetGroupTableList(shopWhere).Tables[0];
            // Load may run twice (UserFrmMain shows the window, then sets its MdiParent): the list starts empty
            clbGroup.Items.Clear();
            foreach (DataRow row in groups.Rows)
            {
                clbGroup.Items.Add(row["GroupName"]);
            }
            // The account is both the shown text and the value, so SelectedValue is the account
            // string passed to GetBelongGroups.
            cboUser.DisplayMember = "UserAccount";
            cboUser.ValueMember = "UserAccount";
            cboUser.DataSource = iDB.GetUserList(shopWhere).Tables[0];
            // Makes the ticks match the account selected after binding.
            ShowGroups();
        }

        private DataTable GetBelongGroups(string userAccount)
        {
            return iDB.GetUserBelongGroupList("UserAccount='" + userAccount + "' and ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
        }

        /// <summary>
        /// 勾选所选账户所属的组
        /// </summary>
        private void ShowGroups()
        {
            // Null when no account is selected or the groups are not loaded, so every box is
            // unticked.
            DataTable belong = cboUser.SelectedValue == null || groups == null ? null : GetBelongGroups(cboUser.SelectedValue.ToString());
            for (int i = 0; i < clbGroup.Items.Count; i++)
            {
                // GroupNo is text, so it is quoted in the filter, e.g. "GroupNo='G15'".
                clbGroup.SetItemChecked(i, belong != null && belong.Select("GroupNo='" + groups.Rows[i]["GroupNo"] + "'").Length > 0);
            }
        }

        private void cboUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGroups();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboUser.SelectedValue == null)
            {
                MessageBox.Show("请选择一个账户！", "系统提示");
                return;
            }
            string userAccount = cboUser.SelectedValue.ToString();
            // All current memberships are removed first, so unticked groups are dropped on save.
            foreach (DataRow row in GetBelongGroups(userAccount).Rows)
            {
                iDB.DeleteUserBelongGroup(Convert.ToInt32(row["ID"]));
            }
            foreach (int i in clbGroup.CheckedIndices)
            {
                SysUserBelongGroup belong = new SysUserBelongGroup();
                belong.UserAccount = userAccount;
                // Index i is valid in groups because Load added the items in row order.
                belong.GroupNo = groups.Rows[i]["GroupNo"].ToString();
                belong.ShopCodeNo = PubConstant.ShopCodeNo;
                iDB.InsertUserBelongGroup(belong);
            }
            MessageBox.Show("保存成功！", "系统提示");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
