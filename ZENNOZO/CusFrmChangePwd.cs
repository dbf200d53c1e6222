/*
 * Lets a member card's password be changed only after its current one is verified through iDB and
 * the two new entries match. Only then is PWD set on the card passed to Change. The select button
 * opens the customer list with this form as its owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡密码修改(须输入原密码)
    /// </summary>
    public class CusFrmChangePwd : CusFrmCardBase
    {
        public CusFrmChangePwd()
            : this(null, null)
        {
        }

        public CusFrmChangePwd(CusFrmCard cusFrmCard, string card)
            : base("密码修改", cusFrmCard, card)
        {
            InitializeComponent();
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            new CusFrmCustomerList(this).ShowDialog();
        }

        /// <summary>
        /// The checks run in order and the first one that fails shows a tip and returns false,
        /// leaving the card unchanged. Two empty new-password boxes count as matching.
        /// </summary>
        protected override bool Change(Model.CustomerCard card)
        {
            if (!iDB.CheckCustomerCardPwd(card.Customercard, txtOldPwd.Text))
            {
                Tip("原密码不正确！");
                return false;
            }
            if (txtNewPwd.Text != txtConfirmPwd.Text)
            {
                Tip("两次输入的新密码不一致！");
                return false;
            }
            card.PWD = txtNewPwd.Text;
            return true;
        }

        /// <summary>
        /// btnOK and btnCancel are inherited from CusFrmCardBase, so only their placement and text
        /// are set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.txtOldPwd = new TextBox();
            this.label3 = new Label();
            this.txtNewPwd = new TextBox();
            this.label4 = new Label();
            this.txtConfirmPwd = new TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 108);
            this.label2.Name = "label2";
            this.label2.Text = "原密码";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Location = new Point(85, 105);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Size = new Size(160, 21);
            this.txtOldPwd.TabIndex = 4;
            this.txtOldPwd.PasswordChar = '*';
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 138);
            this.label3.Name = "label3";
            this.label3.Text = "新密码";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new Point(85, 135);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Size = new Size(160, 21);
            this.txtNewPwd.TabIndex = 6;
            this.txtNewPwd.PasswordChar = '*';
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 168);
            this.label4.Name = "label4";
            this.label4.Text = "确认密码";
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Location = new Point(85, 165);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.Size = new Size(160, 21);
            this.txtConfirmPwd.TabIndex = 8;
            this.txtConfirmPwd.PasswordChar = '*';
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 200);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 200);
            this.btnCancel.TabIndex = 10;
            // 
            // CusFrmChangePwd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtConfirmPwd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmChangePwd";
            this.Text = "会员卡密码修改";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label2;
        private TextBox txtOldPwd;
        private Label label3;
        private TextBox txtNewPwd;
        private Label label4;
        private TextBox txtConfirmPwd;
    }
}
