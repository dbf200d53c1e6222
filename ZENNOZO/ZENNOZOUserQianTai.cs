/*
 * Front-desk panel whose two image-backed buttons open the cashier form and the daily fee report
 * as modal dialogs. Both rely on PubConstant values filled at login. An admin level of 1 skips the
 * check; otherwise Identifier.IsLegalVisitor must accept the form's Name, and a rejected form is
 * disposed before the error box.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
namespace ZENNOZO
{
    public class ZENNOZOUserQianTai : UserControl
    {
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.Button btnOrderReport;
        private System.ComponentModel.IContainer components = null;

        public ZENNOZOUserQianTai()
        {
            InitializeComponent(); 
        }

        private void ZENNOZOUserQianTai_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOrder = new System.Windows.Forms.Button();
            this.btnOrderReport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.ForeColor = System.Drawing.Color.Transparent;
            this.btnOrder.Location = new System.Drawing.Point(68, 53);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(106, 115);
            this.btnOrder.TabIndex = 1;
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnOrderReport
            // 
            this.btnOrderReport.BackColor = System.Drawing.Color.Transparent;
            this.btnOrderReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrderReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOrderReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOrderReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderReport.ForeColor = System.Drawing.Color.Transparent;
            this.btnOrderReport.Location = new System.Drawing.Point(211, 51);
            this.btnOrderReport.Name = "btnOrderReport";
            this.btnOrderReport.Size = new System.Drawing.Size(120, 115);
            this.btnOrderReport.TabIndex = 2;
            this.btnOrderReport.UseVisualStyleBackColor = false;
            this.btnOrderReport.Click += new System.EventHandler(this.btnOrderReport_Click);
            // 
            // ZENNOZOUserQianTai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZENNOZO.Properties.Resources.qiantai;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btnOrderReport);
            this.Controls.Add(this.btnOrder);
            this.DoubleBuffered = true;
            this.Name = "ZENNOZOUserQianTai";
            this.Size = new System.Drawing.Size(760, 550);
            this.Load += new System.EventHandler(this.ZENNOZOUserQianTai_Load);
            this.ResumeLayout(false);
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The form is built before the permission check because IsLegalVisitor tests its Name.
            frCashier customercashier = new frCashier();
            if (PubConstant.IsAdmin == 1 ||
                Identifier.IsLegalVisitor(customercashier.Name, "Form"))
            {
                customercashier.ShowDialog();
            }
            else
            {
                customercashier.Dispose();
                Identifier.ShowErrMsgBox();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnOrderReport_Click(object sender, EventArgs e)
        {

            // An empty SerialNo marks the free edition, which gets a message instead of the
            // report.
            if (PubConstant.SerialNo != "")
            {
                this.Cursor = Cursors.WaitCursor;
                frmRepFeeDay frm = new frmRepFeeDay();//收银结账
                if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                {
                    frm.ShowDialog();
                }
                else
                {
                    frm.Dispose();
                    Identifier.ShowErrMsgBox();
                }
                this.Cursor = Cursors.Default;
            }
            else {
                MessageBox.Show("免费版本没有收银结账打印功能，请联系客服购买", "系统提示");
            }
        }

    }
}
