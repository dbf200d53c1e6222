namespace ZENNOZO
{
    partial class ProFrmSearchSuppProductInStorage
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
            this.dgvInStorage = new System.Windows.Forms.DataGridView();
            this.dgvInStorageNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStorageDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStorageType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStorageSupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStorageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStorageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStoragePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStorageTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStorage)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInStorage
            // 
            this.dgvInStorage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvInStorageNo,
            this.dgvInStorageDate,
            this.dgvInStorageType,
            this.dgvInStorageSupCode,
            this.dgvInStorageName,
            this.dgvInStorageCount,
            this.dgvInStoragePrice,
            this.dgvInStorageTotalPrice});
            this.dgvInStorage.AllowUserToAddRows = false;
            this.dgvInStorage.AllowUserToDeleteRows = false;
            this.dgvInStorage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInStorage.Location = new System.Drawing.Point(0, 40);
            this.dgvInStorage.MultiSelect = false;
            this.dgvInStorage.Name = "dgvInStorage";
            this.dgvInStorage.ReadOnly = true;
            this.dgvInStorage.RowHeadersVisible = false;
            this.dgvInStorage.RowTemplate.Height = 23;
            this.dgvInStorage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInStorage.TabIndex = 1;
            this.dgvInStorage.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInStorage_CellFormatting);
            // 
            // dgvInStorageNo
            // 
            this.dgvInStorageNo.DataPropertyName = "No";
            this.dgvInStorageNo.HeaderText = "单号";
            this.dgvInStorageNo.Name = "dgvInStorageNo";
            this.dgvInStorageNo.ReadOnly = true;
            this.dgvInStorageNo.Width = 120;
            // 
            // dgvInStorageDate
            // 
            this.dgvInStorageDate.DataPropertyName = "InDate";
            this.dgvInStorageDate.HeaderText = "日期";
            this.dgvInStorageDate.Name = "dgvInStorageDate";
            this.dgvInStorageDate.ReadOnly = true;
            this.dgvInStorageDate.Width = 140;
            // 
            // dgvInStorageType
            // 
            this.dgvInStorageType.DataPropertyName = "Type";
            this.dgvInStorageType.HeaderText = "类型";
            this.dgvInStorageType.Name = "dgvInStorageType";
            this.dgvInStorageType.ReadOnly = true;
            // 
            // dgvInStorageSupCode
            // 
            this.dgvInStorageSupCode.DataPropertyName = "SupCode";
            this.dgvInStorageSupCode.HeaderText = "编码";
            this.dgvInStorageSupCode.Name = "dgvInStorageSupCode";
            this.dgvInStorageSupCode.ReadOnly = true;
            // 
            // dgvInStorageName
            // 
            this.dgvInStorageName.DataPropertyName = "Name";
            this.dgvInStorageName.HeaderText = "名称";
            this.dgvInStorageName.Name = "dgvInStorageName";
            this.dgvInStorageName.ReadOnly = true;
            this.dgvInStorageName.Width = 140;
            // 
            // dgvInStorageCount
            // 
            this.dgvInStorageCount.DataPropertyName = "Count";
            this.dgvInStorageCount.HeaderText = "数量";
            this.dgvInStorageCount.Name = "dgvInStorageCount";
            this.dgvInStorageCount.ReadOnly = true;
            // 
            // dgvInStoragePrice
            // 
            this.dgvInStoragePrice.DataPropertyName = "Price";
            this.dgvInStoragePrice.HeaderText = "单价";
            this.dgvInStoragePrice.Name = "dgvInStoragePrice";
            this.dgvInStoragePrice.ReadOnly = true;
            // 
            // dgvInStorageTotalPrice
            // 
            this.dgvInStorageTotalPrice.DataPropertyName = "TotalPrice";
            this.dgvInStorageTotalPrice.HeaderText = "金额";
            this.dgvInStorageTotalPrice.Name = "dgvInStorageTotalPrice";
            this.dgvInStorageTotalPrice.ReadOnly = true;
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
            // ProFrmSearchSuppProductInStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvInStorage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmSearchSuppProductInStorage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品入库信息";
            this.Load += new System.EventHandler(this.ProFrmSearchSuppProductInStorage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStorage)).EndInit();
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

        private System.Windows.Forms.DataGridView dgvInStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageSupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStoragePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInStorageTotalPrice;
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
