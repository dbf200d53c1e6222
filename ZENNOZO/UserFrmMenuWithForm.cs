/*
 * Maintains the current shop's registered form menus through a grid and an edit panel. Clicking a
 * row loads that record into the text boxes and keeps its ID in menuId. Add clears the boxes and
 * sets menuId to 0, so the next Save inserts a new record instead of updating one. Save and Delete
 * both reload the grid from the database afterwards.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 控件管理:登记组权限可以指向的窗体。窗口名称是窗体的 Name,类型是 Form,权限判断按这两项查找。
    /// </summary>
    public partial class UserFrmMenuWithForm : Form
    {
        private IDataBaseUser iDB = DbOperUser.sdb;
        /// <summary>
        /// Set by a grid click and reset by Add and Delete. Save and Delete branch on its value.
        /// </summary>
        private int menuId = 0;   //0:新增

        public UserFrmMenuWithForm()
        {
            InitializeComponent();
        }

        private void UserFrmMenuWithForm_Load(object sender, EventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            // Called again after every save and delete so the grid shows the stored rows. Only
            // rows of the current shop are listed.
            dgvMenu.DataSource = iDB.GetSysMenuWithFormList("ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
        }

        private void dgvMenu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMenu.CurrentRow == null)
            {
                return;
            }
            // Takes the ID from the colMenuID cell and loads the full record from the database to
            // fill the boxes.
            SysMenuWithForm menu = iDB.GetSysMenuWithFormInfo(Convert.ToInt32(dgvMenu.CurrentRow.Cells["colMenuID"].Value));
            menuId = menu.MenuID;
            txtMenuName.Text = menu.MenuName;
            txtMenuTitle.Text = menu.MenuTitle;
            txtFormName.Text = menu.FormName;
            txtFormTitle.Text = menu.FormTitle;
            txtTypeName.Text = menu.TypeName;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            menuId = 0;
            txtMenuName.Text = "";
            txtMenuTitle.Text = "";
            txtFormName.Text = "";
            txtFormTitle.Text = "";
            // Defaults to "Form", the type that the class comment says permission lookup matches
            // on.
            txtTypeName.Text = "Form";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the form name is required. Every other field may be left empty.
            if (txtFormName.Text.Trim() == "")
            {
                MessageBox.Show("窗口名称不能为空！", "系统提示");
                return;
            }
            // For an update, the stored record is loaded first, so any fields not assigned below
            // keep their values.
            SysMenuWithForm menu = menuId == 0 ? new SysMenuWithForm() : iDB.GetSysMenuWithFormInfo(menuId);
            menu.MenuName = txtMenuName.Text.Trim();
            menu.MenuTitle = txtMenuTitle.Text.Trim();
            menu.FormName = txtFormName.Text.Trim();
            menu.FormTitle = txtFormTitle.Text.Trim();
            menu.TypeName = txtTypeName.Text.Trim();
            menu.isLeaf = true;
            menu.ShopCodeNo = PubConstant.ShopCodeNo;
            if (menuId == 0 ? iDB.InsertSysMenuWithForm(menu) : iDB.UpdateSysMenuWithForm(menu))
            {
                // After an insert the boxes are cleared. A second Save is then refused for the
                // empty form name instead of inserting the same data again.
                if (menuId == 0)
                {
                    btnAdd_Click(sender, e);
                }
                Bind();
                MessageBox.Show("保存成功！", "系统提示");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // menuId is 0 before any row is clicked and after Add, so a row must be picked first.
            if (menuId == 0)
            {
                MessageBox.Show("请在表格中选择一行!", "系统提示");
                return;
            }
            iDB.DeleteSysMenuWithForm(menuId);
            // Resets menuId to 0 so a later Save cannot target the deleted ID.
            btnAdd_Click(sender, e);
            Bind();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
