namespace ZENNOZO
{
    partial class ProFrmSearchStorageBase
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
            this.dgvStorage = new System.Windows.Forms.DataGridView();
            this.StorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StorDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auditer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.新建ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.查看ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStorage)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStorage
            // 
            this.dgvStorage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StorID,
            this.No,
            this.StorDate,
            this.CustomerName,
            this.UseName,
            this.SupName,
            this.EmpName,
            this.Comment,
            this.Creater,
            this.Auditer});
            this.dgvStorage.AllowUserToAddRows = false;
            this.dgvStorage.AllowUserToDeleteRows = false;
            this.dgvStorage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStorage.Location = new System.Drawing.Point(0, 40);
            this.dgvStorage.MultiSelect = false;
            this.dgvStorage.Name = "dgvStorage";
            this.dgvStorage.ReadOnly = true;
            this.dgvStorage.RowHeadersVisible = false;
            this.dgvStorage.RowTemplate.Height = 23;
            this.dgvStorage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStorage.TabIndex = 1;
            this.dgvStorage.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStorage_CellDoubleClick);
            this.dgvStorage.SelectionChanged += new System.EventHandler(this.dgvStorage_SelectionChanged);
            // 
            // StorID
            // 
            this.StorID.HeaderText = "单据主键";
            this.StorID.Name = "StorID";
            this.StorID.ReadOnly = true;
            this.StorID.Visible = false;
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            this.No.HeaderText = "单号";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 120;
            // 
            // StorDate
            // 
            this.StorDate.HeaderText = "日期";
            this.StorDate.Name = "StorDate";
            this.StorDate.ReadOnly = true;
            this.StorDate.Width = 140;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "顾客";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Width = 120;
            // 
            // UseName
            // 
            this.UseName.DataPropertyName = "UseName";
            this.UseName.HeaderText = "领用人";
            this.UseName.Name = "UseName";
            this.UseName.ReadOnly = true;
            this.UseName.Width = 120;
            // 
            // SupName
            // 
            this.SupName.DataPropertyName = "SupName";
            this.SupName.HeaderText = "供应商";
            this.SupName.Name = "SupName";
            this.SupName.ReadOnly = true;
            this.SupName.Width = 120;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpName";
            this.EmpName.HeaderText = "经办人";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "说明";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            this.Comment.Width = 160;
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "Creater";
            this.Creater.HeaderText = "制单人";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            // 
            // Auditer
            // 
            this.Auditer.DataPropertyName = "Auditer";
            this.Auditer.HeaderText = "审核人";
            this.Auditer.Name = "Auditer";
            this.Auditer.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblBottomPage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 25);
            this.panel1.TabIndex = 2;
            // 
            // lblBottomPage
            // 
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.ForeColor = System.Drawing.Color.Green;
            this.lblBottomPage.Location = new System.Drawing.Point(12, 7);
            this.lblBottomPage.Name = "lblBottomPage";
            this.lblBottomPage.Size = new System.Drawing.Size(83, 12);
            this.lblBottomPage.TabIndex = 0;
            this.lblBottomPage.Text = "lblBottomPage";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripButton,
            this.查看ToolStripButton,
            this.toolStripSeparator1,
            this.刷新ToolStripButton,
            this.toolStripSeparator2,
            this.退出ToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 新建ToolStripButton
            // 
            this.新建ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_add;
            this.新建ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.新建ToolStripButton.Name = "新建ToolStripButton";
            this.新建ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.新建ToolStripButton.Text = "新建";
            this.新建ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.新建ToolStripButton.Click += new System.EventHandler(this.新建ToolStripButton_Click);
            // 
            // 查看ToolStripButton
            // 
            this.查看ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_find;
            this.查看ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.查看ToolStripButton.Name = "查看ToolStripButton";
            this.查看ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.查看ToolStripButton.Text = "查看";
            this.查看ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.查看ToolStripButton.Click += new System.EventHandler(this.查看ToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // 刷新ToolStripButton
            // 
            this.刷新ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_flesh;
            this.刷新ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.刷新ToolStripButton.Name = "刷新ToolStripButton";
            this.刷新ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.刷新ToolStripButton.Text = "刷新";
            this.刷新ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.刷新ToolStripButton.Click += new System.EventHandler(this.刷新ToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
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
            // ProFrmSearchStorageBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvStorage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmSearchStorageBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ProFrmSearchStorageBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStorage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn StorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        protected System.Windows.Forms.DataGridViewTextBoxColumn StorDate;
        protected System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn UseName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn SupName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBottomPage;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 新建ToolStripButton;
        private System.Windows.Forms.ToolStripButton 查看ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 刷新ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
    }
}
