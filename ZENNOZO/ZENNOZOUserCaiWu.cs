/*
 * Shows a panel of report launchers: seven flat buttons with no text sit on the caiwu background
 * image, and each click opens one report form as a modal dialog. Every handler uses the same gate.
 * It creates the report form first, then shows it only if PubConstant.IsAdmin is 1 or
 * Identifier.IsLegalVisitor accepts that form's Name together with the type name "Form"; otherwise
 * it calls Identifier.ShowErrMsgBox. The control keeps no state beyond its buttons.
 */
namespace ZENNOZO
{
    using ZENNOZO.DBUtility;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ZENNOZOUserCaiWu : UserControl
    {
        private Button btnCPXS;
        private Button btnFWXS;
        private Button btnHYBKMX;
        private Button btnHYCZMX;
        private Button btnYYKLFX;
        private Button btnYYSRDZ;
        private Button button1;
        private IContainer components = null;
        #region Constructor
        public ZENNOZOUserCaiWu()
        {
            this.InitializeComponent();
        }
        #endregion

        #region UIEvent
        private void btnYYKLFX_Click(object sender, EventArgs e)
        {
            // The form is built before the check because its Name is the key the permission lookup
            // uses, so it is built even when access is then refused.
            frmRepCusAnalyse frm = new frmRepCusAnalyse();
            // typeof(Form).Name is the string "Form", so every handler asks about a form-type
            // resource; an IsAdmin value of 1 skips the lookup entirely because of the
            // short-circuit.
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                // ShowDialog blocks until the report closes, so this panel cannot open a second
                // report meanwhile.
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }


        private void btnHYBKMX_Click(object sender, EventArgs e)
        {
            frmRepCustOpenCardDetail frm = new frmRepCustOpenCardDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }
        private void btnFWXS_Click(object sender, EventArgs e)
        {
            frmRepServiceItemDetail frm = new frmRepServiceItemDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnCPXS_Click(object sender, EventArgs e)
        {
            frmRepProductDetail frm = new frmRepProductDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }
        /// <summary>
        /// Wired to button1, the top right button at (270, 51); it opens frmRepOrderCardMoneyDetail
        /// under the same admin-or-visitor gate.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmRepOrderCardMoneyDetail frm = new frmRepOrderCardMoneyDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }

        }

        private void btnHYCZMX_Click(object sender, EventArgs e)
        {
            frmRepCustCardAddMoneyDetail frm = new frmRepCustCardAddMoneyDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }

        private void btnYYSRDZ_Click(object sender, EventArgs e)
        {
            frmRepFeeDayToDay frm = new frmRepFeeDayToDay();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, typeof(Form).Name))
            {
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button's back, fore, mouse-down and mouse-over colors are all transparent, so the
        /// centered background image supplies everything visible. Moving or resizing a button moves
        /// only its clickable area, not anything drawn.
        /// </summary>
        private void InitializeComponent()
        {
            btnYYKLFX = new Button();
            btnHYBKMX = new Button();
            btnCPXS = new Button();
            btnFWXS = new Button();
            button1 = new Button();
            btnHYCZMX = new Button();
            btnYYSRDZ = new Button();
            this.SuspendLayout();

            #region btnYYKLFX
            this.btnYYKLFX.BackColor = System.Drawing.Color.Transparent;
            this.btnYYKLFX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYYKLFX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnYYKLFX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnYYKLFX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYYKLFX.ForeColor = System.Drawing.Color.Transparent;
            this.btnYYKLFX.Location = new System.Drawing.Point(64, 54);
            this.btnYYKLFX.Name = "btnYYKLFX";
            this.btnYYKLFX.Size = new System.Drawing.Size(142, 115);
            this.btnYYKLFX.TabIndex = 3;
            this.btnYYKLFX.UseVisualStyleBackColor = false;
            this.btnYYKLFX.Click += new System.EventHandler(this.btnYYKLFX_Click);
            #endregion

            #region btnHYBKMX
            this.btnHYBKMX.BackColor = System.Drawing.Color.Transparent;
            this.btnHYBKMX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHYBKMX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHYBKMX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHYBKMX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHYBKMX.ForeColor = System.Drawing.Color.Transparent;
            this.btnHYBKMX.Location = new System.Drawing.Point(51, 181);
            this.btnHYBKMX.Name = "btnHYBKMX";
            this.btnHYBKMX.Size = new System.Drawing.Size(175, 115);
            this.btnHYBKMX.TabIndex = 4;
            this.btnHYBKMX.UseVisualStyleBackColor = false;
            this.btnHYBKMX.Click += new System.EventHandler(this.btnHYBKMX_Click);
            #endregion

            #region btnCPXS
            this.btnCPXS.BackColor = System.Drawing.Color.Transparent;
            this.btnCPXS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCPXS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCPXS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCPXS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCPXS.ForeColor = System.Drawing.Color.Transparent;
            this.btnCPXS.Location = new System.Drawing.Point(44, 309);
            this.btnCPXS.Name = "btnCPXS";
            this.btnCPXS.Size = new System.Drawing.Size(182, 115);
            this.btnCPXS.TabIndex = 5;
            this.btnCPXS.UseVisualStyleBackColor = false;
            this.btnCPXS.Click += new System.EventHandler(this.btnCPXS_Click);
            #endregion

            #region btnFWXS
            this.btnFWXS.BackColor = System.Drawing.Color.Transparent;
            this.btnFWXS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFWXS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFWXS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFWXS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFWXS.ForeColor = System.Drawing.Color.Transparent;
            this.btnFWXS.Location = new System.Drawing.Point(49, 435);
            this.btnFWXS.Name = "btnFWXS";
            this.btnFWXS.Size = new System.Drawing.Size(174, 103);
            this.btnFWXS.TabIndex = 6;
            this.btnFWXS.UseVisualStyleBackColor = false;
            this.btnFWXS.Click += new System.EventHandler(this.btnFWXS_Click);
            #endregion

            #region button1
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.Transparent;
            this.button1.Location = new System.Drawing.Point(270, 51);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(211, 115);
            this.button1.TabIndex = 7;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            #endregion

            #region btnHYCZMX
            this.btnHYCZMX.BackColor = System.Drawing.Color.Transparent;
            this.btnHYCZMX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHYCZMX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHYCZMX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHYCZMX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHYCZMX.ForeColor = System.Drawing.Color.Transparent;
            this.btnHYCZMX.Location = new System.Drawing.Point(284, 179);
            this.btnHYCZMX.Name = "btnHYCZMX";
            this.btnHYCZMX.Size = new System.Drawing.Size(162, 115);
            this.btnHYCZMX.TabIndex = 8;
            this.btnHYCZMX.UseVisualStyleBackColor = false;
            this.btnHYCZMX.Click += new System.EventHandler(this.btnHYCZMX_Click);
            #endregion

            #region btnYYSRDZ
            this.btnYYSRDZ.BackColor = System.Drawing.Color.Transparent;
            this.btnYYSRDZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYYSRDZ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnYYSRDZ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnYYSRDZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYYSRDZ.ForeColor = System.Drawing.Color.Transparent;
            this.btnYYSRDZ.Location = new System.Drawing.Point(291, 309);
            this.btnYYSRDZ.Name = "btnYYSRDZ";
            this.btnYYSRDZ.Size = new System.Drawing.Size(144, 115);
            this.btnYYSRDZ.TabIndex = 9;
            this.btnYYSRDZ.UseVisualStyleBackColor = false;
            this.btnYYSRDZ.Click += new System.EventHandler(this.btnYYSRDZ_Click);
            #endregion

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZENNOZO.Properties.Resources.caiwu;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btnYYSRDZ);
            this.Controls.Add(this.btnHYCZMX);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnFWXS);
            this.Controls.Add(this.btnCPXS);
            this.Controls.Add(this.btnHYBKMX);
            this.Controls.Add(this.btnYYKLFX);
            this.Name = "ZENNOZOUserCaiWu";
            this.Size = new System.Drawing.Size(760, 550);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
