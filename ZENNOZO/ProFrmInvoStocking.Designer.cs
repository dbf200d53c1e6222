namespace ZENNOZO
{
    partial class ProFrmInvoStocking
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.盘点ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.保存ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.查看ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dgvStocking = new System.Windows.Forms.DataGridView();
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
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Upper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InCreater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InCreaterDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopCodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocking)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.盘点ToolStripButton,
            this.保存ToolStripButton,
            this.toolStripSeparator1,
            this.查看ToolStripButton,
            this.toolStripSeparator2,
            this.退出ToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(83, 37);
            this.toolStripLabel1.Text = "上次盘点时间:";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(92, 37);
            this.toolStripLabel2.Text = "此次盘点时间：";
            // 
            // 盘点ToolStripButton
            // 
            this.盘点ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_pd;
            this.盘点ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.盘点ToolStripButton.Name = "盘点ToolStripButton";
            this.盘点ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.盘点ToolStripButton.Text = "盘点";
            this.盘点ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.盘点ToolStripButton.ToolTipText = "盘点结果=上次盘点库存+上次盘点结果+入库数量-当前库存-出库数量。";
            this.盘点ToolStripButton.Click += new System.EventHandler(this.盘点ToolStripButton_Click);
            // 
            // 保存ToolStripButton
            // 
            this.保存ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_save;
            this.保存ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.保存ToolStripButton.Name = "保存ToolStripButton";
            this.保存ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.保存ToolStripButton.Text = "保存";
            this.保存ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.保存ToolStripButton.ToolTipText = "保存盘点结果";
            this.保存ToolStripButton.Click += new System.EventHandler(this.保存ToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // 查看ToolStripButton
            // 
            this.查看ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_find;
            this.查看ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.查看ToolStripButton.Name = "查看ToolStripButton";
            this.查看ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.查看ToolStripButton.Text = "查看";
            this.查看ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.查看ToolStripButton.ToolTipText = "查看盘点记录";
            this.查看ToolStripButton.Click += new System.EventHandler(this.查看ToolStripButton_Click);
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
            // dgvStocking
            // 
            this.dgvStocking.AllowUserToAddRows = false;
            this.dgvStocking.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvStocking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStocking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.RetailPrice,
            this.CostPrice,
            this.SupName,
            this.Creater,
            this.Bonus,
            this.Upper,
            this.Lower,
            this.ChangePercent,
            this.CreateAddress,
            this.TypeName,
            this.State,
            this.InCreater,
            this.InCreaterDate,
            this.ShopCodeNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStocking.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStocking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStocking.Location = new System.Drawing.Point(0, 0);
            this.dgvStocking.Name = "dgvStocking";
            this.dgvStocking.ReadOnly = true;
            this.dgvStocking.RowHeadersVisible = false;
            this.dgvStocking.RowTemplate.Height = 23;
            this.dgvStocking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocking.Size = new System.Drawing.Size(1008, 522);
            this.dgvStocking.TabIndex = 3;
            this.dgvStocking.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvStocking_DataBindingComplete);
            this.dgvStocking.SelectionChanged += new System.EventHandler(this.dgvStocking_SelectionChanged);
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
            this.SupCode.HeaderText = "编码";
            this.SupCode.Name = "SupCode";
            this.SupCode.ReadOnly = true;
            // 
            // ProName
            // 
            this.ProName.DataPropertyName = "Name";
            this.ProName.Frozen = true;
            this.ProName.HeaderText = "名称";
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.StockingCount.DefaultCellStyle = dataGridViewCellStyle3;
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
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "零售价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            // 
            // CostPrice
            // 
            this.CostPrice.DataPropertyName = "CostPrice";
            this.CostPrice.HeaderText = "成本价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            // 
            // SupName
            // 
            this.SupName.DataPropertyName = "SupName";
            this.SupName.HeaderText = "供应商";
            this.SupName.Name = "SupName";
            this.SupName.ReadOnly = true;
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "Creater";
            this.Creater.HeaderText = "生产商";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            // 
            // Bonus
            // 
            this.Bonus.DataPropertyName = "Bonus";
            this.Bonus.HeaderText = "提成率";
            this.Bonus.Name = "Bonus";
            this.Bonus.ReadOnly = true;
            // 
            // Upper
            // 
            this.Upper.DataPropertyName = "Upper";
            this.Upper.HeaderText = "上限";
            this.Upper.Name = "Upper";
            this.Upper.ReadOnly = true;
            // 
            // Lower
            // 
            this.Lower.DataPropertyName = "Lower";
            this.Lower.HeaderText = "下限";
            this.Lower.Name = "Lower";
            this.Lower.ReadOnly = true;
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
            // TypeName
            // 
            this.TypeName.DataPropertyName = "TypeName";
            this.TypeName.HeaderText = "分类";
            this.TypeName.Name = "TypeName";
            this.TypeName.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "启用";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.State.Visible = false;
            // 
            // InCreater
            // 
            this.InCreater.DataPropertyName = "InCreater";
            this.InCreater.HeaderText = "入库人";
            this.InCreater.Name = "InCreater";
            this.InCreater.ReadOnly = true;
            this.InCreater.Visible = false;
            // 
            // InCreaterDate
            // 
            this.InCreaterDate.DataPropertyName = "InCreaterDate";
            this.InCreaterDate.HeaderText = "入库日期";
            this.InCreaterDate.Name = "InCreaterDate";
            this.InCreaterDate.ReadOnly = true;
            this.InCreaterDate.Visible = false;
            // 
            // ShopCodeNo
            // 
            this.ShopCodeNo.DataPropertyName = "ShopCodeNo";
            this.ShopCodeNo.HeaderText = "商店编码";
            this.ShopCodeNo.Name = "ShopCodeNo";
            this.ShopCodeNo.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkCyan;
            this.label1.Location = new System.Drawing.Point(25, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(617, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "说明：盘点结果=0，则正常(白色行)；盘点结果>0，则入库数量多(绿色行)；盘点结果<0，则出库数量多(红色行)。";
            // 
            // lblBottomPage
            // 
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.ForeColor = System.Drawing.Color.Green;
            this.lblBottomPage.Location = new System.Drawing.Point(25, 8);
            this.lblBottomPage.Name = "lblBottomPage";
            this.lblBottomPage.Size = new System.Drawing.Size(83, 12);
            this.lblBottomPage.TabIndex = 33;
            this.lblBottomPage.Text = "lblBottomPage";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvStocking);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.lblBottomPage);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 572);
            this.splitContainer1.SplitterDistance = 522;
            this.splitContainer1.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(537, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(443, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "盘点公式：盘点结果=上次盘点库存+上次盘点结果+入库数量-当前库存-出库数量。";
            // 
            // ProFrmInvoStocking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 612);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProFrmInvoStocking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存盘点";
            this.Load += new System.EventHandler(this.ProFrmInvoStocking_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocking)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DataGridView dgvStocking;
        private System.Windows.Forms.ToolStripButton 盘点ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 保存ToolStripButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton 查看ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
        private System.Windows.Forms.Label lblBottomPage;
        private System.Windows.Forms.Label label1;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Upper;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lower;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn InCreater;
        private System.Windows.Forms.DataGridViewTextBoxColumn InCreaterDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopCodeNo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
    }
}
