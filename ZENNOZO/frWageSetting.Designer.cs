namespace ZENNOZO
{
    partial class frWageSetting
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
            this.dgvWageSetting = new System.Windows.Forms.DataGridView();
            this.lblSartDate = new System.Windows.Forms.Label();
            this.dtpSartDate = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWageSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvWageSetting
            // 
            this.dgvWageSetting.Location = new System.Drawing.Point(12, 12);
            this.dgvWageSetting.Name = "dgvWageSetting";
            this.dgvWageSetting.Size = new System.Drawing.Size(420, 240);
            this.dgvWageSetting.TabIndex = 0;
            this.dgvWageSetting.AllowUserToAddRows = false;
            this.dgvWageSetting.ReadOnly = true;
            this.dgvWageSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWageSetting.MultiSelect = false;
            this.dgvWageSetting.SelectionChanged += new System.EventHandler(this.dgvWageSetting_SelectionChanged);
            // 
            // lblSartDate
            // 
            this.lblSartDate.AutoSize = true;
            this.lblSartDate.Location = new System.Drawing.Point(12, 268);
            this.lblSartDate.Name = "lblSartDate";
            this.lblSartDate.Text = "开始日期：";
            // 
            // dtpSartDate
            // 
            this.dtpSartDate.Location = new System.Drawing.Point(80, 264);
            this.dtpSartDate.Name = "dtpSartDate";
            this.dtpSartDate.Size = new System.Drawing.Size(140, 21);
            this.dtpSartDate.TabIndex = 2;
            this.dtpSartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 263);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(357, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frWageSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(444, 300);
            this.Controls.Add(this.dgvWageSetting);
            this.Controls.Add(this.lblSartDate);
            this.Controls.Add(this.dtpSartDate);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frWageSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计算设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgvWageSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvWageSetting;
        private System.Windows.Forms.Label lblSartDate;
        private System.Windows.Forms.DateTimePicker dtpSartDate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
