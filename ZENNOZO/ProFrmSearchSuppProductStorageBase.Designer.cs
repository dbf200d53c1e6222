namespace ZENNOZO
{
    partial class ProFrmSearchSuppProductStorageBase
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
            this.dgvStorageNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageSupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStoragePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvStorage)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStorage
            // 
            this.dgvStorage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvStorageNo,
            this.dgvStorageDate,
            this.dgvStorageType,
            this.dgvStorageSupCode,
            this.dgvStorageName,
            this.dgvStorageCount,
            this.dgvStoragePrice,
            this.dgvStorageTotalPrice});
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
            this.dgvStorage.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvStorage_CellFormatting);
            // 
            // dgvStorageNo
            // 
            this.dgvStorageNo.DataPropertyName = "No";
            this.dgvStorageNo.HeaderText = "单号";
            this.dgvStorageNo.Name = "dgvStorageNo";
            this.dgvStorageNo.ReadOnly = true;
            this.dgvStorageNo.Width = 120;
            // 
            // dgvStorageDate
            // 
            this.dgvStorageDate.HeaderText = "日期";
            this.dgvStorageDate.Name = "dgvStorageDate";
            this.dgvStorageDate.ReadOnly = true;
            this.dgvStorageDate.Width = 140;
            // 
            // dgvStorageType
            // 
            this.dgvStorageType.DataPropertyName = "Type";
            this.dgvStorageType.HeaderText = "类型";
            this.dgvStorageType.Name = "dgvStorageType";
            this.dgvStorageType.ReadOnly = true;
            // 
            // dgvStorageSupCode
            // 
            this.dgvStorageSupCode.DataPropertyName = "SupCode";
            this.dgvStorageSupCode.HeaderText = "编码";
            this.dgvStorageSupCode.Name = "dgvStorageSupCode";
            this.dgvStorageSupCode.ReadOnly = true;
            // 
            // dgvStorageName
            // 
            this.dgvStorageName.DataPropertyName = "Name";
            this.dgvStorageName.HeaderText = "名称";
            this.dgvStorageName.Name = "dgvStorageName";
            this.dgvStorageName.ReadOnly = true;
            this.dgvStorageName.Width = 140;
            // 
            // dgvStorageCount
            // 
            this.dgvStorageCount.DataPropertyName = "Count";
            this.dgvStorageCount.HeaderText = "数量";
            this.dgvStorageCount.Name = "dgvStorageCount";
            this.dgvStorageCount.ReadOnly = true;
            // 
            // dgvStoragePrice
            // 
            this.dgvStoragePrice.HeaderText = "单价";
            this.dgvStoragePrice.Name = "dgvStoragePrice";
            this.dgvStoragePrice.ReadOnly = true;
            // 
            // dgvStorageTotalPrice
            // 
            this.dgvStorageTotalPrice.DataPropertyName = "TotalPrice";
            this.dgvStorageTotalPrice.HeaderText = "金额";
            this.dgvStorageTotalPrice.Name = "dgvStorageTotalPrice";
            this.dgvStorageTotalPrice.ReadOnly = true;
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
            // ProFrmSearchSuppProductStorageBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvStorage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmSearchSuppProductStorageBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ProFrmSearchSuppProductStorageBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStorage)).EndInit();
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

        private System.Windows.Forms.DataGridView dgvStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageSupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStoragePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStorageTotalPrice;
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
