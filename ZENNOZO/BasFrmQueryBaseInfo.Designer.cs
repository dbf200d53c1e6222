namespace ZENNOZO
{
    partial class BasFrmQueryBaseInfo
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasFrmQueryBaseInfo));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TSMIOper = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINew = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIMod = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMIStop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIView = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIQuickFind = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSBNew = new System.Windows.Forms.ToolStripButton();
            this.TSBMod = new System.Windows.Forms.ToolStripButton();
            this.TSBDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBFind = new System.Windows.Forms.ToolStripButton();
            this.TSBFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBRefresh = new System.Windows.Forms.ToolStripButton();
            this.TSBExit = new System.Windows.Forms.ToolStripButton();
            this.tvBaseInfoView = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIOper,
            this.TSMIView});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(604, 25);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // TSMIOper
            // 
            this.TSMIOper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMINew,
            this.TSMIMod,
            this.TSMIDel,
            this.toolStripSeparator1,
            this.TSMIStop,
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
            // TSMIStop
            // 
            this.TSMIStop.Name = "TSMIStop";
            this.TSMIStop.Size = new System.Drawing.Size(152, 22);
            this.TSMIStop.Text = "停用";
            this.TSMIStop.Visible = false;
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
            this.toolStripSeparator3,
            this.TSBFind,
            this.TSBFilter,
            this.toolStripSeparator4,
            this.TSBStop,
            this.toolStripSeparator5,
            this.TSBRefresh,
            this.TSBExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(604, 40);
            this.toolStrip1.TabIndex = 8;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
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
            this.TSBFind.Click += new System.EventHandler(this.TSBFind_Click);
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
            this.TSBFilter.Click += new System.EventHandler(this.TSBFilter_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            this.toolStripSeparator4.Visible = false;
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
            this.TSBStop.Click += new System.EventHandler(this.TSBStop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            this.toolStripSeparator5.Visible = false;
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
            // tvBaseInfoView
            // 
            this.tvBaseInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBaseInfoView.Location = new System.Drawing.Point(0, 0);
            this.tvBaseInfoView.Name = "tvBaseInfoView";
            this.tvBaseInfoView.Size = new System.Drawing.Size(604, 297);
            this.tvBaseInfoView.TabIndex = 9;
            this.tvBaseInfoView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBaseInfoView_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvBaseInfoView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 297);
            this.panel1.TabIndex = 10;
            // 
            // BasFrmQueryBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 362);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MaximumSize = new System.Drawing.Size(620, 400);
            this.Name = "BasFrmQueryBaseInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基础信息--查看";
            this.Load += new System.EventHandler(this.BasFrmQueryBaseInfo_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripMenuItem TSMIStop;
        private System.Windows.Forms.ToolStripMenuItem TSMIExit;
        private System.Windows.Forms.ToolStripMenuItem TSMIView;
        private System.Windows.Forms.ToolStripMenuItem TSMIQuickFind;
        private System.Windows.Forms.ToolStripMenuItem TSMIFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSBNew;
        private System.Windows.Forms.ToolStripButton TSBMod;
        private System.Windows.Forms.ToolStripButton TSBDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton TSBFind;
        private System.Windows.Forms.ToolStripButton TSBFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton TSBStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton TSBRefresh;
        private System.Windows.Forms.ToolStripButton TSBExit;
        private System.Windows.Forms.TreeView tvBaseInfoView;
        private System.Windows.Forms.Panel panel1;
    }
}
