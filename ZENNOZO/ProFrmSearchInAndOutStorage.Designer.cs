namespace ZENNOZO
{
    partial class ProFrmSearchInAndOutStorage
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvIn = new System.Windows.Forms.DataGridView();
            this.dgvInNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInSupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvOut = new System.Windows.Forms.DataGridView();
            this.dgvOutNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutSupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIn)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(900, 520);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvIn);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库记录";
            // 
            // dgvIn
            // 
            this.dgvIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvInNo,
            this.dgvInDate,
            this.dgvInType,
            this.dgvInSupCode,
            this.dgvInName,
            this.dgvInCount,
            this.dgvInPrice,
            this.dgvInTotalPrice});
            this.dgvIn.AllowUserToAddRows = false;
            this.dgvIn.AllowUserToDeleteRows = false;
            this.dgvIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIn.Location = new System.Drawing.Point(0, 40);
            this.dgvIn.MultiSelect = false;
            this.dgvIn.Name = "dgvIn";
            this.dgvIn.ReadOnly = true;
            this.dgvIn.RowHeadersVisible = false;
            this.dgvIn.RowTemplate.Height = 23;
            this.dgvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIn.TabIndex = 1;
            this.dgvIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvIn_CellFormatting);
            // 
            // dgvInNo
            // 
            this.dgvInNo.DataPropertyName = "No";
            this.dgvInNo.HeaderText = "单号";
            this.dgvInNo.Name = "dgvInNo";
            this.dgvInNo.ReadOnly = true;
            this.dgvInNo.Width = 120;
            // 
            // dgvInDate
            // 
            this.dgvInDate.DataPropertyName = "InDate";
            this.dgvInDate.HeaderText = "日期";
            this.dgvInDate.Name = "dgvInDate";
            this.dgvInDate.ReadOnly = true;
            this.dgvInDate.Width = 140;
            // 
            // dgvInType
            // 
            this.dgvInType.DataPropertyName = "Type";
            this.dgvInType.HeaderText = "类型";
            this.dgvInType.Name = "dgvInType";
            this.dgvInType.ReadOnly = true;
            // 
            // dgvInSupCode
            // 
            this.dgvInSupCode.DataPropertyName = "SupCode";
            this.dgvInSupCode.HeaderText = "编码";
            this.dgvInSupCode.Name = "dgvInSupCode";
            this.dgvInSupCode.ReadOnly = true;
            // 
            // dgvInName
            // 
            this.dgvInName.DataPropertyName = "Name";
            this.dgvInName.HeaderText = "名称";
            this.dgvInName.Name = "dgvInName";
            this.dgvInName.ReadOnly = true;
            this.dgvInName.Width = 140;
            // 
            // dgvInCount
            // 
            this.dgvInCount.DataPropertyName = "Count";
            this.dgvInCount.HeaderText = "数量";
            this.dgvInCount.Name = "dgvInCount";
            this.dgvInCount.ReadOnly = true;
            // 
            // dgvInPrice
            // 
            this.dgvInPrice.DataPropertyName = "Price";
            this.dgvInPrice.HeaderText = "单价";
            this.dgvInPrice.Name = "dgvInPrice";
            this.dgvInPrice.ReadOnly = true;
            // 
            // dgvInTotalPrice
            // 
            this.dgvInTotalPrice.DataPropertyName = "TotalPrice";
            this.dgvInTotalPrice.HeaderText = "金额";
            this.dgvInTotalPrice.Name = "dgvInTotalPrice";
            this.dgvInTotalPrice.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvOut);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出库记录";
            // 
            // dgvOut
            // 
            this.dgvOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvOutNo,
            this.dgvOutDate,
            this.dgvOutType,
            this.dgvOutSupCode,
            this.dgvOutName,
            this.dgvOutCount,
            this.dgvOutPrice,
            this.dgvOutTotalPrice});
            this.dgvOut.AllowUserToAddRows = false;
            this.dgvOut.AllowUserToDeleteRows = false;
            this.dgvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOut.Location = new System.Drawing.Point(0, 40);
            this.dgvOut.MultiSelect = false;
            this.dgvOut.Name = "dgvOut";
            this.dgvOut.ReadOnly = true;
            this.dgvOut.RowHeadersVisible = false;
            this.dgvOut.RowTemplate.Height = 23;
            this.dgvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOut.TabIndex = 1;
            this.dgvOut.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOut_CellFormatting);
            // 
            // dgvOutNo
            // 
            this.dgvOutNo.DataPropertyName = "No";
            this.dgvOutNo.HeaderText = "单号";
            this.dgvOutNo.Name = "dgvOutNo";
            this.dgvOutNo.ReadOnly = true;
            this.dgvOutNo.Width = 120;
            // 
            // dgvOutDate
            // 
            this.dgvOutDate.DataPropertyName = "OutDate";
            this.dgvOutDate.HeaderText = "日期";
            this.dgvOutDate.Name = "dgvOutDate";
            this.dgvOutDate.ReadOnly = true;
            this.dgvOutDate.Width = 140;
            // 
            // dgvOutType
            // 
            this.dgvOutType.DataPropertyName = "Type";
            this.dgvOutType.HeaderText = "类型";
            this.dgvOutType.Name = "dgvOutType";
            this.dgvOutType.ReadOnly = true;
            // 
            // dgvOutSupCode
            // 
            this.dgvOutSupCode.DataPropertyName = "SupCode";
            this.dgvOutSupCode.HeaderText = "编码";
            this.dgvOutSupCode.Name = "dgvOutSupCode";
            this.dgvOutSupCode.ReadOnly = true;
            // 
            // dgvOutName
            // 
            this.dgvOutName.DataPropertyName = "Name";
            this.dgvOutName.HeaderText = "名称";
            this.dgvOutName.Name = "dgvOutName";
            this.dgvOutName.ReadOnly = true;
            this.dgvOutName.Width = 140;
            // 
            // dgvOutCount
            // 
            this.dgvOutCount.DataPropertyName = "Count";
            this.dgvOutCount.HeaderText = "数量";
            this.dgvOutCount.Name = "dgvOutCount";
            this.dgvOutCount.ReadOnly = true;
            // 
            // dgvOutPrice
            // 
            this.dgvOutPrice.DataPropertyName = "RetailPrice";
            this.dgvOutPrice.HeaderText = "单价";
            this.dgvOutPrice.Name = "dgvOutPrice";
            this.dgvOutPrice.ReadOnly = true;
            // 
            // dgvOutTotalPrice
            // 
            this.dgvOutTotalPrice.DataPropertyName = "TotalPrice";
            this.dgvOutTotalPrice.HeaderText = "金额";
            this.dgvOutTotalPrice.Name = "dgvOutTotalPrice";
            this.dgvOutTotalPrice.ReadOnly = true;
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
            // ProFrmSearchInAndOutStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmSearchInAndOutStorage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品出入库明细";
            this.Load += new System.EventHandler(this.ProFrmSearchInAndOutStorage_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIn)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInSupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInTotalPrice;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutSupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOutTotalPrice;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
    }
}
