namespace ZENNOZO
{
    partial class frProductDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDeteil = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.项目操作 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TakeOffPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TakeOffFixed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeteil)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDeteil
            // 
            this.dgvDeteil.AllowUserToAddRows = false;
            this.dgvDeteil.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            this.dgvDeteil.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeteil.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvDeteil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeteil.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column10,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.项目操作,
            this.TakeOffPercent,
            this.TakeOffFixed,
            this.提成金额});
            this.dgvDeteil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeteil.Location = new System.Drawing.Point(0, 0);
            this.dgvDeteil.Name = "dgvDeteil";
            this.dgvDeteil.ReadOnly = true;
            this.dgvDeteil.RowHeadersVisible = false;
            this.dgvDeteil.RowTemplate.Height = 23;
            this.dgvDeteil.Size = new System.Drawing.Size(902, 388);
            this.dgvDeteil.TabIndex = 0;
            this.dgvDeteil.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDeteil_CellFormatting);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "No";
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 30;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Serviceitemname";
            this.Column2.HeaderText = "服务项目/销售产品";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "Unit";
            this.Column10.HeaderText = "单位";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 30;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Price";
            this.Column3.HeaderText = "单价";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Times";
            this.Column4.HeaderText = "数量";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Totalprice";
            this.Column5.HeaderText = "销售总价";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "Distotalprice";
            this.Column6.HeaderText = "折后金额";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "CommBasicData";
            this.Column7.HeaderText = "提成基数";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Commission";
            this.Column8.HeaderText = "提成系数";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 20;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "EmpName";
            this.Column9.HeaderText = "员工姓名";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 80;
            // 
            // 项目操作
            // 
            this.项目操作.DataPropertyName = "ItemWorkName";
            this.项目操作.HeaderText = "项目操作";
            this.项目操作.Name = "项目操作";
            this.项目操作.ReadOnly = true;
            // 
            // TakeOffPercent
            // 
            this.TakeOffPercent.DataPropertyName = "TakeOffPercent";
            this.TakeOffPercent.HeaderText = "提成率";
            this.TakeOffPercent.Name = "TakeOffPercent";
            this.TakeOffPercent.ReadOnly = true;
            this.TakeOffPercent.Width = 30;
            // 
            // TakeOffFixed
            // 
            this.TakeOffFixed.DataPropertyName = "TakeOffFixed";
            this.TakeOffFixed.HeaderText = "固定金额";
            this.TakeOffFixed.Name = "TakeOffFixed";
            this.TakeOffFixed.ReadOnly = true;
            this.TakeOffFixed.Width = 30;
            // 
            // 提成金额
            // 
            this.提成金额.DataPropertyName = "TakeOffMenoy";
            this.提成金额.HeaderText = "提成金额";
            this.提成金额.Name = "提成金额";
            this.提成金额.ReadOnly = true;
            // 
            // frProductDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 388);
            this.Controls.Add(this.dgvDeteil);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frProductDetail";
            this.Text = "项目提成明细";
            this.Load += new System.EventHandler(this.frProductDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeteil)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDeteil;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn 项目操作;
        private System.Windows.Forms.DataGridViewTextBoxColumn TakeOffPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn TakeOffFixed;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成金额;
    }
}
