namespace ZENNOZO
{
    partial class ProMainFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.库存管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.领用出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退货回供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存盘点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品入库信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品出库信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.库存管理ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(712, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 库存管理ToolStripMenuItem
            // 
            this.库存管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.供应商ToolStripMenuItem,
            this.产品项目ToolStripMenuItem,
            this.采购入库ToolStripMenuItem,
            this.顾客退货ToolStripMenuItem,
            this.库存ToolStripMenuItem,
            this.销售出库ToolStripMenuItem,
            this.领用出库ToolStripMenuItem,
            this.退货回供应商ToolStripMenuItem,
            this.库存盘点ToolStripMenuItem,
            this.产品入库信息ToolStripMenuItem,
            this.产品出库信息ToolStripMenuItem});
            this.库存管理ToolStripMenuItem.Name = "库存管理ToolStripMenuItem";
            this.库存管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.库存管理ToolStripMenuItem.Text = "库存管理";
            // 
            // 供应商ToolStripMenuItem
            // 
            this.供应商ToolStripMenuItem.Name = "供应商ToolStripMenuItem";
            this.供应商ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.供应商ToolStripMenuItem.Text = "供应商";
            this.供应商ToolStripMenuItem.Click += new System.EventHandler(this.供应商ToolStripMenuItem_Click);
            // 
            // 产品项目ToolStripMenuItem
            // 
            this.产品项目ToolStripMenuItem.Name = "产品项目ToolStripMenuItem";
            this.产品项目ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.产品项目ToolStripMenuItem.Text = "产品项目";
            this.产品项目ToolStripMenuItem.Click += new System.EventHandler(this.产品项目ToolStripMenuItem_Click);
            // 
            // 采购入库ToolStripMenuItem
            // 
            this.采购入库ToolStripMenuItem.Name = "采购入库ToolStripMenuItem";
            this.采购入库ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.采购入库ToolStripMenuItem.Text = "采购入库";
            this.采购入库ToolStripMenuItem.Click += new System.EventHandler(this.采购入库ToolStripMenuItem_Click);
            // 
            // 顾客退货ToolStripMenuItem
            // 
            this.顾客退货ToolStripMenuItem.Name = "顾客退货ToolStripMenuItem";
            this.顾客退货ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.顾客退货ToolStripMenuItem.Text = "顾客退货";
            this.顾客退货ToolStripMenuItem.Click += new System.EventHandler(this.顾客退货ToolStripMenuItem_Click);
            // 
            // 库存ToolStripMenuItem
            // 
            this.库存ToolStripMenuItem.Name = "库存ToolStripMenuItem";
            this.库存ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.库存ToolStripMenuItem.Text = "库存";
            this.库存ToolStripMenuItem.Click += new System.EventHandler(this.库存ToolStripMenuItem_Click);
            // 
            // 销售出库ToolStripMenuItem
            // 
            this.销售出库ToolStripMenuItem.Name = "销售出库ToolStripMenuItem";
            this.销售出库ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.销售出库ToolStripMenuItem.Text = "销售出库";
            this.销售出库ToolStripMenuItem.Click += new System.EventHandler(this.销售出库ToolStripMenuItem_Click);
            // 
            // 领用出库ToolStripMenuItem
            // 
            this.领用出库ToolStripMenuItem.Name = "领用出库ToolStripMenuItem";
            this.领用出库ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.领用出库ToolStripMenuItem.Text = "领用出库";
            this.领用出库ToolStripMenuItem.Click += new System.EventHandler(this.领用出库ToolStripMenuItem_Click);
            // 
            // 退货回供应商ToolStripMenuItem
            // 
            this.退货回供应商ToolStripMenuItem.Name = "退货回供应商ToolStripMenuItem";
            this.退货回供应商ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退货回供应商ToolStripMenuItem.Text = "退货回供应商";
            this.退货回供应商ToolStripMenuItem.Click += new System.EventHandler(this.退货回供应商ToolStripMenuItem_Click);
            // 
            // 库存盘点ToolStripMenuItem
            // 
            this.库存盘点ToolStripMenuItem.Name = "库存盘点ToolStripMenuItem";
            this.库存盘点ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.库存盘点ToolStripMenuItem.Text = "库存盘点";
            this.库存盘点ToolStripMenuItem.Click += new System.EventHandler(this.库存盘点ToolStripMenuItem_Click);
            // 
            // 产品入库信息ToolStripMenuItem
            // 
            this.产品入库信息ToolStripMenuItem.Name = "产品入库信息ToolStripMenuItem";
            this.产品入库信息ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.产品入库信息ToolStripMenuItem.Text = "产品入库信息";
            this.产品入库信息ToolStripMenuItem.Click += new System.EventHandler(this.产品入库信息ToolStripMenuItem_Click);
            // 
            // 产品出库信息ToolStripMenuItem
            // 
            this.产品出库信息ToolStripMenuItem.Name = "产品出库信息ToolStripMenuItem";
            this.产品出库信息ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.产品出库信息ToolStripMenuItem.Text = "产品出库信息";
            this.产品出库信息ToolStripMenuItem.Click += new System.EventHandler(this.产品出库信息ToolStripMenuItem_Click);
            // 
            // ProMainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 438);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProMainFrm";
            this.Text = "ProMainFrm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 库存管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 供应商ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顾客退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 领用出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退货回供应商ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存盘点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品入库信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品出库信息ToolStripMenuItem;
    }
}
