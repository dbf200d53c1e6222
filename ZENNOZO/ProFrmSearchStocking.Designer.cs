namespace ZENNOZO
{
    partial class ProFrmSearchStocking
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dgvStocking;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopCodeNo;
        private ProSplitContainer proSplitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvStockingItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn JM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockingCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PpurchaseUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label lblStockingPage;
        private System.Windows.Forms.Label lblStockingItemPage;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvStocking = new System.Windows.Forms.DataGridView();
            this.StockID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopCodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proSplitContainer1 = new ProSplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblStockingPage = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvStockingItem = new System.Windows.Forms.DataGridView();
            this.PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockingCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PpurchaseUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblStockingItemPage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocking)).BeginInit();
            this.proSplitContainer1.Panel1.SuspendLayout();
            this.proSplitContainer1.Panel2.SuspendLayout();
            this.proSplitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockingItem)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvStocking
            // 
            this.dgvStocking.AllowUserToAddRows = false;
            this.dgvStocking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StockID,
            this.Creater,
            this.CreatDate,
            this.ShopCodeNo});
            this.dgvStocking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStocking.Location = new System.Drawing.Point(0, 0);
            this.dgvStocking.Name = "dgvStocking";
            this.dgvStocking.RowHeadersVisible = false;
            this.dgvStocking.RowTemplate.Height = 23;
            this.dgvStocking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocking.Size = new System.Drawing.Size(1002, 257);
            this.dgvStocking.TabIndex = 1;
            this.dgvStocking.SelectionChanged += new System.EventHandler(this.dgvStocking_SelectionChanged);
            // 
            // StockID
            // 
            this.StockID.DataPropertyName = "StockID";
            this.StockID.HeaderText = "盘点编号";
            this.StockID.Name = "StockID";
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "Creater";
            this.Creater.HeaderText = "盘点人";
            this.Creater.Name = "Creater";
            // 
            // CreatDate
            // 
            this.CreatDate.DataPropertyName = "CreatDate";
            this.CreatDate.HeaderText = "盘点时间";
            this.CreatDate.Name = "CreatDate";
            this.CreatDate.Width = 150;
            // 
            // ShopCodeNo
            // 
            this.ShopCodeNo.DataPropertyName = "ShopCodeNo";
            this.ShopCodeNo.HeaderText = "商店编码";
            this.ShopCodeNo.Name = "ShopCodeNo";
            // 
            // proSplitContainer1
            // 
            this.proSplitContainer1.CollpasePanel = ProSplitContainer.SplitterPanelEnum.Panel1;
            this.proSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.proSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.proSplitContainer1.Name = "proSplitContainer1";
            this.proSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // proSplitContainer1.Panel1
            // 
            this.proSplitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.proSplitContainer1.Panel1MinSize = 0;
            // 
            // proSplitContainer1.Panel2
            // 
            this.proSplitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.proSplitContainer1.Panel2MinSize = 0;
            this.proSplitContainer1.Size = new System.Drawing.Size(1008, 612);
            this.proSplitContainer1.SplitterDistance = 306;
            this.proSplitContainer1.SplitterWidth = 9;
            this.proSplitContainer1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1008, 306);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "盘点记录";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvStocking);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblStockingPage);
            this.splitContainer1.Size = new System.Drawing.Size(1002, 286);
            this.splitContainer1.SplitterDistance = 257;
            this.splitContainer1.TabIndex = 34;
            // 
            // lblStockingPage
            // 
            this.lblStockingPage.AutoSize = true;
            this.lblStockingPage.ForeColor = System.Drawing.Color.Green;
            this.lblStockingPage.Location = new System.Drawing.Point(9, 7);
            this.lblStockingPage.Name = "lblStockingPage";
            this.lblStockingPage.Size = new System.Drawing.Size(95, 12);
            this.lblStockingPage.TabIndex = 33;
            this.lblStockingPage.Text = "lblStockingPage";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1008, 297);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "详细结果";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(3, 17);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgvStockingItem);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lblStockingItemPage);
            this.splitContainer2.Size = new System.Drawing.Size(1002, 277);
            this.splitContainer2.SplitterDistance = 248;
            this.splitContainer2.TabIndex = 35;
            // 
            // dgvStockingItem
            // 
            this.dgvStockingItem.AllowUserToAddRows = false;
            this.dgvStockingItem.AllowUserToDeleteRows = false;
            this.dgvStockingItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockingItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PID,
            this.SupCode,
            this.ProName,
            this.JM,
            this.TM,
            this.Standard,
            this.ProType,
            this.Count,
            this.StockingCount,
            this.UnitName,
            this.PpurchaseUnitName,
            this.SupName,
            this.dataGridViewTextBoxColumn1,
            this.ChangePercent,
            this.CreateAddress,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockingItem.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockingItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockingItem.Location = new System.Drawing.Point(0, 0);
            this.dgvStockingItem.Name = "dgvStockingItem";
            this.dgvStockingItem.ReadOnly = true;
            this.dgvStockingItem.RowHeadersVisible = false;
            this.dgvStockingItem.RowTemplate.Height = 23;
            this.dgvStockingItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockingItem.Size = new System.Drawing.Size(1002, 248);
            this.dgvStockingItem.TabIndex = 4;
            this.dgvStockingItem.SelectionChanged += new System.EventHandler(this.dgvStockingItem_SelectionChanged);
            // 
            // PID
            // 
            this.PID.DataPropertyName = "PID";
            this.PID.Frozen = true;
            this.PID.HeaderText = "产品主键";
            this.PID.Name = "PID";
            this.PID.ReadOnly = true;
            this.PID.Visible = false;
            // 
            // SupCode
            // 
            this.SupCode.DataPropertyName = "SupCode";
            this.SupCode.Frozen = true;
            this.SupCode.HeaderText = "产品编码";
            this.SupCode.Name = "SupCode";
            this.SupCode.ReadOnly = true;
            // 
            // ProName
            // 
            this.ProName.DataPropertyName = "Name";
            this.ProName.Frozen = true;
            this.ProName.HeaderText = "产品名称";
            this.ProName.Name = "ProName";
            this.ProName.ReadOnly = true;
            // 
            // JM
            // 
            this.JM.DataPropertyName = "JM";
            this.JM.Frozen = true;
            this.JM.HeaderText = "简码";
            this.JM.Name = "JM";
            this.JM.ReadOnly = true;
            // 
            // TM
            // 
            this.TM.DataPropertyName = "TM";
            this.TM.Frozen = true;
            this.TM.HeaderText = "条码";
            this.TM.Name = "TM";
            this.TM.ReadOnly = true;
            // 
            // Standard
            // 
            this.Standard.DataPropertyName = "Standard";
            this.Standard.HeaderText = "规格";
            this.Standard.Name = "Standard";
            this.Standard.ReadOnly = true;
            // 
            // ProType
            // 
            this.ProType.DataPropertyName = "Type";
            this.ProType.HeaderText = "型号";
            this.ProType.Name = "ProType";
            this.ProType.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.HeaderText = "当前库存";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // StockingCount
            // 
            this.StockingCount.DataPropertyName = "StockingCount";
            this.StockingCount.HeaderText = "盘点结果";
            this.StockingCount.Name = "StockingCount";
            this.StockingCount.ReadOnly = true;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "基本单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            // 
            // PpurchaseUnitName
            // 
            this.PpurchaseUnitName.DataPropertyName = "PpurchaseUnitName";
            this.PpurchaseUnitName.HeaderText = "采购单位";
            this.PpurchaseUnitName.Name = "PpurchaseUnitName";
            this.PpurchaseUnitName.ReadOnly = true;
            // 
            // SupName
            // 
            this.SupName.DataPropertyName = "SupName";
            this.SupName.HeaderText = "供应商";
            this.SupName.Name = "SupName";
            this.SupName.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Creater";
            this.dataGridViewTextBoxColumn1.HeaderText = "生产商";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ChangePercent
            // 
            this.ChangePercent.DataPropertyName = "ChangePercent";
            this.ChangePercent.HeaderText = "与基本单位换算率";
            this.ChangePercent.Name = "ChangePercent";
            this.ChangePercent.ReadOnly = true;
            // 
            // CreateAddress
            // 
            this.CreateAddress.DataPropertyName = "CreateAddress";
            this.CreateAddress.HeaderText = "生产地";
            this.CreateAddress.Name = "CreateAddress";
            this.CreateAddress.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ShopCodeNo";
            this.dataGridViewTextBoxColumn2.HeaderText = "商店编码";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // lblStockingItemPage
            // 
            this.lblStockingItemPage.AutoSize = true;
            this.lblStockingItemPage.ForeColor = System.Drawing.Color.Green;
            this.lblStockingItemPage.Location = new System.Drawing.Point(7, 7);
            this.lblStockingItemPage.Name = "lblStockingItemPage";
            this.lblStockingItemPage.Size = new System.Drawing.Size(119, 12);
            this.lblStockingItemPage.TabIndex = 33;
            this.lblStockingItemPage.Text = "lblStockingItemPage";
            // 
            // ProFrmSearchStocking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 612);
            this.Controls.Add(this.proSplitContainer1);
            this.Name = "ProFrmSearchStocking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存盘点记录";
            this.Load += new System.EventHandler(this.ProFrmSearchStocking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocking)).EndInit();
            this.proSplitContainer1.Panel1.ResumeLayout(false);
            this.proSplitContainer1.Panel2.ResumeLayout(false);
            this.proSplitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockingItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
