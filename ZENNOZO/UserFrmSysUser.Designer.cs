namespace ZENNOZO
{
    partial class UserFrmSysUser
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.colUserAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrueName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserAccount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTrueName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.chkIsAdmin = new System.Windows.Forms.CheckBox();
            this.chkIsLock = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AutoGenerateColumns = false;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserAccount,
            this.colTrueName,
            this.colDeptName,
            this.colIsAdmin,
            this.colIsLock});
            this.dgvUser.Location = new System.Drawing.Point(12, 12);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(616, 240);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellClick);
            // 
            // colUserAccount
            // 
            this.colUserAccount.DataPropertyName = "UserAccount";
            this.colUserAccount.HeaderText = "账号";
            this.colUserAccount.Width = 120;
            this.colUserAccount.Name = "colUserAccount";
            // 
            // colTrueName
            // 
            this.colTrueName.DataPropertyName = "TrueName";
            this.colTrueName.HeaderText = "姓名";
            this.colTrueName.Width = 120;
            this.colTrueName.Name = "colTrueName";
            // 
            // colDeptName
            // 
            this.colDeptName.DataPropertyName = "DeptName";
            this.colDeptName.HeaderText = "部门";
            this.colDeptName.Width = 120;
            this.colDeptName.Name = "colDeptName";
            // 
            // colIsAdmin
            // 
            this.colIsAdmin.DataPropertyName = "IsAdmin";
            this.colIsAdmin.HeaderText = "店主";
            this.colIsAdmin.Width = 80;
            this.colIsAdmin.Name = "colIsAdmin";
            // 
            // colIsLock
            // 
            this.colIsLock.DataPropertyName = "IsLock";
            this.colIsLock.HeaderText = "锁定";
            this.colIsLock.Width = 80;
            this.colIsLock.Name = "colIsLock";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 270);
            this.label1.Text = "账号";
            this.label1.Name = "label1";
            // 
            // txtUserAccount
            // 
            this.txtUserAccount.Location = new System.Drawing.Point(60, 266);
            this.txtUserAccount.Size = new System.Drawing.Size(150, 21);
            this.txtUserAccount.MaxLength = 50;
            this.txtUserAccount.Name = "txtUserAccount";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 270);
            this.label2.Text = "密码";
            this.label2.Name = "label2";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(280, 266);
            this.txtPwd.Size = new System.Drawing.Size(150, 21);
            this.txtPwd.MaxLength = 20;
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Name = "txtPwd";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 305);
            this.label3.Text = "姓名";
            this.label3.Name = "label3";
            // 
            // txtTrueName
            // 
            this.txtTrueName.Location = new System.Drawing.Point(60, 301);
            this.txtTrueName.Size = new System.Drawing.Size(150, 21);
            this.txtTrueName.MaxLength = 50;
            this.txtTrueName.Name = "txtTrueName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 305);
            this.label4.Text = "部门";
            this.label4.Name = "label4";
            // 
            // txtDeptName
            // 
            this.txtDeptName.Location = new System.Drawing.Point(280, 301);
            this.txtDeptName.Size = new System.Drawing.Size(150, 21);
            this.txtDeptName.MaxLength = 50;
            this.txtDeptName.Name = "txtDeptName";
            // 
            // chkIsAdmin
            // 
            this.chkIsAdmin.AutoSize = true;
            this.chkIsAdmin.Location = new System.Drawing.Point(460, 268);
            this.chkIsAdmin.Text = "店主";
            this.chkIsAdmin.UseVisualStyleBackColor = true;
            this.chkIsAdmin.Name = "chkIsAdmin";
            // 
            // chkIsLock
            // 
            this.chkIsLock.AutoSize = true;
            this.chkIsLock.Location = new System.Drawing.Point(460, 303);
            this.chkIsLock.Text = "锁定";
            this.chkIsLock.UseVisualStyleBackColor = true;
            this.chkIsLock.Name = "chkIsLock";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(60, 350);
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(160, 350);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(260, 350);
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(360, 350);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UserFrmSysUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.chkIsLock);
            this.Controls.Add(this.chkIsAdmin);
            this.Controls.Add(this.txtDeptName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTrueName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserAccount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "UserFrmSysUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "账户管理";
            this.Load += new System.EventHandler(this.UserFrmSysUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrueName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsLock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserAccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTrueName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.CheckBox chkIsAdmin;
        private System.Windows.Forms.CheckBox chkIsLock;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
