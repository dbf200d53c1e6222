namespace ZENNOZO
{
    partial class ProFrmSearchSuppProductOutStorage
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
            this.dgvOutStorage = new System.Windows.Forms.DataGridView();
            this.dgvOutStorageNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStorageDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStorageType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStorageSupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStorageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStorageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStoragePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutStorageTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutStorage)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOutStorage
            // 
            this.dgvOutStorage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvOutStorageNo,
            this.dgvOutStorageDate,
            this.dgvOutStorageType,
            this.dgvOutStorageSupCode,
            this.dgvOutStorageName,
            this.dgvOutStorageCount,
            this.dgvOutStoragePrice,
            this.dgvOutStorageTotalPrice});
            this.dgvOutStorage.AllowUserToAddRows = false;
            this.dgvOutStorage.AllowUserToDeleteRows = false;
            this.dgvOutStorage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOutStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutStorage.Location = new System.Drawing.Point(0, 40);
            this.dgvOutStorage.MultiSelect = false;
            this.dgvOutStorage.Name = "dgvOutStorage";
            this.dgvOutStorage.ReadOnly = true;
            this.dgvOutStorage.RowHeadersVisible = false;
            this.dgvOutStorage.RowTemplate.Height = 23;
            this.dgvOutStorage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutStorage.TabIndex = 1;
            this.dgvOutStorage.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOutStorage_CellFormatting);
            // 
            // dgvOutStorageNo
            // 
            this.dgvOutStorageNo.DataPropertyName = "No";
            this.dgvOutStorageNo.HeaderText = "单号";
            this.dgvOutStorageNo.Name = "dgvOutStorageNo";
            this.dgvOutStorageNo.ReadOnly = true;
            this.dgvOutStorageNo.Width = 120;
            // 
            // dgvOutStorageDate
            // 
            this.dgvOutStorageDate.DataPropertyName = "OutDate";
            this.dgvOutStorageDate.HeaderText = "日期";
            this.dgvOutStorageDate.Name = "dgvOutStorageDate";
            this.dgvOutStorageDate.ReadOnly = true;
            this.dgvOutStorageDate.Width = 140;
            // 
            // dgvOutStorageType
            // 
            this.dgvOutStorageType.DataPropertyName = "Type";
            this.dgvOutStorageType.HeaderText = "类型";
            this.dgvOutStorageType.Name = "dgvOutStorageType";
            this.dgvOutStorageType.ReadOnly = true;
            // 
            // dgvOutStorageSupCode
            // 
            this.dgvOutStorageSupCode.DataPropertyName = "SupCode";
            this.dgvOutStorageSupCode.HeaderText = "编码";
            this.dgvOutStorageSupCode.Name = "dgvOutStorageSupCode";
            this.dgvOutStorageSupCode.ReadOnly = true;
            // 
            // dgvOutStorageName
            // 
            this.dgvOutStorageName.DataPropertyName = "Name";
            this.dgvOutStorageName.HeaderText = "名称";
            this.dgvOutStorageName.Name = "dgvOutStorageName";
            this.dgvOutStorageName.ReadOnly = true;
            this.dgvOutStorageName.Width = 140;
            // 
            // dgvOutStorageCount
            // 
            this.dgvOutStorageCount.DataPropertyName = "Count";
            this.dgvOutStorageCount.HeaderText = "数量";
            this.dgvOutStorageCount.Name = "dgvOutStorageCount";
            this.dgvOutStorageCount.ReadOnly = true;
            // 
            // dgvOutStoragePrice
            // 
            this.dgvOutStoragePrice.DataPropertyName = "RetailPrice";
            this.dgvOutStoragePrice.HeaderText = "单价";
            this.dgvOutStoragePrice.Name = "dgvOutStoragePrice";
            this.dgvOutStoragePrice.ReadOnly = true;
            // 
            // dgvOutStorageTotalPrice
            // 
            this.dgvOutStorageTotalPrice.DataPropertyName = "TotalPrice";
            this.dgvOutStorageTotalPrice.HeaderText = "金额";
            this.dgvOutStorageTotalPrice.Name = "dgvOutStorageTotalPrice";
            this.dgvOutStorageTotalPrice.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dtpStart);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtpEnd);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 36);
            this.panel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "日期：";
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(60, 8);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(200, 8);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(325, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.退出ToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // ProFrmSearchSuppProductOutStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvOutStorage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmSearchSuppProductOutStorage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品出库信息";
            this.Load += new System.EventHandler(this.ProFrmSearchSuppProductOutStorage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutStorage)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvOutStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageSupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStoragePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutStorageTotalPrice;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBottomPage;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
    }
}
