/*
 * Registers a new user account from a WinForms dialog. The register button reads five text boxes,
 * checks them, and writes a SysUsers record through the IDataBaseUser taken from DbOperUser.sdb.
 * Failed checks are shown as red labels beside the fields rather than as message boxes. After a
 * successful insert, the dialog opens the login form and hides itself.
 */
namespace ZENNOZO
{
    using ZENNOZO.Model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ZENNOZOResignerUser : Form
    {
        private GroupBox groupBox1;
        /// <summary>
        /// Used for both the duplicate-account check and the insert.
        /// </summary>
        private IDataBaseUser iDB;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label lblCheckAccount;
        private Label lblCheckPwd;
        private Label lblCheckPwdAgain;
        private DbOperUser oper;
        private Panel panel1;
        /// <summary>
        /// Shop code written into every user this form creates; nothing on the form changes it.
        /// </summary>
        private string shopCodeNO = "1111";
        private TextBox txtAccountName;
        private TextBox txtDepartment;
        private TextBox txtPwd;
        private TextBox txtPwdTwo;
        private Button btnClose;
        private Button btnResigner;
        private TextBox txtRealName;
        private IContainer components = null;

        public ZENNOZOResignerUser()
        {
            // A DbOperUser is built from the startup path before the static sdb field is read, and
            // both happen before any control exists.
            this.oper = new DbOperUser(Application.StartupPath);
            this.iDB = DbOperUser.sdb;
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnResigner_Click(object sender, EventArgs e)
        {
            // Every check below runs even after an earlier one fails, so several error labels can
            // show at once; isSave only decides whether the insert happens.
            bool isSave = true;
            this.lblCheckAccount.Visible = false;
            this.lblCheckPwd.Visible = false;
            this.lblCheckPwdAgain.Visible = false;
            string acc = this.txtAccountName.Text;
            string pwd = this.txtPwd.Text;
            string pwdAgain = this.txtPwdTwo.Text;
            string name = this.txtRealName.Text;
            string dept = this.txtDepartment.Text;
            if (acc == "")
            {
                this.lblCheckAccount.Text = "账号不能为空！";
                this.lblCheckAccount.Visible = true;
                isSave = false;
            }
            if (pwd == "")
            {
                this.lblCheckPwd.Visible = true;
                isSave = false;
            }
            // If both password boxes are empty this check passes, but the empty-password check
            // above still blocks saving.
            if (pwdAgain != pwd)
            {
                this.lblCheckPwdAgain.Visible = true;
                isSave = false;
            }
            // This runs even for an empty account; if it reports a match, its text replaces the
            // empty-account text on the same label.
            if (this.iDB.CheckAccount(acc))
            {
                this.lblCheckAccount.Text = "该账户已经存在！";
                this.lblCheckAccount.Visible = true;
                isSave = false;
            }
            if (isSave)
            {
                SysUsers model = new SysUsers();
                model.UserAccount = acc;
                model.TrueName = name;
                // The stored password is whatever MD5Crypto.MD5 returns, not the typed text; name
                // and department are saved unchecked.
                model.Pwd = MD5Crypto.MD5(pwd);
                model.DeptName = dept;
                model.ShopCodeNo = this.shopCodeNO;
                SysUsers user = model;
                // If the insert returns false, nothing is shown and the form keeps its inputs.
                if (this.iDB.InsertUser(user))
                {
                    MessageBox.Show("注册成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ZENNOZOFrmLogin login = new ZENNOZOFrmLogin();
                    login.Show();
                    base.Hide();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCheckPwdAgain = new System.Windows.Forms.Label();
            this.lblCheckPwd = new System.Windows.Forms.Label();
            this.lblCheckAccount = new System.Windows.Forms.Label();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.txtRealName = new System.Windows.Forms.TextBox();
            this.txtPwdTwo = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnResigner = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(452, 100);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "用户账号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "用户密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "密码确认";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "姓    名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "所属部门";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCheckPwdAgain);
            this.groupBox1.Controls.Add(this.lblCheckPwd);
            this.groupBox1.Controls.Add(this.lblCheckAccount);
            this.groupBox1.Controls.Add(this.txtDepartment);
            this.groupBox1.Controls.Add(this.txtRealName);
            this.groupBox1.Controls.Add(this.txtPwdTwo);
            this.groupBox1.Controls.Add(this.txtPwd);
            this.groupBox1.Controls.Add(this.txtAccountName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 205);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblCheckPwdAgain
            // 
            this.lblCheckPwdAgain.AutoSize = true;
            this.lblCheckPwdAgain.ForeColor = System.Drawing.Color.Red;
            this.lblCheckPwdAgain.Location = new System.Drawing.Point(256, 88);
            this.lblCheckPwdAgain.Name = "lblCheckPwdAgain";
            this.lblCheckPwdAgain.Size = new System.Drawing.Size(71, 12);
            this.lblCheckPwdAgain.TabIndex = 3;
            this.lblCheckPwdAgain.Text = "密码不一致!";
            this.lblCheckPwdAgain.Visible = false;
            // 
            // lblCheckPwd
            // 
            this.lblCheckPwd.AutoSize = true;
            this.lblCheckPwd.ForeColor = System.Drawing.Color.Red;
            this.lblCheckPwd.Location = new System.Drawing.Point(256, 50);
            this.lblCheckPwd.Name = "lblCheckPwd";
            this.lblCheckPwd.Size = new System.Drawing.Size(89, 12);
            this.lblCheckPwd.TabIndex = 3;
            this.lblCheckPwd.Text = "密码不能为空！";
            this.lblCheckPwd.Visible = false;
            // 
            // lblCheckAccount
            // 
            this.lblCheckAccount.AutoSize = true;
            this.lblCheckAccount.ForeColor = System.Drawing.Color.Red;
            this.lblCheckAccount.Location = new System.Drawing.Point(256, 17);
            this.lblCheckAccount.Name = "lblCheckAccount";
            this.lblCheckAccount.Size = new System.Drawing.Size(89, 12);
            this.lblCheckAccount.TabIndex = 3;
            this.lblCheckAccount.Text = "账号不能为空！";
            this.lblCheckAccount.Visible = false;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(90, 163);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(146, 21);
            this.txtDepartment.TabIndex = 5;
            // 
            // txtRealName
            // 
            this.txtRealName.Location = new System.Drawing.Point(90, 126);
            this.txtRealName.Name = "txtRealName";
            this.txtRealName.Size = new System.Drawing.Size(146, 21);
            this.txtRealName.TabIndex = 4;
            // 
            // txtPwdTwo
            // 
            this.txtPwdTwo.Location = new System.Drawing.Point(90, 85);
            this.txtPwdTwo.Name = "txtPwdTwo";
            this.txtPwdTwo.PasswordChar = '*';
            this.txtPwdTwo.Size = new System.Drawing.Size(146, 21);
            this.txtPwdTwo.TabIndex = 3;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(90, 47);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(146, 21);
            this.txtPwd.TabIndex = 2;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(90, 14);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(146, 21);
            this.txtAccountName.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(261, 328);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnResigner
            // 
            this.btnResigner.Location = new System.Drawing.Point(90, 328);
            this.btnResigner.Name = "btnResigner";
            this.btnResigner.Size = new System.Drawing.Size(75, 23);
            this.btnResigner.TabIndex = 8;
            this.btnResigner.Text = "注册";
            this.btnResigner.UseVisualStyleBackColor = true;
            this.btnResigner.Click += new System.EventHandler(this.btnResigner_Click);
            // 
            // ZENNOZOResignerUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 370);
            this.Controls.Add(this.btnResigner);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "ZENNOZOResignerUser";
            this.Text = "注册用户";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
