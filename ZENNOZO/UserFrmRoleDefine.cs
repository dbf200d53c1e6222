/*
 * Edits which registered menus each group of the current shop may open. Load fills the menus table
 * and adds one clbMenu item per row in the same order, so checkbox index i always means
 * menus.Rows[i]. Groups are then bound to lstGroup, and each change of selection runs ShowRights
 * to tick that group's stored rights. Saving replaces a group's rights wholesale: its existing
 * rows are deleted and one row is inserted per ticked menu. Deleting a group removes its rights
 * before the group itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 组权限分配:本店的组,以及每个组可以打开的窗体(控件管理里登记的菜单)。
    /// </summary>
    public partial class UserFrmRoleDefine : Form
    {
        private IDataBaseUser iDB = DbOperUser.sdb;
        private IDataBaseCus iDBCus = DbOperCus.sdb;
        /// <summary>
        /// Index-aligned with clbMenu items, so it must only be refilled together with the list, as
        /// BindMenu does.
        /// </summary>
        private DataTable menus;

        public UserFrmRoleDefine()
        {
            InitializeComponent();
        }

        private void UserFrmRoleDefine_Load(object sender, EventArgs e)
        {
            // BindMenu must run first because BindGroup calls ShowRights, which reads menus.Rows
            // by checkbox index.
            BindMenu();
            BindGroup();
        }

        private void BindGroup()
        {
            // Set before DataSource so that SelectedValue yields the GroupNo.
            lstGroup.DisplayMember = "GroupName";
            lstGroup.ValueMember = "GroupNo";
            lstGroup.DataSource = iDB.GetGroupTableList("ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
            // Makes the ticks match whichever group is selected after binding. If the list is
            // empty, every box is unticked.
            ShowRights();
        }

        private void BindMenu()
        {
            menus = iDB.GetSysMenuWithFormList("ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
            clbMenu.Items.Clear();
            foreach (DataRow row in menus.Rows)
            {
                // For example, a row with MenuTitle "Sales" and FormName "FrmSale" is shown as
                // "Sales(FrmSale)".
                clbMenu.Items.Add(row["MenuTitle"] + "(" + row["FormName"] + ")");
            }
        }

        private DataTable GetRights(string groupNo)
        {
            return iDBCus.GetSysGroupRighsList("GroupNo='" + groupNo + "' and ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
        }

        private void DeleteRights(string groupNo)
        {
            // Deletes the group's rights for this shop one row at a time, by each row's ID.
            foreach (DataRow row in GetRights(groupNo).Rows)
            {
                iDBCus.DeleteSysGroupRighs(Convert.ToInt32(row["ID"]));
            }
        }

        /// <summary>
        /// 勾选所选组已有权限的菜单
        /// </summary>
        private void ShowRights()
        {
            // With no group selected, rights stays null and every box is unticked.
            DataTable rights = lstGroup.SelectedValue == null ? null : GetRights(lstGroup.SelectedValue.ToString());
            for (int i = 0; i < clbMenu.Items.Count; i++)
            {
                // A menu is ticked when any rights row has its MenuID. The ID goes into the filter
                // unquoted, as a number.
                clbMenu.SetItemChecked(i, rights != null && rights.Select("MenuID=" + menus.Rows[i]["MenuID"]).Length > 0);
            }
        }

        private void lstGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowRights();
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string groupName = txtGroupName.Text.Trim();
            if (groupName == "")
            {
                MessageBox.Show("组名不能为空！", "系统提示");
                return;
            }
            SysGroupTable group = new SysGroupTable();
            // The new number comes from GetGroupID with "G" in front, e.g. 15 gives "G15".
            group.GroupNo = "G" + iDB.GetGroupID();
            group.GroupName = groupName;
            group.ShopCodeNo = PubConstant.ShopCodeNo;
            if (iDB.InsertGroupTable(group))
            {
                txtGroupName.Text = "";
                BindGroup();
                // Rebinding resets the selection. Selecting the new group afterwards triggers
                // ShowRights for it.
                lstGroup.SelectedValue = group.GroupNo;
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            if (lstGroup.SelectedValue == null)
            {
                MessageBox.Show("请选择一个组！", "系统提示");
                return;
            }
            string groupNo = lstGroup.SelectedValue.ToString();
            // Rights go first, so no rights rows are left pointing at the deleted group.
            DeleteRights(groupNo);
            iDB.DeleteGroupTable(groupNo);
            BindGroup();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lstGroup.SelectedValue == null)
            {
                MessageBox.Show("请选择一个组！", "系统提示");
                return;
            }
            string groupNo = lstGroup.SelectedValue.ToString();
            // Because all old rows are removed, unticking a menu drops that right on save.
            DeleteRights(groupNo);
            foreach (int i in clbMenu.CheckedIndices)
            {
                SysGroupRights right = new SysGroupRights();
                right.GroupNo = groupNo;
                // The same index works in menus because BindMenu added the items in row order.
                right.MenuID = Convert.ToInt32(menus.Rows[i]["MenuID"]);
                right.ShopCodeNo = PubConstant.ShopCodeNo;
                iDBCus.InsertSysGroupRighs(right);
            }
            MessageBox.Show("保存成功！", "系统提示");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
