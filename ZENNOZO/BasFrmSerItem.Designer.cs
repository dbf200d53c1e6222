namespace ZENNOZO
{
    partial class BasFrmSerItem
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasFrmSerItem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TSMIOper = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINew = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIMod = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIView = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIQuickFind = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSBNew = new System.Windows.Forms.ToolStripButton();
            this.TSBMod = new System.Windows.Forms.ToolStripButton();
            this.TSBDel = new System.Windows.Forms.ToolStripButton();
            this.TSBFind = new System.Windows.Forms.ToolStripButton();
            this.TSBFilter = new System.Windows.Forms.ToolStripButton();
            this.TSBStop = new System.Windows.Forms.ToolStripButton();
            this.TSBRefresh = new System.Windows.Forms.ToolStripButton();
            this.TSBExit = new System.Windows.Forms.ToolStripButton();
            this.tvSerItem = new System.Windows.Forms.TreeView();
            this.GVSerItem = new System.Windows.Forms.DataGridView();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SimpleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoyaltyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopCodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComStyleZDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComParaZDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComStyleFZDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComParaFZDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVSerItem)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIOper,
            this.TSMIView});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1008, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TSMIOper
            // 
            this.TSMIOper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMINew,
            this.TSMIMod,
            this.TSMIDel,
            this.toolStripSeparator1,
            this.TSMIExit});
            this.TSMIOper.Name = "TSMIOper";
            this.TSMIOper.Size = new System.Drawing.Size(62, 21);
            this.TSMIOper.Text = "操作(&O)";
            // 
            // TSMINew
            // 
            this.TSMINew.Name = "TSMINew";
            this.TSMINew.Size = new System.Drawing.Size(152, 22);
            this.TSMINew.Text = "新增";
            this.TSMINew.Click += new System.EventHandler(this.TSMINew_Click);
            // 
            // TSMIMod
            // 
            this.TSMIMod.Name = "TSMIMod";
            this.TSMIMod.Size = new System.Drawing.Size(152, 22);
            this.TSMIMod.Text = "修改";
            this.TSMIMod.Click += new System.EventHandler(this.TSMIMod_Click);
            // 
            // TSMIDel
            // 
            this.TSMIDel.Name = "TSMIDel";
            this.TSMIDel.Size = new System.Drawing.Size(152, 22);
            this.TSMIDel.Text = "删除";
            this.TSMIDel.Click += new System.EventHandler(this.TSMIDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // TSMIExit
            // 
            this.TSMIExit.Name = "TSMIExit";
            this.TSMIExit.Size = new System.Drawing.Size(152, 22);
            this.TSMIExit.Text = "退出";
            this.TSMIExit.Click += new System.EventHandler(this.TSMIExit_Click);
            // 
            // TSMIView
            // 
            this.TSMIView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIQuickFind,
            this.TSMIFilter,
            this.toolStripSeparator2});
            this.TSMIView.Name = "TSMIView";
            this.TSMIView.Size = new System.Drawing.Size(60, 21);
            this.TSMIView.Text = "查看(&V)";
            this.TSMIView.Visible = false;
            // 
            // TSMIQuickFind
            // 
            this.TSMIQuickFind.Name = "TSMIQuickFind";
            this.TSMIQuickFind.Size = new System.Drawing.Size(124, 22);
            this.TSMIQuickFind.Text = "快速查找";
            // 
            // TSMIFilter
            // 
            this.TSMIFilter.Name = "TSMIFilter";
            this.TSMIFilter.Size = new System.Drawing.Size(124, 22);
            this.TSMIFilter.Text = "过滤";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBNew,
            this.TSBMod,
            this.TSBDel,
            this.TSBFind,
            this.TSBFilter,
            this.TSBStop,
            this.TSBRefresh,
            this.TSBExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 40);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSBNew
            // 
            this.TSBNew.Image = global::ZENNOZO.Properties.Resources.base_add;
            this.TSBNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBNew.Name = "TSBNew";
            this.TSBNew.Size = new System.Drawing.Size(36, 37);
            this.TSBNew.Text = "新增";
            this.TSBNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBNew.Click += new System.EventHandler(this.TSBNew_Click);
            // 
            // TSBMod
            // 
            this.TSBMod.Image = global::ZENNOZO.Properties.Resources.base_edit;
            this.TSBMod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBMod.Name = "TSBMod";
            this.TSBMod.Size = new System.Drawing.Size(36, 37);
            this.TSBMod.Text = "修改";
            this.TSBMod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBMod.Click += new System.EventHandler(this.TSBMod_Click);
            // 
            // TSBDel
            // 
            this.TSBDel.Image = global::ZENNOZO.Properties.Resources.base_del1;
            this.TSBDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBDel.Name = "TSBDel";
            this.TSBDel.Size = new System.Drawing.Size(36, 37);
            this.TSBDel.Text = "删除";
            this.TSBDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBDel.Click += new System.EventHandler(this.TSBDel_Click);
            // 
            // TSBFind
            // 
            this.TSBFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBFind.Image = ((System.Drawing.Image)(resources.GetObject("TSBFind.Image")));
            this.TSBFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBFind.Name = "TSBFind";
            this.TSBFind.Size = new System.Drawing.Size(36, 37);
            this.TSBFind.Text = "查找";
            this.TSBFind.Visible = false;
            // 
            // TSBFilter
            // 
            this.TSBFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBFilter.Image = ((System.Drawing.Image)(resources.GetObject("TSBFilter.Image")));
            this.TSBFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBFilter.Name = "TSBFilter";
            this.TSBFilter.Size = new System.Drawing.Size(36, 37);
            this.TSBFilter.Text = "过滤";
            this.TSBFilter.Visible = false;
            // 
            // TSBStop
            // 
            this.TSBStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBStop.Image = ((System.Drawing.Image)(resources.GetObject("TSBStop.Image")));
            this.TSBStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBStop.Name = "TSBStop";
            this.TSBStop.Size = new System.Drawing.Size(36, 37);
            this.TSBStop.Text = "停用";
            this.TSBStop.Visible = false;
            // 
            // TSBRefresh
            // 
            this.TSBRefresh.Image = global::ZENNOZO.Properties.Resources.base_flesh;
            this.TSBRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBRefresh.Name = "TSBRefresh";
            this.TSBRefresh.Size = new System.Drawing.Size(36, 37);
            this.TSBRefresh.Text = "刷新";
            this.TSBRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBRefresh.Click += new System.EventHandler(this.TSBRefresh_Click);
            // 
            // TSBExit
            // 
            this.TSBExit.Image = global::ZENNOZO.Properties.Resources.base_out;
            this.TSBExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBExit.Name = "TSBExit";
            this.TSBExit.Size = new System.Drawing.Size(36, 37);
            this.TSBExit.Text = "退出";
            this.TSBExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBExit.Click += new System.EventHandler(this.TSBExit_Click);
            // 
            // tvSerItem
            // 
            this.tvSerItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvSerItem.Location = new System.Drawing.Point(0, 65);
            this.tvSerItem.Name = "tvSerItem";
            this.tvSerItem.Size = new System.Drawing.Size(162, 597);
            this.tvSerItem.TabIndex = 10;
            this.tvSerItem.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSerItem_AfterSelect);
            // 
            // GVSerItem
            // 
            this.GVSerItem.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.GVSerItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GVSerItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GVSerItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemId,
            this.Code,
            this.Name,
            this.SimpleCode,
            this.BarCode,
            this.ParentCode,
            this.RetailPrice,
            this.CostPrice,
            this.Description,
            this.RoyaltyRate,
            this.IsActive,
            this.ShopCodeNo,
            this.UnitID,
            this.ComStyleZDK,
            this.ComParaZDK,
            this.ComStyleFZDK,
            this.ComParaFZDK});
            this.GVSerItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVSerItem.Location = new System.Drawing.Point(0, 0);
            this.GVSerItem.Name = "GVSerItem";
            this.GVSerItem.ReadOnly = true;
            this.GVSerItem.RowTemplate.Height = 23;
            this.GVSerItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GVSerItem.Size = new System.Drawing.Size(846, 571);
            this.GVSerItem.TabIndex = 11;
            this.GVSerItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GVSerItem_CellFormatting);
            // 
            // ItemId
            // 
            this.ItemId.DataPropertyName = "ItemId";
            this.ItemId.HeaderText = "服务项目Id";
            this.ItemId.Name = "ItemId";
            this.ItemId.ReadOnly = true;
            this.ItemId.Visible = false;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "服务项目编码";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Visible = false;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "Name";
            this.Name.HeaderText = "名称";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            // 
            // SimpleCode
            // 
            this.SimpleCode.DataPropertyName = "SimpleCode";
            this.SimpleCode.HeaderText = "简码";
            this.SimpleCode.Name = "SimpleCode";
            this.SimpleCode.ReadOnly = true;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // ParentCode
            // 
            this.ParentCode.DataPropertyName = "ParentCode";
            this.ParentCode.HeaderText = "服务项目类型编码";
            this.ParentCode.Name = "ParentCode";
            this.ParentCode.ReadOnly = true;
            this.ParentCode.Visible = false;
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
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "描述";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // RoyaltyRate
            // 
            this.RoyaltyRate.DataPropertyName = "RoyaltyRate";
            this.RoyaltyRate.HeaderText = "提成率";
            this.RoyaltyRate.Name = "RoyaltyRate";
            this.RoyaltyRate.ReadOnly = true;
            this.RoyaltyRate.Visible = false;
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.HeaderText = "是否上架";
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            // 
            // ShopCodeNo
            // 
            this.ShopCodeNo.DataPropertyName = "ShopCodeNo";
            this.ShopCodeNo.HeaderText = "店铺编码";
            this.ShopCodeNo.Name = "ShopCodeNo";
            this.ShopCodeNo.ReadOnly = true;
            this.ShopCodeNo.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.DataPropertyName = "UnitID";
            this.UnitID.HeaderText = "单位";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // ComStyleZDK
            // 
            this.ComStyleZDK.DataPropertyName = "ComStyleZDK";
            this.ComStyleZDK.HeaderText = "ComStyleZDK";
            this.ComStyleZDK.Name = "ComStyleZDK";
            this.ComStyleZDK.ReadOnly = true;
            this.ComStyleZDK.Visible = false;
            // 
            // ComParaZDK
            // 
            this.ComParaZDK.DataPropertyName = "ComParaZDK";
            this.ComParaZDK.HeaderText = "ComParaZDK";
            this.ComParaZDK.Name = "ComParaZDK";
            this.ComParaZDK.ReadOnly = true;
            this.ComParaZDK.Visible = false;
            // 
            // ComStyleFZDK
            // 
            this.ComStyleFZDK.DataPropertyName = "ComStyleFZDK";
            this.ComStyleFZDK.HeaderText = "ComStyleFZDK";
            this.ComStyleFZDK.Name = "ComStyleFZDK";
            this.ComStyleFZDK.ReadOnly = true;
            this.ComStyleFZDK.Visible = false;
            // 
            // ComParaFZDK
            // 
            this.ComParaFZDK.DataPropertyName = "ComParaFZDK";
            this.ComParaFZDK.HeaderText = "ComParaFZDK";
            this.ComParaFZDK.Name = "ComParaFZDK";
            this.ComParaFZDK.ReadOnly = true;
            this.ComParaFZDK.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblBottomPage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(162, 636);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(846, 26);
            this.panel1.TabIndex = 12;
            // 
            // lblBottomPage
            // 
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.Location = new System.Drawing.Point(26, 8);
            this.lblBottomPage.Name = "lblBottomPage";
            this.lblBottomPage.Size = new System.Drawing.Size(0, 12);
            this.lblBottomPage.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GVSerItem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(162, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(846, 571);
            this.panel2.TabIndex = 13;
            // 
            // BasFrmSerItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tvSerItem);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务项目设置管理";
            this.Load += new System.EventHandler(this.BasFrmSerItem_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVSerItem)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TSMIOper;
        private System.Windows.Forms.ToolStripMenuItem TSMINew;
        private System.Windows.Forms.ToolStripMenuItem TSMIMod;
        private System.Windows.Forms.ToolStripMenuItem TSMIDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMIExit;
        private System.Windows.Forms.ToolStripMenuItem TSMIView;
        private System.Windows.Forms.ToolStripMenuItem TSMIQuickFind;
        private System.Windows.Forms.ToolStripMenuItem TSMIFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSBNew;
        private System.Windows.Forms.ToolStripButton TSBMod;
        private System.Windows.Forms.ToolStripButton TSBDel;
        private System.Windows.Forms.ToolStripButton TSBFind;
        private System.Windows.Forms.ToolStripButton TSBFilter;
        private System.Windows.Forms.ToolStripButton TSBStop;
        private System.Windows.Forms.ToolStripButton TSBRefresh;
        private System.Windows.Forms.ToolStripButton TSBExit;
        private System.Windows.Forms.TreeView tvSerItem;
        private System.Windows.Forms.DataGridView GVSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn SimpleCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoyaltyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopCodeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComStyleZDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComParaZDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComStyleFZDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComParaFZDK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblBottomPage;
    }
}
