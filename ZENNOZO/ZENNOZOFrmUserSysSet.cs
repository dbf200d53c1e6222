/*
 * Gives a panel of four buttons, each opening one modal account or rights form once MayOpen
 * passes. MayOpen stops on an empty PubConstant.SerialNo with a purchase message, then on any
 * IsAdmin other than 1 with Identifier's error box. Unlike ZENNOZOBasis, there is no per-form
 * right lookup here.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 系统界面:账户、组权限、用户权限与用户管理。与系统管理菜单相同,免费版不能用,授权版只有店主可用。
    /// </summary>
    public partial class ZENNOZOFrmUserSysSet : UserControl
    {
        public ZENNOZOFrmUserSysSet()
        {
            InitializeComponent();
        }

        private bool MayOpen()
        {
            // The serial is checked first, so even an IsAdmin of 1 sees the purchase message in
            // the free version.
            if (PubConstant.SerialNo == "")
            {
                MessageBox.Show("免费版本没该功能，请联系客服购买", "系统提示");
                return false;
            }
            if (PubConstant.IsAdmin != 1)
            {
                Identifier.ShowErrMsgBox();
                return false;
            }
            return true;
        }

        private void btnSysUser_Click(object sender, EventArgs e)
        {
            if (MayOpen())
            {
                // The form is created only after the check, so a refused click builds nothing.
                UserFrmSysUser frm = new UserFrmSysUser();
                frm.ShowDialog();
            }
        }

        private void btnRoleDefine_Click(object sender, EventArgs e)
        {
            if (MayOpen())
            {
                UserFrmRoleDefine frm = new UserFrmRoleDefine();
                frm.ShowDialog();
            }
        }

        private void btnRoleSet_Click(object sender, EventArgs e)
        {
            if (MayOpen())
            {
                UserFrmRoleSet frm = new UserFrmRoleSet();
                frm.ShowDialog();
            }
        }

        private void btnUserMain_Click(object sender, EventArgs e)
        {
            if (MayOpen())
            {
                UserFrmMain frm = new UserFrmMain();
                frm.ShowDialog();
            }
        }
    }
}
