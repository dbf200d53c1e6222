namespace ZENNOZO
{
    partial class ProFrmInvoSupplier
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvSupplier = new System.Windows.Forms.DataGridView();
            this.SupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Suspend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSupCode = new System.Windows.Forms.Label();
            this.txtSupCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblManager = new System.Windows.Forms.Label();
            this.txtManager = new System.Windows.Forms.TextBox();
            this.lblManagerTel = new System.Windows.Forms.Label();
            this.txtManagerTel = new System.Windows.Forms.TextBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.chkSuspend = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.新增ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.保存ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.删除ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplier)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSupplier
            // 
            this.dgvSupplier.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupID,
            this.SupCode,
            this.SupName,
            this.LinkMan,
            this.Tel,
            this.Address,
            this.Suspend});
            this.dgvSupplier.AllowUserToAddRows = false;
            this.dgvSupplier.AllowUserToDeleteRows = false;
            this.dgvSupplier.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplier.Location = new System.Drawing.Point(0, 40);
            this.dgvSupplier.MultiSelect = false;
            this.dgvSupplier.Name = "dgvSupplier";
            this.dgvSupplier.ReadOnly = true;
            this.dgvSupplier.RowHeadersVisible = false;
            this.dgvSupplier.RowTemplate.Height = 23;
            this.dgvSupplier.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupplier.TabIndex = 1;
            this.dgvSupplier.SelectionChanged += new System.EventHandler(this.dgvSupplier_SelectionChanged);
            this.dgvSupplier.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSupplier_CellFormatting);
            // 
            // SupID
            // 
            this.SupID.DataPropertyName = "SupID";
            this.SupID.HeaderText = "供应商主键";
            this.SupID.Name = "SupID";
            this.SupID.ReadOnly = true;
            this.SupID.Visible = false;
            // 
            // SupCode
            // 
            this.SupCode.DataPropertyName = "SupCode";
            this.SupCode.HeaderText = "编码";
            this.SupCode.Name = "SupCode";
            this.SupCode.ReadOnly = true;
            // 
            // SupName
            // 
            this.SupName.DataPropertyName = "Name";
            this.SupName.HeaderText = "名称";
            this.SupName.Name = "SupName";
            this.SupName.ReadOnly = true;
            this.SupName.Width = 160;
            // 
            // LinkMan
            // 
            this.LinkMan.DataPropertyName = "LinkMan";
            this.LinkMan.HeaderText = "联系人";
            this.LinkMan.Name = "LinkMan";
            this.LinkMan.ReadOnly = true;
            // 
            // Tel
            // 
            this.Tel.DataPropertyName = "Tel";
            this.Tel.HeaderText = "电话";
            this.Tel.Name = "Tel";
            this.Tel.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 200;
            // 
            // Suspend
            // 
            this.Suspend.DataPropertyName = "Suspend";
            this.Suspend.HeaderText = "状态";
            this.Suspend.Name = "Suspend";
            this.Suspend.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSupCode);
            this.panel2.Controls.Add(this.txtSupCode);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Controls.Add(this.txtName);
            this.panel2.Controls.Add(this.lblLinkMan);
            this.panel2.Controls.Add(this.txtLinkMan);
            this.panel2.Controls.Add(this.lblTel);
            this.panel2.Controls.Add(this.txtTel);
            this.panel2.Controls.Add(this.lblManager);
            this.panel2.Controls.Add(this.txtManager);
            this.panel2.Controls.Add(this.lblManagerTel);
            this.panel2.Controls.Add(this.txtManagerTel);
            this.panel2.Controls.Add(this.lblAccount);
            this.panel2.Controls.Add(this.txtAccount);
            this.panel2.Controls.Add(this.lblPostCode);
            this.panel2.Controls.Add(this.txtPostCode);
            this.panel2.Controls.Add(this.lblFax);
            this.panel2.Controls.Add(this.txtFax);
            this.panel2.Controls.Add(this.lblAddress);
            this.panel2.Controls.Add(this.txtAddress);
            this.panel2.Controls.Add(this.lblComment);
            this.panel2.Controls.Add(this.txtComment);
            this.panel2.Controls.Add(this.chkSuspend);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 370);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 165);
            this.panel2.TabIndex = 3;
            // 
            // lblSupCode
            // 
            this.lblSupCode.AutoSize = true;
            this.lblSupCode.Location = new System.Drawing.Point(12, 18);
            this.lblSupCode.Name = "lblSupCode";
            this.lblSupCode.Size = new System.Drawing.Size(37, 12);
            this.lblSupCode.TabIndex = 0;
            this.lblSupCode.Text = "编码：";
            // 
            // txtSupCode
            // 
            this.txtSupCode.Location = new System.Drawing.Point(88, 14);
            this.txtSupCode.Name = "txtSupCode";
            this.txtSupCode.Size = new System.Drawing.Size(160, 21);
            this.txtSupCode.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(272, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(37, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(348, 14);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.txtName.TabIndex = 3;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.Location = new System.Drawing.Point(532, 18);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Size = new System.Drawing.Size(49, 12);
            this.lblLinkMan.TabIndex = 4;
            this.lblLinkMan.Text = "联系人：";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Location = new System.Drawing.Point(608, 14);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(160, 21);
            this.txtLinkMan.TabIndex = 5;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(12, 48);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(37, 12);
            this.lblTel.TabIndex = 6;
            this.lblTel.Text = "电话：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(88, 44);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(160, 21);
            this.txtTel.TabIndex = 7;
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.Location = new System.Drawing.Point(272, 48);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(49, 12);
            this.lblManager.TabIndex = 8;
            this.lblManager.Text = "负责人：";
            // 
            // txtManager
            // 
            this.txtManager.Location = new System.Drawing.Point(348, 44);
            this.txtManager.Name = "txtManager";
            this.txtManager.Size = new System.Drawing.Size(160, 21);
            this.txtManager.TabIndex = 9;
            // 
            // lblManagerTel
            // 
            this.lblManagerTel.AutoSize = true;
            this.lblManagerTel.Location = new System.Drawing.Point(532, 48);
            this.lblManagerTel.Name = "lblManagerTel";
            this.lblManagerTel.Size = new System.Drawing.Size(73, 12);
            this.lblManagerTel.TabIndex = 10;
            this.lblManagerTel.Text = "负责人电话：";
            // 
            // txtManagerTel
            // 
            this.txtManagerTel.Location = new System.Drawing.Point(608, 44);
            this.txtManagerTel.Name = "txtManagerTel";
            this.txtManagerTel.Size = new System.Drawing.Size(160, 21);
            this.txtManagerTel.TabIndex = 11;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(12, 78);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(37, 12);
            this.lblAccount.TabIndex = 12;
            this.lblAccount.Text = "账号：";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(88, 74);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(160, 21);
            this.txtAccount.TabIndex = 13;
            // 
            // lblPostCode
            // 
            this.lblPostCode.AutoSize = true;
            this.lblPostCode.Location = new System.Drawing.Point(272, 78);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(37, 12);
            this.lblPostCode.TabIndex = 14;
            this.lblPostCode.Text = "邮编：";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(348, 74);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(160, 21);
            this.txtPostCode.TabIndex = 15;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(532, 78);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(37, 12);
            this.lblFax.TabIndex = 16;
            this.lblFax.Text = "传真：";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(608, 74);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(160, 21);
            this.txtFax.TabIndex = 17;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 108);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(37, 12);
            this.lblAddress.TabIndex = 18;
            this.lblAddress.Text = "地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(88, 104);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(160, 21);
            this.txtAddress.TabIndex = 19;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(272, 108);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(37, 12);
            this.lblComment.TabIndex = 20;
            this.lblComment.Text = "说明：";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(348, 104);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(420, 21);
            this.txtComment.TabIndex = 21;
            // 
            // chkSuspend
            // 
            this.chkSuspend.AutoSize = true;
            this.chkSuspend.Location = new System.Drawing.Point(88, 134);
            this.chkSuspend.Name = "chkSuspend";
            this.chkSuspend.Size = new System.Drawing.Size(48, 16);
            this.chkSuspend.TabIndex = 22;
            this.chkSuspend.Text = "启用";
            this.chkSuspend.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增ToolStripButton,
            this.保存ToolStripButton,
            this.删除ToolStripButton,
            this.toolStripSeparator1,
            this.退出ToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 新增ToolStripButton
            // 
            this.新增ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_add;
            this.新增ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.新增ToolStripButton.Name = "新增ToolStripButton";
            this.新增ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.新增ToolStripButton.Text = "新增";
            this.新增ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.新增ToolStripButton.Click += new System.EventHandler(this.新增ToolStripButton_Click);
            // 
            // 保存ToolStripButton
            // 
            this.保存ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_save;
            this.保存ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.保存ToolStripButton.Name = "保存ToolStripButton";
            this.保存ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.保存ToolStripButton.Text = "保存";
            this.保存ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.保存ToolStripButton.Click += new System.EventHandler(this.保存ToolStripButton_Click);
            // 
            // 删除ToolStripButton
            // 
            this.删除ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_del;
            this.删除ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.删除ToolStripButton.Name = "删除ToolStripButton";
            this.删除ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.删除ToolStripButton.Text = "删除";
            this.删除ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.删除ToolStripButton.Click += new System.EventHandler(this.删除ToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // 退出ToolStripButton
            // 
            this.退出ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_out;
            this.退出ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.退出ToolStripButton.Name = "退出ToolStripButton";
            this.退出ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.退出ToolStripButton.Text = "退出";
            this.退出ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.退出ToolStripButton.Click += new System.EventHandler(this.退出ToolStripButton_Click);
            // 
            // ProFrmInvoSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 535);
            this.Controls.Add(this.dgvSupplier);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmInvoSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供应商";
            this.Load += new System.EventHandler(this.ProFrmInvoSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplier)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Suspend;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSupCode;
        private System.Windows.Forms.TextBox txtSupCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblLinkMan;
        private System.Windows.Forms.TextBox txtLinkMan;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblManager;
        private System.Windows.Forms.TextBox txtManager;
        private System.Windows.Forms.Label lblManagerTel;
        private System.Windows.Forms.TextBox txtManagerTel;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Label lblPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.CheckBox chkSuspend;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 新增ToolStripButton;
        private System.Windows.Forms.ToolStripButton 保存ToolStripButton;
        private System.Windows.Forms.ToolStripButton 删除ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
    }
}
