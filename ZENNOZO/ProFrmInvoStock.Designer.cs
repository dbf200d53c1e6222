namespace ZENNOZO
{
    partial class ProFrmInvoStock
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.采购入库ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.顾客退货ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.销售出库ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.领用出库ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.退货供应商ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.库存盘点ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.领用出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退货供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存盘点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvProduct = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Upper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PpurchaseUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InCreater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InCreaterDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopCodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库ToolStripButton,
            this.顾客退货ToolStripButton,
            this.toolStripSeparator1,
            this.销售出库ToolStripButton,
            this.领用出库ToolStripButton,
            this.退货供应商ToolStripButton,
            this.toolStripSeparator2,
            this.库存盘点ToolStripButton,
            this.toolStripSeparator3,
            this.刷新ToolStripButton,
            this.toolStripSeparator4,
            this.退出ToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 采购入库ToolStripButton
            // 
            this.采购入库ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_cgrk;
            this.采购入库ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.采购入库ToolStripButton.Name = "采购入库ToolStripButton";
            this.采购入库ToolStripButton.Size = new System.Drawing.Size(60, 37);
            this.采购入库ToolStripButton.Text = "采购入库";
            this.采购入库ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.采购入库ToolStripButton.Click += new System.EventHandler(this.采购入库ToolStripButton_Click);
            // 
            // 顾客退货ToolStripButton
            // 
            this.顾客退货ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_gkth;
            this.顾客退货ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.顾客退货ToolStripButton.Name = "顾客退货ToolStripButton";
            this.顾客退货ToolStripButton.Size = new System.Drawing.Size(60, 37);
            this.顾客退货ToolStripButton.Text = "顾客退货";
            this.顾客退货ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.顾客退货ToolStripButton.Click += new System.EventHandler(this.顾客退货ToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // 销售出库ToolStripButton
            // 
            this.销售出库ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_xsck;
            this.销售出库ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.销售出库ToolStripButton.Name = "销售出库ToolStripButton";
            this.销售出库ToolStripButton.Size = new System.Drawing.Size(60, 37);
            this.销售出库ToolStripButton.Text = "销售出库";
            this.销售出库ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.销售出库ToolStripButton.Click += new System.EventHandler(this.销售出库ToolStripButton_Click);
            // 
            // 领用出库ToolStripButton
            // 
            this.领用出库ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_lyck;
            this.领用出库ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.领用出库ToolStripButton.Name = "领用出库ToolStripButton";
            this.领用出库ToolStripButton.Size = new System.Drawing.Size(60, 37);
            this.领用出库ToolStripButton.Text = "领用出库";
            this.领用出库ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.领用出库ToolStripButton.Click += new System.EventHandler(this.领用出库ToolStripButton_Click);
            // 
            // 退货供应商ToolStripButton
            // 
            this.退货供应商ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_thgys;
            this.退货供应商ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.退货供应商ToolStripButton.Name = "退货供应商ToolStripButton";
            this.退货供应商ToolStripButton.Size = new System.Drawing.Size(72, 37);
            this.退货供应商ToolStripButton.Text = "退货供应商";
            this.退货供应商ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.退货供应商ToolStripButton.Click += new System.EventHandler(this.退货供应商ToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // 库存盘点ToolStripButton
            // 
            this.库存盘点ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_pd;
            this.库存盘点ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.库存盘点ToolStripButton.Name = "库存盘点ToolStripButton";
            this.库存盘点ToolStripButton.Size = new System.Drawing.Size(60, 37);
            this.库存盘点ToolStripButton.Text = "库存盘点";
            this.库存盘点ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.库存盘点ToolStripButton.Click += new System.EventHandler(this.库存盘点ToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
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
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查询ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1134, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // 查询ToolStripMenuItem
            // 
            this.查询ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库ToolStripMenuItem,
            this.顾客退货ToolStripMenuItem,
            this.销售出库ToolStripMenuItem,
            this.领用出库ToolStripMenuItem,
            this.退货供应商ToolStripMenuItem,
            this.库存盘点ToolStripMenuItem});
            this.查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
            this.查询ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.查询ToolStripMenuItem.Text = "查询";
            // 
            // 采购入库ToolStripMenuItem
            // 
            this.采购入库ToolStripMenuItem.Name = "采购入库ToolStripMenuItem";
            this.采购入库ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.采购入库ToolStripMenuItem.Text = "采购入库";
            this.采购入库ToolStripMenuItem.Click += new System.EventHandler(this.采购入库ToolStripMenuItem_Click);
            // 
            // 顾客退货ToolStripMenuItem
            // 
            this.顾客退货ToolStripMenuItem.Name = "顾客退货ToolStripMenuItem";
            this.顾客退货ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.顾客退货ToolStripMenuItem.Text = "顾客退货";
            this.顾客退货ToolStripMenuItem.Click += new System.EventHandler(this.顾客退货ToolStripMenuItem_Click);
            // 
            // 销售出库ToolStripMenuItem
            // 
            this.销售出库ToolStripMenuItem.Name = "销售出库ToolStripMenuItem";
            this.销售出库ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.销售出库ToolStripMenuItem.Text = "销售出库";
            this.销售出库ToolStripMenuItem.Click += new System.EventHandler(this.销售出库ToolStripMenuItem_Click);
            // 
            // 领用出库ToolStripMenuItem
            // 
            this.领用出库ToolStripMenuItem.Name = "领用出库ToolStripMenuItem";
            this.领用出库ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.领用出库ToolStripMenuItem.Text = "领用出库";
            this.领用出库ToolStripMenuItem.Click += new System.EventHandler(this.领用出库ToolStripMenuItem_Click);
            // 
            // 退货供应商ToolStripMenuItem
            // 
            this.退货供应商ToolStripMenuItem.Name = "退货供应商ToolStripMenuItem";
            this.退货供应商ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.退货供应商ToolStripMenuItem.Text = "退货供应商";
            this.退货供应商ToolStripMenuItem.Click += new System.EventHandler(this.退货供应商ToolStripMenuItem_Click);
            // 
            // 库存盘点ToolStripMenuItem
            // 
            this.库存盘点ToolStripMenuItem.Name = "库存盘点ToolStripMenuItem";
            this.库存盘点ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.库存盘点ToolStripMenuItem.Text = "库存盘点";
            this.库存盘点ToolStripMenuItem.Click += new System.EventHandler(this.库存盘点ToolStripMenuItem_Click);
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.SupCode,
            this.ProName,
            this.JM,
            this.TM,
            this.Standard,
            this.ProType,
            this.Count,
            this.UnitName,
            this.RetailPrice,
            this.CostPrice,
            this.Bonus,
            this.Upper,
            this.Lower,
            this.SupName,
            this.Creater,
            this.PpurchaseUnitName,
            this.ChangePercent,
            this.CreateAddress,
            this.InCreater,
            this.InCreaterDate,
            this.ShopCodeNo,
            this.State});
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.RowTemplate.Height = 23;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.Size = new System.Drawing.Size(1008, 543);
            this.dgvProduct.TabIndex = 2;
            this.dgvProduct.SelectionChanged += new System.EventHandler(this.dgvProduct_SelectionChanged);
            this.dgvProduct.DoubleClick += new System.EventHandler(this.dgvProduct_DoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "PID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "产品主键";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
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
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "基本单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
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
            // Bonus
            // 
            this.Bonus.DataPropertyName = "Bonus";
            this.Bonus.HeaderText = "提成率";
            this.Bonus.Name = "Bonus";
            this.Bonus.ReadOnly = true;
            this.Bonus.Visible = false;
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
            // PpurchaseUnitName
            // 
            this.PpurchaseUnitName.DataPropertyName = "PpurchaseUnitName";
            this.PpurchaseUnitName.HeaderText = "采购单位";
            this.PpurchaseUnitName.Name = "PpurchaseUnitName";
            this.PpurchaseUnitName.ReadOnly = true;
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
            // InCreater
            // 
            this.InCreater.DataPropertyName = "InCreater";
            this.InCreater.HeaderText = "入库人";
            this.InCreater.Name = "InCreater";
            this.InCreater.ReadOnly = true;
            // 
            // InCreaterDate
            // 
            this.InCreaterDate.DataPropertyName = "InCreaterDate";
            this.InCreaterDate.HeaderText = "入库时间";
            this.InCreaterDate.Name = "InCreaterDate";
            this.InCreaterDate.ReadOnly = true;
            // 
            // ShopCodeNo
            // 
            this.ShopCodeNo.DataPropertyName = "ShopCodeNo";
            this.ShopCodeNo.HeaderText = "商店编码";
            this.ShopCodeNo.Name = "ShopCodeNo";
            this.ShopCodeNo.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "启用";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.State.Visible = false;
            // 
            // lblBottomPage
            // 
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.ForeColor = System.Drawing.Color.Green;
            this.lblBottomPage.Location = new System.Drawing.Point(14, 7);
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
            this.splitContainer1.Panel1.Controls.Add(this.dgvProduct);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblBottomPage);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 572);
            this.splitContainer1.SplitterDistance = 543;
            this.splitContainer1.TabIndex = 34;
            // 
            // ProFrmInvoStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 612);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProFrmInvoStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存";
            this.Load += new System.EventHandler(this.ProFrmInvoStock_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 采购入库ToolStripButton;
        private System.Windows.Forms.ToolStripButton 顾客退货ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 销售出库ToolStripButton;
        private System.Windows.Forms.ToolStripButton 领用出库ToolStripButton;
        private System.Windows.Forms.ToolStripButton 退货供应商ToolStripButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顾客退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 领用出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退货供应商ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存盘点ToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton 库存盘点ToolStripButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn JM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Upper;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lower;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn PpurchaseUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn InCreater;
        private System.Windows.Forms.DataGridViewTextBoxColumn InCreaterDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopCodeNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn State;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton 刷新ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
        private System.Windows.Forms.Label lblBottomPage;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
