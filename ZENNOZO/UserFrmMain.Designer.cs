namespace ZENNOZO
{
    partial class UserFrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFrmMain));
            this.TSFrmMain = new System.Windows.Forms.ToolStrip();
            this.TSBtnUserView = new System.Windows.Forms.ToolStripButton();
            this.TSBtnRoleSet = new System.Windows.Forms.ToolStripButton();
            this.TSBtnRoleDefine = new System.Windows.Forms.ToolStripButton();
            this.TSBContrManager = new System.Windows.Forms.ToolStripButton();
            this.TSFrmMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSFrmMain
            // 
            this.TSFrmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBtnUserView,
            this.TSBtnRoleSet,
            this.TSBtnRoleDefine,
            this.TSBContrManager});
            this.TSFrmMain.Location = new System.Drawing.Point(0, 0);
            this.TSFrmMain.Name = "TSFrmMain";
            this.TSFrmMain.Size = new System.Drawing.Size(730, 25);
            this.TSFrmMain.TabIndex = 0;
            this.TSFrmMain.Text = "toolStrip1";
            // 
            // TSBtnUserView
            // 
            this.TSBtnUserView.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnUserView.Image")));
            this.TSBtnUserView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnUserView.Name = "TSBtnUserView";
            this.TSBtnUserView.Size = new System.Drawing.Size(76, 22);
            this.TSBtnUserView.Text = "用户查看";
            this.TSBtnUserView.Click += new System.EventHandler(this.TSBtnUserView_Click);
            // 
            // TSBtnRoleSet
            // 
            this.TSBtnRoleSet.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnRoleSet.Image")));
            this.TSBtnRoleSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnRoleSet.Name = "TSBtnRoleSet";
            this.TSBtnRoleSet.Size = new System.Drawing.Size(100, 22);
            this.TSBtnRoleSet.Text = "用户角色分配";
            this.TSBtnRoleSet.Click += new System.EventHandler(this.TSBtnRoleSet_Click);
            // 
            // TSBtnRoleDefine
            // 
            this.TSBtnRoleDefine.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnRoleDefine.Image")));
            this.TSBtnRoleDefine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnRoleDefine.Name = "TSBtnRoleDefine";
            this.TSBtnRoleDefine.Size = new System.Drawing.Size(76, 22);
            this.TSBtnRoleDefine.Text = "角色定义";
            this.TSBtnRoleDefine.Click += new System.EventHandler(this.TSBtnRoleDefine_Click);
            // 
            // TSBContrManager
            // 
            this.TSBContrManager.Image = ((System.Drawing.Image)(resources.GetObject("TSBContrManager.Image")));
            this.TSBContrManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBContrManager.Name = "TSBContrManager";
            this.TSBContrManager.Size = new System.Drawing.Size(76, 22);
            this.TSBContrManager.Text = "控件管理";
            this.TSBContrManager.Click += new System.EventHandler(this.TSBContrManager_Click);
            // 
            // UserFrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 470);
            this.Controls.Add(this.TSFrmMain);
            this.IsMdiContainer = true;
            this.Name = "UserFrmMain";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.UserFrmMain_Load);
            this.TSFrmMain.ResumeLayout(false);
            this.TSFrmMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip TSFrmMain;
        private System.Windows.Forms.ToolStripButton TSBtnUserView;
        private System.Windows.Forms.ToolStripButton TSBtnRoleSet;
        private System.Windows.Forms.ToolStripButton TSBtnRoleDefine;
        private System.Windows.Forms.ToolStripButton TSBContrManager;
    }
}
