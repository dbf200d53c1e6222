/*
 * Shows a panel of buttons, each opening one modal dialog after a permission gate. A dialog is
 * shown when DBUtility.PubConstant.IsAdmin equals 1 or Identifier.IsLegalVisitor accepts the
 * dialog's Name under "Form"; otherwise Identifier.ShowErrMsgBox reports the refusal.
 * ProFrmSearchOutStorage and ProFrmSearchInStorage are each reused by several buttons, with a
 * fixed integer argument per button. Each click builds a new dialog instance, and nothing but the
 * global admin flag is shared between clicks.
 */
using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 进销存管理界面
    /// </summary>
    ///
    public partial class ZENNOZOUserOrder : UserControl
    {
        /// <summary>
        /// Creates the nine buttons. Several handler names do not match their buttons: btncpfl
        /// calls button2_Click, btncpxxsz calls button3_Click and btnInvoStock calls button9_Click.
        /// </summary>
        public ZENNOZOUserOrder()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog must exist before the check, since IsLegalVisitor is given its Name.
            ProFrmInvoSupplier invoFrm = new ProFrmInvoSupplier();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(invoFrm.Name, "Form"))
            {
                invoFrm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The permission check uses only the form's Name, so it does not depend on the
            // eBaseInfokey value passed to the constructor.
            BasFrmQueryBaseInfo CZLB = new BasFrmQueryBaseInfo(eBaseInfokey.ProdCategory);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(CZLB.Name, "Form"))
            {
                CZLB.ShowDialog();
            }
            else
            {
                CZLB.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            ProFrmInvoSuppProduct CPXX = new ProFrmInvoSuppProduct();

            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(CPXX.Name, "Form"))
            {
                CPXX.ShowDialog();
            }
            else
            {
                CPXX.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            ProFrmInvoStock CPXX = new ProFrmInvoStock();
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(CPXX.Name, "Form"))
            {
                CPXX.ShowDialog();
            }
            else
            {
                // Disposing the refused dialog releases it without it ever becoming visible.
                CPXX.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // ProFrmSearchOutStorage is built with 1 here, 2 in button6_Click and 3 in
            // btnOutStockfromSupper_Click. The check sees only the instance's Name, never this
            // argument.
            ProFrmSearchOutStorage SLCKDSFF = new ProFrmSearchOutStorage(1);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(SLCKDSFF.Name, "Form"))
            {
                SLCKDSFF.ShowDialog();
            }
            else
            {
                SLCKDSFF.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            ProFrmSearchOutStorage SLCKDSFFAH = new ProFrmSearchOutStorage(2);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(SLCKDSFFAH.Name, "Form"))
            {
                SLCKDSFFAH.ShowDialog();
            }
            else
            {
                SLCKDSFFAH.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Passes the same argument, 2, as btnInStockfromCusReback_Click, so both construct the
            // dialog identically.
            ProFrmSearchInStorage SLRK = new ProFrmSearchInStorage(2);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(SLRK.Name, "Form"))
            {
                SLRK.ShowDialog();
            }
            else
            {
                SLRK.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnInStockfromBuy_Click(object sender, EventArgs e)
        {
            // ProFrmSearchInStorage takes 1 here and 2 for the customer-return button. The
            // argument is fixed per button and is not chosen at runtime.
            ProFrmSearchInStorage ProSeaInStock = new ProFrmSearchInStorage(1);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(ProSeaInStock.Name, "Form"))
            {
                ProSeaInStock.ShowDialog();
            }
            else
            {
                ProSeaInStock.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnInStockfromCusReback_Click(object sender, EventArgs e)
        {
            ProFrmSearchInStorage ProCusRebackInStock = new ProFrmSearchInStorage(2);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(ProCusRebackInStock.Name, "Form"))
            {
                ProCusRebackInStock.ShowDialog();
            }
            else
            {
                ProCusRebackInStock.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnOutStockfromSupper_Click(object sender, EventArgs e)
        {
            // Argument 3 is used only by this button.
            ProFrmSearchOutStorage ProSeaOutStockSupper = new ProFrmSearchOutStorage(3);
            if (DBUtility.PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(ProSeaOutStockSupper.Name, "Form"))
            {
                ProSeaOutStockSupper.ShowDialog();
            }
            else
            {
                ProSeaOutStockSupper.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

       
    }
}
