namespace ZENNOZO
{
    partial class mergeOrder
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

        private void InitializeComponent()
        {
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblnotJoin = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbtodayOrder = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblHasJoin = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtOIdentity = new System.Windows.Forms.TextBox();
            this.txtCardId = new System.Windows.Forms.TextBox();
            this.lblCardId = new System.Windows.Forms.Label();
            this.cobCustType = new System.Windows.Forms.ComboBox();
            this.btn_CanCel = new System.Windows.Forms.Button();
            this.txtAddNo = new System.Windows.Forms.TextBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.txt_OrderId = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvUnMerge = new System.Windows.Forms.DataGridView();
            this.dgvMergeOrder = new System.Windows.Forms.DataGridView();
            this.btn_DeleteOrder = new System.Windows.Forms.Button();
            this.btn_AddOrder = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.OID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMergeOrder)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.lblnotJoin);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Location = new System.Drawing.Point(342, 233);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(259, 24);
            this.panel7.TabIndex = 14;
            // 
            // lblnotJoin
            // 
            this.lblnotJoin.AutoSize = true;
            this.lblnotJoin.Location = new System.Drawing.Point(119, 5);
            this.lblnotJoin.Name = "lblnotJoin";
            this.lblnotJoin.Size = new System.Drawing.Size(11, 12);
            this.lblnotJoin.TabIndex = 1;
            this.lblnotJoin.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "已加入本单的账单";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.cbtodayOrder);
            this.panel6.Location = new System.Drawing.Point(342, 208);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(259, 22);
            this.panel6.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Location = new System.Drawing.Point(3, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 12);
            this.label9.TabIndex = 0;
            // 
            // cbtodayOrder
            // 
            this.cbtodayOrder.AutoSize = true;
            this.cbtodayOrder.Checked = true;
            this.cbtodayOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbtodayOrder.Location = new System.Drawing.Point(5, 4);
            this.cbtodayOrder.Name = "cbtodayOrder";
            this.cbtodayOrder.Size = new System.Drawing.Size(156, 16);
            this.cbtodayOrder.TabIndex = 10;
            this.cbtodayOrder.Text = "仅列出最近一天的未结单";
            this.cbtodayOrder.UseVisualStyleBackColor = true;
            this.cbtodayOrder.CheckStateChanged += new System.EventHandler(this.cbtodayOrder_CheckStateChanged);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblHasJoin);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Location = new System.Drawing.Point(0, 232);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(259, 24);
            this.panel5.TabIndex = 11;
            // 
            // lblHasJoin
            // 
            this.lblHasJoin.AutoSize = true;
            this.lblHasJoin.Location = new System.Drawing.Point(115, 5);
            this.lblHasJoin.Name = "lblHasJoin";
            this.lblHasJoin.Size = new System.Drawing.Size(11, 12);
            this.lblHasJoin.TabIndex = 1;
            this.lblHasJoin.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "已加入本单的账单";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtOIdentity);
            this.panel4.Controls.Add(this.txtCardId);
            this.panel4.Controls.Add(this.lblCardId);
            this.panel4.Controls.Add(this.cobCustType);
            this.panel4.Controls.Add(this.btn_CanCel);
            this.panel4.Controls.Add(this.txtAddNo);
            this.panel4.Controls.Add(this.btn_Save);
            this.panel4.Controls.Add(this.txt_OrderId);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(86, 258);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(516, 69);
            this.panel4.TabIndex = 9;
            // 
            // txtOIdentity
            // 
            this.txtOIdentity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOIdentity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOIdentity.Location = new System.Drawing.Point(62, 5);
            this.txtOIdentity.Name = "txtOIdentity";
            this.txtOIdentity.ReadOnly = true;
            this.txtOIdentity.Size = new System.Drawing.Size(112, 21);
            this.txtOIdentity.TabIndex = 15;
            // 
            // txtCardId
            // 
            this.txtCardId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCardId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardId.Location = new System.Drawing.Point(238, 34);
            this.txtCardId.Name = "txtCardId";
            this.txtCardId.ReadOnly = true;
            this.txtCardId.Size = new System.Drawing.Size(126, 21);
            this.txtCardId.TabIndex = 15;
            this.txtCardId.Visible = false;
            // 
            // lblCardId
            // 
            this.lblCardId.AutoSize = true;
            this.lblCardId.Location = new System.Drawing.Point(180, 39);
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Size = new System.Drawing.Size(53, 12);
            this.lblCardId.TabIndex = 14;
            this.lblCardId.Text = "会员卡号";
            this.lblCardId.Visible = false;
            // 
            // cobCustType
            // 
            this.cobCustType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCustType.Enabled = false;
            this.cobCustType.FormattingEnabled = true;
            this.cobCustType.Items.AddRange(new object[] {
            "散客男",
            "散客女",
            "会员"});
            this.cobCustType.Location = new System.Drawing.Point(62, 32);
            this.cobCustType.Name = "cobCustType";
            this.cobCustType.Size = new System.Drawing.Size(111, 20);
            this.cobCustType.TabIndex = 5;
            this.cobCustType.SelectedValueChanged += new System.EventHandler(this.cobCustType_SelectedValueChanged);
            // 
            // btn_CanCel
            // 
            this.btn_CanCel.Location = new System.Drawing.Point(437, 32);
            this.btn_CanCel.Name = "btn_CanCel";
            this.btn_CanCel.Size = new System.Drawing.Size(65, 28);
            this.btn_CanCel.TabIndex = 13;
            this.btn_CanCel.Text = "取消";
            this.btn_CanCel.UseVisualStyleBackColor = true;
            this.btn_CanCel.Click += new System.EventHandler(this.btn_CanCel_Click);
            // 
            // txtAddNo
            // 
            this.txtAddNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddNo.Location = new System.Drawing.Point(238, 8);
            this.txtAddNo.Name = "txtAddNo";
            this.txtAddNo.Size = new System.Drawing.Size(126, 21);
            this.txtAddNo.TabIndex = 4;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(368, 32);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(63, 28);
            this.btn_Save.TabIndex = 13;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // txt_OrderId
            // 
            this.txt_OrderId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_OrderId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_OrderId.Location = new System.Drawing.Point(61, 5);
            this.txt_OrderId.Name = "txt_OrderId";
            this.txt_OrderId.ReadOnly = true;
            this.txt_OrderId.Size = new System.Drawing.Size(112, 21);
            this.txt_OrderId.TabIndex = 3;
            this.txt_OrderId.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "客户种类";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "附加号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "  账单号";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(0, 259);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(77, 68);
            this.panel3.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(9, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "空账单";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(9, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "加入未结";
            // 
            // dgvUnMerge
            // 
            this.dgvUnMerge.AllowUserToAddRows = false;
            this.dgvUnMerge.AllowUserToDeleteRows = false;
            this.dgvUnMerge.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvUnMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvUnMerge.Location = new System.Drawing.Point(342, 33);
            this.dgvUnMerge.Name = "dgvUnMerge";
            this.dgvUnMerge.ReadOnly = true;
            this.dgvUnMerge.RowHeadersVisible = false;
            this.dgvUnMerge.RowTemplate.Height = 23;
            this.dgvUnMerge.Size = new System.Drawing.Size(259, 173);
            this.dgvUnMerge.TabIndex = 5;
            this.dgvUnMerge.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvUnMerge_CellFormatting);
            // 
            // dgvMergeOrder
            // 
            this.dgvMergeOrder.AllowUserToAddRows = false;
            this.dgvMergeOrder.AllowUserToDeleteRows = false;
            this.dgvMergeOrder.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvMergeOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMergeOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column2,
            this.Column1,
            this.Column3});
            this.dgvMergeOrder.Location = new System.Drawing.Point(0, 33);
            this.dgvMergeOrder.Name = "dgvMergeOrder";
            this.dgvMergeOrder.ReadOnly = true;
            this.dgvMergeOrder.RowHeadersVisible = false;
            this.dgvMergeOrder.RowTemplate.Height = 23;
            this.dgvMergeOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMergeOrder.Size = new System.Drawing.Size(259, 197);
            this.dgvMergeOrder.TabIndex = 4;
            this.dgvMergeOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMergeOrder_CellClick);
            this.dgvMergeOrder.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMergeOrder_CellFormatting);
            // 
            // btn_DeleteOrder
            // 
            this.btn_DeleteOrder.Location = new System.Drawing.Point(262, 101);
            this.btn_DeleteOrder.Name = "btn_DeleteOrder";
            this.btn_DeleteOrder.Size = new System.Drawing.Size(74, 27);
            this.btn_DeleteOrder.TabIndex = 3;
            this.btn_DeleteOrder.Text = "排除账单->";
            this.btn_DeleteOrder.UseVisualStyleBackColor = true;
            this.btn_DeleteOrder.Click += new System.EventHandler(this.btn_DeleteOrder_Click);
            // 
            // btn_AddOrder
            // 
            this.btn_AddOrder.Location = new System.Drawing.Point(262, 67);
            this.btn_AddOrder.Name = "btn_AddOrder";
            this.btn_AddOrder.Size = new System.Drawing.Size(74, 28);
            this.btn_AddOrder.TabIndex = 2;
            this.btn_AddOrder.Text = "<-加入账单";
            this.btn_AddOrder.UseVisualStyleBackColor = true;
            this.btn_AddOrder.Click += new System.EventHandler(this.btn_AddOrder_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(342, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(259, 31);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(79, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "可合入本单的未结账单";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(259, 31);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(82, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "已加入本单的账单";
            // 
            // OID
            // 
            this.OID.DataPropertyName = "OID";
            this.OID.HeaderText = "OID";
            this.OID.Name = "OID";
            this.OID.ReadOnly = true;
            this.OID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "OIdentity";
            this.dataGridViewTextBoxColumn1.HeaderText = "账单号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "AddNo";
            this.dataGridViewTextBoxColumn2.HeaderText = "附加号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MakeOrderDT";
            this.dataGridViewTextBoxColumn3.HeaderText = "开单时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 76;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "OID";
            this.Column4.HeaderText = "OID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "OIdentity";
            this.Column2.HeaderText = "账单号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 90;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "AddNo";
            this.Column1.HeaderText = "附加号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 90;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "MakeOrderDT";
            this.Column3.HeaderText = "开单时间";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 76;
            // 
            // mergeOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(604, 331);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dgvUnMerge);
            this.Controls.Add(this.dgvMergeOrder);
            this.Controls.Add(this.btn_DeleteOrder);
            this.Controls.Add(this.btn_AddOrder);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mergeOrder";
            this.Text = "合入本单的账单";
            this.Load += new System.EventHandler(this.mergeOrder_Load);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMergeOrder)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_AddOrder;
        private System.Windows.Forms.Button btn_DeleteOrder;
        private System.Windows.Forms.DataGridView dgvMergeOrder;
        private System.Windows.Forms.DataGridView dgvUnMerge;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cobCustType;
        private System.Windows.Forms.TextBox txtAddNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cbtodayOrder;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_CanCel;
        private System.Windows.Forms.Label lblHasJoin;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblnotJoin;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_OrderId;
        private System.Windows.Forms.TextBox txtCardId;
        private System.Windows.Forms.Label lblCardId;
        private System.Windows.Forms.TextBox txtOIdentity;
        private System.Windows.Forms.DataGridViewTextBoxColumn OID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
