namespace ZENNOZO
{
    partial class DeductPercentage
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCard = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.Btn_Cannel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ActiveCardTOPercent = new System.Windows.Forms.TextBox();
            this.ActiveCardTOFixed = new System.Windows.Forms.TextBox();
            this.lblActiveCardTOPercent = new System.Windows.Forms.Label();
            this.lblActiveCardTOFixed = new System.Windows.Forms.Label();
            this.InjectCardTOFixed = new System.Windows.Forms.TextBox();
            this.InjectCardTOPercent = new System.Windows.Forms.TextBox();
            this.lblInjectCardTOFixed = new System.Windows.Forms.Label();
            this.lblInjectCardTOPercent = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();  
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(83, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "充值提成";
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Location = new System.Drawing.Point(83, 28);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(53, 12);
            this.lblCard.TabIndex = 5;
            this.lblCard.Text = "办卡提成";
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(80, 331);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(56, 22);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Btn_Cannel
            // 
            this.Btn_Cannel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Cannel.Location = new System.Drawing.Point(181, 331);
            this.Btn_Cannel.Name = "Btn_Cannel";
            this.Btn_Cannel.Size = new System.Drawing.Size(56, 22);
            this.Btn_Cannel.TabIndex = 38;
            this.Btn_Cannel.Text = "取消";
            this.Btn_Cannel.UseVisualStyleBackColor = true;
            this.Btn_Cannel.Click += new System.EventHandler(this.Btn_Cannel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(12, 307);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 1);
            this.panel2.TabIndex = 40;
            // 
            // ActiveCardTOPercent
            // 
            this.ActiveCardTOPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActiveCardTOPercent.Location = new System.Drawing.Point(43, 53);
            this.ActiveCardTOPercent.MaxLength = 10;
            this.ActiveCardTOPercent.Name = "ActiveCardTOPercent";
            this.ActiveCardTOPercent.Size = new System.Drawing.Size(130, 21);
            this.ActiveCardTOPercent.TabIndex = 7;
            this.ActiveCardTOPercent.TextChanged += new System.EventHandler(this.ActiveCardTOPercent_TextChanged);
            // 
            // ActiveCardTOFixed
            // 
            this.ActiveCardTOFixed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActiveCardTOFixed.Location = new System.Drawing.Point(43, 20);
            this.ActiveCardTOFixed.MaxLength = 10;
            this.ActiveCardTOFixed.Name = "ActiveCardTOFixed";
            this.ActiveCardTOFixed.Size = new System.Drawing.Size(130, 21);
            this.ActiveCardTOFixed.TabIndex = 8;
            this.ActiveCardTOFixed.TextChanged += new System.EventHandler(this.ActiveCardTOFixed_TextChanged);
            // 
            // lblActiveCardTOPercent
            // 
            this.lblActiveCardTOPercent.AutoSize = true;
            this.lblActiveCardTOPercent.ForeColor = System.Drawing.Color.Red;
            this.lblActiveCardTOPercent.Location = new System.Drawing.Point(179, 55);
            this.lblActiveCardTOPercent.Name = "lblActiveCardTOPercent";
            this.lblActiveCardTOPercent.Size = new System.Drawing.Size(35, 12);
            this.lblActiveCardTOPercent.TabIndex = 34;
            this.lblActiveCardTOPercent.Text = "*数字";
            this.lblActiveCardTOPercent.Visible = false;
            // 
            // lblActiveCardTOFixed
            // 
            this.lblActiveCardTOFixed.AutoSize = true;
            this.lblActiveCardTOFixed.ForeColor = System.Drawing.Color.Red;
            this.lblActiveCardTOFixed.Location = new System.Drawing.Point(179, 22);
            this.lblActiveCardTOFixed.Name = "lblActiveCardTOFixed";
            this.lblActiveCardTOFixed.Size = new System.Drawing.Size(35, 12);
            this.lblActiveCardTOFixed.TabIndex = 35;
            this.lblActiveCardTOFixed.Text = "*数字";
            this.lblActiveCardTOFixed.Visible = false;
            // 
            // InjectCardTOFixed
            // 
            this.InjectCardTOFixed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectCardTOFixed.Location = new System.Drawing.Point(43, 20);
            this.InjectCardTOFixed.MaxLength = 10;
            this.InjectCardTOFixed.Name = "InjectCardTOFixed";
            this.InjectCardTOFixed.Size = new System.Drawing.Size(130, 21);
            this.InjectCardTOFixed.TabIndex = 9;
            this.InjectCardTOFixed.TextChanged += new System.EventHandler(this.InjectCardTOFixed_TextChanged);
            // 
            // InjectCardTOPercent
            // 
            this.InjectCardTOPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectCardTOPercent.Location = new System.Drawing.Point(43, 57);
            this.InjectCardTOPercent.MaxLength = 10;
            this.InjectCardTOPercent.Name = "InjectCardTOPercent";
            this.InjectCardTOPercent.Size = new System.Drawing.Size(130, 21);
            this.InjectCardTOPercent.TabIndex = 10;
            this.InjectCardTOPercent.TextChanged += new System.EventHandler(this.InjectCardTOPercent_TextChanged);
            // 
            // lblInjectCardTOFixed
            // 
            this.lblInjectCardTOFixed.AutoSize = true;
            this.lblInjectCardTOFixed.ForeColor = System.Drawing.Color.Red;
            this.lblInjectCardTOFixed.Location = new System.Drawing.Point(179, 22);
            this.lblInjectCardTOFixed.Name = "lblInjectCardTOFixed";
            this.lblInjectCardTOFixed.Size = new System.Drawing.Size(35, 12);
            this.lblInjectCardTOFixed.TabIndex = 36;
            this.lblInjectCardTOFixed.Text = "*数字";
            this.lblInjectCardTOFixed.Visible = false;
            // 
            // lblInjectCardTOPercent
            // 
            this.lblInjectCardTOPercent.AutoSize = true;
            this.lblInjectCardTOPercent.ForeColor = System.Drawing.Color.Red;
            this.lblInjectCardTOPercent.Location = new System.Drawing.Point(179, 59);
            this.lblInjectCardTOPercent.Name = "lblInjectCardTOPercent";
            this.lblInjectCardTOPercent.Size = new System.Drawing.Size(35, 12);
            this.lblInjectCardTOPercent.TabIndex = 37;
            this.lblInjectCardTOPercent.Text = "*数字";
            this.lblInjectCardTOPercent.Visible = false;

           
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.ActiveCardTOFixed);
            this.groupBox1.Controls.Add(this.ActiveCardTOPercent);
            this.groupBox1.Controls.Add(this.lblActiveCardTOFixed);
            this.groupBox1.Controls.Add(this.lblActiveCardTOPercent);
            this.groupBox1.Location = new System.Drawing.Point(14, 83);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 88);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "办卡提成";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.InjectCardTOFixed);
            this.groupBox2.Controls.Add(this.InjectCardTOPercent);
            this.groupBox2.Controls.Add(this.lblInjectCardTOFixed);
            this.groupBox2.Controls.Add(this.lblInjectCardTOPercent);
            this.groupBox2.Location = new System.Drawing.Point(14, 189);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(309, 100);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "充值提成";
            // 
            // DeductPercentage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 365);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Btn_Cannel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCard);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeductPercentage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工办卡提成";
            this.Load += new System.EventHandler(this.DeductPercentage_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button Btn_Cannel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox ActiveCardTOPercent;
        private System.Windows.Forms.TextBox ActiveCardTOFixed;
        private System.Windows.Forms.TextBox InjectCardTOFixed;
        private System.Windows.Forms.TextBox InjectCardTOPercent;
        private System.Windows.Forms.Label lblActiveCardTOPercent;
        private System.Windows.Forms.Label lblActiveCardTOFixed;
        private System.Windows.Forms.Label lblInjectCardTOFixed;
        private System.Windows.Forms.Label lblInjectCardTOPercent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
