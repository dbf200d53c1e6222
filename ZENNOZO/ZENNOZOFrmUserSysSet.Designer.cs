namespace ZENNOZO
{
    partial class ZENNOZOFrmUserSysSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSysUser = new System.Windows.Forms.Button();
            this.btnRoleDefine = new System.Windows.Forms.Button();
            this.btnRoleSet = new System.Windows.Forms.Button();
            this.btnUserMain = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSysUser
            // 
            this.btnSysUser.Location = new System.Drawing.Point(40, 40);
            this.btnSysUser.Name = "btnSysUser";
            this.btnSysUser.Size = new System.Drawing.Size(150, 60);
            this.btnSysUser.TabIndex = 0;
            this.btnSysUser.Text = "账户管理";
            this.btnSysUser.UseVisualStyleBackColor = true;
            this.btnSysUser.Click += new System.EventHandler(this.btnSysUser_Click);
            // 
            // btnRoleDefine
            // 
            this.btnRoleDefine.Location = new System.Drawing.Point(210, 40);
            this.btnRoleDefine.Name = "btnRoleDefine";
            this.btnRoleDefine.Size = new System.Drawing.Size(150, 60);
            this.btnRoleDefine.TabIndex = 1;
            this.btnRoleDefine.Text = "组权限分配";
            this.btnRoleDefine.UseVisualStyleBackColor = true;
            this.btnRoleDefine.Click += new System.EventHandler(this.btnRoleDefine_Click);
            // 
            // btnRoleSet
            // 
            this.btnRoleSet.Location = new System.Drawing.Point(380, 40);
            this.btnRoleSet.Name = "btnRoleSet";
            this.btnRoleSet.Size = new System.Drawing.Size(150, 60);
            this.btnRoleSet.TabIndex = 2;
            this.btnRoleSet.Text = "用户权限分配";
            this.btnRoleSet.UseVisualStyleBackColor = true;
            this.btnRoleSet.Click += new System.EventHandler(this.btnRoleSet_Click);
            // 
            // btnUserMain
            // 
            this.btnUserMain.Location = new System.Drawing.Point(550, 40);
            this.btnUserMain.Name = "btnUserMain";
            this.btnUserMain.Size = new System.Drawing.Size(150, 60);
            this.btnUserMain.TabIndex = 3;
            this.btnUserMain.Text = "用户管理";
            this.btnUserMain.UseVisualStyleBackColor = true;
            this.btnUserMain.Click += new System.EventHandler(this.btnUserMain_Click);
            // 
            // ZENNOZOFrmUserSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUserMain);
            this.Controls.Add(this.btnRoleSet);
            this.Controls.Add(this.btnRoleDefine);
            this.Controls.Add(this.btnSysUser);
            this.DoubleBuffered = true;
            this.Name = "ZENNOZOFrmUserSysSet";
            this.Size = new System.Drawing.Size(760, 550);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnSysUser;
        private System.Windows.Forms.Button btnRoleDefine;
        private System.Windows.Forms.Button btnRoleSet;
        private System.Windows.Forms.Button btnUserMain;
    }
}
