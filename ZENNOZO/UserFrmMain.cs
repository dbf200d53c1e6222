/*
 * Hosts the user-management tools as MDI children: each toolbar click builds a fresh child form,
 * shows it and attaches it to this container, so repeated clicks open separate copies.
 */
using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    public partial class UserFrmMain : Form
    {
        public UserFrmMain()
        {
            // Builds the toolbar and wires its four button clicks to the handlers below.
            InitializeComponent();
        }

        //用户查看
        private void TSBtnUserView_Click(object sender, EventArgs e)
        {
            UserFrmSysUser uF = new UserFrmSysUser();
            uF.Show();
            // Setting MdiParent keeps the child inside this form's client area instead of as a
            // free top-level window.
            uF.MdiParent = this;
        }

        //用户角色分配
        private void TSBtnRoleSet_Click(object sender, EventArgs e)
        {
            UserFrmRoleSet uF = new UserFrmRoleSet();
            uF.Show();
            uF.MdiParent = this;
        }

        //角色定义
        private void TSBtnRoleDefine_Click(object sender, EventArgs e)
        {
            UserFrmRoleDefine uF = new UserFrmRoleDefine();
            uF.Show();
            uF.MdiParent = this;
        }

        //控件管理
        private void TSBContrManager_Click(object sender, EventArgs e)
        {
            UserFrmMenuWithForm ufMF = new UserFrmMenuWithForm();
            ufMF.Show();
            ufMF.MdiParent = this;
        }

        /// <summary>
        /// 判断调用控件操作的名称
        /// </summary>
        static bool IsLegalVisitor(string className, string controlName)
        {
          
            // Passes both names through unchanged and returns the shared check's result.
            return UserPubFuns.IsLegalVisitor(className, controlName);
           
        }

        private void UserFrmMain_Load(object sender, EventArgs e)
        {
        }
    }
}
