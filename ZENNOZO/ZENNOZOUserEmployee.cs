/*
 * Shows a panel of transparent image-backed buttons, each opening one modal dialog. Every handler
 * uses the same gate: create the dialog, show it if DBUtility.PubConstant.IsAdmin equals 1 or
 * Identifier.IsLegalVisitor accepts the dialog's Name under the "Form" category, and otherwise
 * report the refusal through Identifier.ShowErrMsgBox. No state is kept between clicks, so each
 * click builds a fresh dialog instance.
 */
using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 员工界面
    /// </summary>
    public partial class ZENNOZOUserEmployee : UserControl
    {
        /// <summary>
        /// Builds the flat transparent buttons over the background image and wires each Click to
        /// its handler below.
        /// </summary>
        public ZENNOZOUserEmployee()
        {
            InitializeComponent();
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // The dialog is created before the check because its Name is the key that
            // IsLegalVisitor looks up.
            frManage YGXX = new frManage();
            // When IsAdmin equals 1 the || short-circuits and IsLegalVisitor is never called; any
            // other value, 0 included, falls through to the permission lookup.
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(YGXX.Name, "Form"))
            {
                YGXX.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnGongZi_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the construction of frPayManage and the permission check. It
            // also stays on this control while the modal dialog is open, because the reset below
            // runs only after ShowDialog returns.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            frPayManage GZGL = new frPayManage();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(GZGL.Name, "Form"))
            {

                GZGL.ShowDialog();
            }
            else
            {
                // A refused dialog is never shown, so it is disposed here before the message box
                // appears.
                GZGL.Dispose();
                Identifier.ShowErrMsgBox();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnpayItem_Click(object sender, EventArgs e)
        {
            //工资核算项目
            frPayProjectSettings PaySetting = new frPayProjectSettings();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(PaySetting.Name, "Form"))
            {
                PaySetting.ShowDialog();
            }
            else
            {
                PaySetting.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnSalayCategory_Click(object sender, EventArgs e)
        {
            //工资等级
            frEmpSalaryCategory SalaryCategoty = new frEmpSalaryCategory();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(SalaryCategoty.Name, "Form"))
            {
                SalaryCategoty.ShowDialog();
            }
            else
            {
                SalaryCategoty.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnRechargeSetting_Click(object sender, EventArgs e)
        {
            //会员充值活动
            frCardRechargeSetting frSpecial = new frCardRechargeSetting();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frSpecial.Name, "Form"))
            {
                frSpecial.ShowDialog();
            }
            else
            {
                frSpecial.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnhandmana_Click(object sender, EventArgs e)
        {
            frHandManage us = new frHandManage();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(us.Name, "Form"))
            {
                us.ShowDialog();
            }
            else
            {
                us.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnServiceSaleCount_Click(object sender, EventArgs e)
        {
            frTurnoverSelect frsaerchCount = new frTurnoverSelect();
            // Same gate as the other handlers: only the dialog's Name decides whether access is
            // granted.
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frsaerchCount.Name, "Form"))
            {
                //销售 服务 月统计
                frsaerchCount.ShowDialog();
            }
            else
            {
                frsaerchCount.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }
    }


}
