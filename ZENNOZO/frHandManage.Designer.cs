namespace ZENNOZO
{
    partial class frHandManage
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
            this.dgvHand = new System.Windows.Forms.DataGridView();
            this.lblHandNo = new System.Windows.Forms.Label();
            this.txtHandNo = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnMod = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHand)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvHand
            // 
            this.dgvHand.Location = new System.Drawing.Point(12, 12);
            this.dgvHand.Name = "dgvHand";
            this.dgvHand.Size = new System.Drawing.Size(300, 280);
            this.dgvHand.TabIndex = 0;
            this.dgvHand.AllowUserToAddRows = false;
            this.dgvHand.ReadOnly = true;
            this.dgvHand.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHand.MultiSelect = false;
            this.dgvHand.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHand_CellClick);
            // 
            // lblHandNo
            // 
            this.lblHandNo.AutoSize = true;
            this.lblHandNo.Location = new System.Drawing.Point(328, 16);
            this.lblHandNo.Name = "lblHandNo";
            this.lblHandNo.Text = "手牌号：";
            // 
            // txtHandNo
            // 
            this.txtHandNo.Location = new System.Drawing.Point(328, 36);
            this.txtHandNo.Name = "txtHandNo";
            this.txtHandNo.Size = new System.Drawing.Size(140, 21);
            this.txtHandNo.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(328, 72);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(140, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnMod
            // 
            this.btnMod.Location = new System.Drawing.Point(328, 104);
            this.btnMod.Name = "btnMod";
            this.btnMod.Size = new System.Drawing.Size(140, 23);
            this.btnMod.TabIndex = 4;
            this.btnMod.Text = "修改";
            this.btnMod.Click += new System.EventHandler(this.btnMod_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(328, 136);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(140, 23);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(328, 268);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frHandManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 304);
            this.Controls.Add(this.dgvHand);
            this.Controls.Add(this.lblHandNo);
            this.Controls.Add(this.txtHandNo);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnMod);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClose);
            this.Name = "frHandManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手牌管理";
            ((System.ComponentModel.ISupportInitialize)(this.dgvHand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvHand;
        private System.Windows.Forms.Label lblHandNo;
        private System.Windows.Forms.TextBox txtHandNo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnMod;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClose;
    }
}
