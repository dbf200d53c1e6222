/*
 * Maps each button of the user control to a dialog form and opens it through one shared gate.
 * Every handler except the card-history one builds its form first and hands it to ShowForm.
 * ShowForm shows the form modally when PubConstant.IsAdmin is 1 or when Identifier.IsLegalVisitor
 * accepts the form's Name with the kind "Form". Otherwise the form is disposed without being shown
 * and Identifier.ShowErrMsgBox reports the refusal. The card-history button checks IsAdmin alone.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 会员界面:一个按钮对应会员管理菜单的一项,权限与菜单相同;另有推荐人和退卡类型管理。
    /// </summary>
    public partial class ZENNOZOUserCustomer : UserControl
    {
        public ZENNOZOUserCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is built before the check because its Name is the key looked up in Identifier,
        /// and an IsAdmin value of 1 skips that lookup entirely.
        /// </summary>
        private void ShowForm(Form frm)
        {
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                // The refused form was created only so its Name could be read, so it is released
                // here before the error box appears.
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmCustomer());
        }

        private void btnCard_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmMoneyCard());
        }

        private void btnCustomerCard_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmCard());
        }

        private void btnRecharge_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmCustomerWithdraw());
        }

        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmQuKuan());
        }

        private void btnGs_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmLoss());
        }

        private void btnJH_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmActivation());
        }

        private void btnHK_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmChangeCard());
        }

        private void btnTK_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmAbsentCard());
        }

        /// <summary>
        /// Unlike the other buttons this skips Identifier, so rights granted to a non-admin user
        /// for this form still leave the button refused.
        /// </summary>
        private void btnCardHistory_Click(object sender, EventArgs e)
        {
            // 与菜单相同:只有店主可以查看
            if (PubConstant.IsAdmin == 1)
            {
                CusFrmCardHistory frm = new CusFrmCardHistory();
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnCardFundDetail_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmCardFundDetail());
        }

        private void btnCustomerStore_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmCustomerStoreManage());
        }

        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmChangePwd());
        }

        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmReinstall());
        }

        private void btnCardReferenc_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmCardReferencManage());
        }

        private void btnCollectType_Click(object sender, EventArgs e)
        {
            ShowForm(new CusFrmCardCollectTypeManage());
        }
    }
}
