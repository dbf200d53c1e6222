/*
 * Sets a new card password through CusFrmCardBase without asking for the old one. Change only
 * requires the two new entries to match before setting PWD, and the card selection button is
 * removed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：重新设置会员卡密码(忘记密码时,不须原密码)
    /// </summary>
    public class CusFrmReinstall : CusFrmCardBase
    {
        public CusFrmReinstall()
            : base("重新设置密码", null, null)
        {
            InitializeComponent();
        }

        protected override bool Change(Model.CustomerCard card)
        {
            if (txtNewPwd.Text != txtConfirmPwd.Text)
            {
                Tip("两次输入的新密码不一致！");
                return false;
            }
            card.PWD = txtNewPwd.Text;
            return true;
        }

        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.txtNewPwd = new TextBox();
            this.label4 = new Label();
            this.txtConfirmPwd = new TextBox();
            this.SuspendLayout();
            // 
            // btnSelect(这里没有选卡按钮)
            // 
            this.Controls.Remove(this.btnSelect);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 108);
            this.label3.Name = "label3";
            this.label3.Text = "新密码";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new Point(85, 105);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Size = new Size(160, 21);
            this.txtNewPwd.TabIndex = 4;
            this.txtNewPwd.PasswordChar = '*';
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 138);
            this.label4.Name = "label4";
            this.label4.Text = "确认密码";
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Location = new Point(85, 135);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.Size = new Size(160, 21);
            this.txtConfirmPwd.TabIndex = 6;
            this.txtConfirmPwd.PasswordChar = '*';
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 170);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 170);
            this.btnCancel.TabIndex = 8;
            // 
            // CusFrmReinstall
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 210);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtConfirmPwd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmReinstall";
            this.Text = "重新设置密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label3;
        private TextBox txtNewPwd;
        private Label label4;
        private TextBox txtConfirmPwd;
    }
}
