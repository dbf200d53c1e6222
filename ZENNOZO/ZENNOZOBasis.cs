/*
 * Gives a panel of buttons, each opening one basic-data form. The department, title, product-sort
 * and service-sort buttons reuse BasFrmQueryBaseInfo with a different eBaseInfokey. Every button
 * uses the same gate: an IsAdmin of 1 passes, and otherwise Identifier.IsLegalVisitor is asked
 * with the form's Name and "Form". The picture button repeats this gate inline because it opens
 * its form modeless.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 基础数据界面:一个按钮对应基础数据菜单的一项,权限与菜单相同。
    /// </summary>
    public partial class ZENNOZOBasis : UserControl
    {
        public ZENNOZOBasis()
        {
            InitializeComponent();
        }

        private void ShowForm(Form frm)
        {
            // The form is built before the check because its Name is the key for the right lookup.
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                // A refused form was never shown, so it is disposed here.
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnShopInfo_Click(object sender, EventArgs e)
        {
            ShowForm(new BasFrmShopInfo());
        }

        private void btnDepartment_Click(object sender, EventArgs e)
        {
            ShowForm(new BasFrmQueryBaseInfo(eBaseInfokey.DepartmentInfo));
        }

        private void btnTitle_Click(object sender, EventArgs e)
        {
            ShowForm(new BasFrmQueryBaseInfo(eBaseInfokey.TitleInfo));
        }

        private void btnProductSort_Click(object sender, EventArgs e)
        {
            ShowForm(new BasFrmQueryBaseInfo(eBaseInfokey.ProductSortInfo));
        }

        private void btnServiceSort_Click(object sender, EventArgs e)
        {
            ShowForm(new BasFrmQueryBaseInfo(eBaseInfokey.ServiceSortInfo));
        }

        private void btnSerItem_Click(object sender, EventArgs e)
        {
            ShowForm(new BasFrmSerItem());
        }

        private void btnPictu_Click(object sender, EventArgs e)
        {
            // 与主窗口一样不用模式窗口打开
            BasFrmPictuManager frm = new BasFrmPictuManager();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                // Show returns at once, so the window stays open after this handler ends.
                frm.Show();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }
    }
}
