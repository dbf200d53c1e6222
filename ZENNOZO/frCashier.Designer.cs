namespace ZENNOZO
{
    partial class frCashier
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtOIdentity = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHandNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cobCustType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCardId = new System.Windows.Forms.TextBox();
            this.btnCard = new System.Windows.Forms.Button();
            this.lblCardInfo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dgvOrders = new System.Windows.Forms.DataGridView();
            this.colOID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOIdentity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHandNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMakeOrderDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTakeOrder = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cobService = new System.Windows.Forms.ComboBox();
            this.btnAddService = new System.Windows.Forms.Button();
            this.btnDelService = new System.Windows.Forms.Button();
            this.dgvServicesName = new System.Windows.Forms.DataGridView();
            this.sv0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sv7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.cobProduct = new System.Windows.Forms.ComboBox();
            this.btnAddProduct = new System.Windows.Forms.Button();
            this.btnDelProduct = new System.Windows.Forms.Button();
            this.dgvProductSole = new System.Windows.Forms.DataGridView();
            this.pd0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.cobEmp = new System.Windows.Forms.ComboBox();
            this.chkAppoint = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFixed = new System.Windows.Forms.TextBox();
            this.btnAddEmp = new System.Windows.Forms.Button();
            this.btnDelEmp = new System.Windows.Forms.Button();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.em0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCardPay = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCashPay = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBankPay = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSettle = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicesName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductSole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "账单号";
            this.label1.Name = "label1";
            // 
            // txtOIdentity
            // 
            this.txtOIdentity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOIdentity.Location = new System.Drawing.Point(60, 11);
            this.txtOIdentity.Size = new System.Drawing.Size(80, 21);
            this.txtOIdentity.ReadOnly = true;
            this.txtOIdentity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOIdentity.Name = "txtOIdentity";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 15);
            this.label2.Text = "附加号";
            this.label2.Name = "label2";
            // 
            // txtAddNo
            // 
            this.txtAddNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddNo.Location = new System.Drawing.Point(200, 11);
            this.txtAddNo.Size = new System.Drawing.Size(70, 21);
            this.txtAddNo.Name = "txtAddNo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(282, 15);
            this.label3.Text = "手牌";
            this.label3.Name = "label3";
            // 
            // txtHandNo
            // 
            this.txtHandNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandNo.Location = new System.Drawing.Point(318, 11);
            this.txtHandNo.Size = new System.Drawing.Size(60, 21);
            this.txtHandNo.Name = "txtHandNo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 15);
            this.label4.Text = "客户种类";
            this.label4.Name = "label4";
            // 
            // cobCustType
            // 
            this.cobCustType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCustType.FormattingEnabled = true;
            this.cobCustType.Location = new System.Drawing.Point(450, 11);
            this.cobCustType.Size = new System.Drawing.Size(80, 20);
            this.cobCustType.Items.AddRange(new object[] {"散客男", "散客女", "会员"});
            this.cobCustType.SelectedIndexChanged += new System.EventHandler(this.cobCustType_SelectedIndexChanged);
            this.cobCustType.Name = "cobCustType";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(542, 15);
            this.label5.Text = "会员卡号";
            this.label5.Name = "label5";
            // 
            // txtCardId
            // 
            this.txtCardId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardId.Location = new System.Drawing.Point(602, 11);
            this.txtCardId.Size = new System.Drawing.Size(110, 21);
            this.txtCardId.Name = "txtCardId";
            // 
            // btnCard
            // 
            this.btnCard.Location = new System.Drawing.Point(718, 8);
            this.btnCard.Size = new System.Drawing.Size(50, 28);
            this.btnCard.Text = "读卡";
            this.btnCard.UseVisualStyleBackColor = true;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            this.btnCard.Name = "btnCard";
            // 
            // lblCardInfo
            // 
            this.lblCardInfo.AutoSize = true;
            this.lblCardInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblCardInfo.Location = new System.Drawing.Point(776, 15);
            this.lblCardInfo.Text = "";
            this.lblCardInfo.Name = "lblCardInfo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 48);
            this.label6.Text = "未结账单";
            this.label6.Name = "label6";
            // 
            // dgvOrders
            // 
            this.dgvOrders.AllowUserToDeleteRows = false;
            this.dgvOrders.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colOID, this.colOIdentity, this.colAddNo, this.colHandNo, this.colMakeOrderDT});
            this.dgvOrders.Location = new System.Drawing.Point(12, 66);
            this.dgvOrders.RowHeadersVisible = false;
            this.dgvOrders.RowTemplate.Height = 23;
            this.dgvOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders.Size = new System.Drawing.Size(250, 430);
            this.dgvOrders.ReadOnly = true;
            this.dgvOrders.Name = "dgvOrders";
            // 
            // colOID
            // 
            this.colOID.DataPropertyName = "OID";
            this.colOID.HeaderText = "OID";
            this.colOID.ReadOnly = true;
            this.colOID.Visible = false;
            this.colOID.Width = 40;
            this.colOID.Name = "colOID";
            // 
            // colOIdentity
            // 
            this.colOIdentity.DataPropertyName = "OIdentity";
            this.colOIdentity.HeaderText = "账单号";
            this.colOIdentity.ReadOnly = true;
            this.colOIdentity.Width = 60;
            this.colOIdentity.Name = "colOIdentity";
            // 
            // colAddNo
            // 
            this.colAddNo.DataPropertyName = "AddNo";
            this.colAddNo.HeaderText = "附加号";
            this.colAddNo.ReadOnly = true;
            this.colAddNo.Width = 60;
            this.colAddNo.Name = "colAddNo";
            // 
            // colHandNo
            // 
            this.colHandNo.DataPropertyName = "HandNo";
            this.colHandNo.HeaderText = "手牌";
            this.colHandNo.ReadOnly = true;
            this.colHandNo.Width = 40;
            this.colHandNo.Name = "colHandNo";
            // 
            // colMakeOrderDT
            // 
            this.colMakeOrderDT.DataPropertyName = "MakeOrderDT";
            this.colMakeOrderDT.HeaderText = "开单时间";
            this.colMakeOrderDT.ReadOnly = true;
            this.colMakeOrderDT.Width = 120;
            this.colMakeOrderDT.Name = "colMakeOrderDT";
            // 
            // btnTakeOrder
            // 
            this.btnTakeOrder.Location = new System.Drawing.Point(12, 502);
            this.btnTakeOrder.Size = new System.Drawing.Size(75, 28);
            this.btnTakeOrder.Text = "取单";
            this.btnTakeOrder.UseVisualStyleBackColor = true;
            this.btnTakeOrder.Click += new System.EventHandler(this.btnTakeOrder_Click);
            this.btnTakeOrder.Name = "btnTakeOrder";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(274, 48);
            this.label7.Text = "服务项目";
            this.label7.Name = "label7";
            // 
            // cobService
            // 
            this.cobService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobService.FormattingEnabled = true;
            this.cobService.Location = new System.Drawing.Point(334, 44);
            this.cobService.Size = new System.Drawing.Size(160, 20);
            this.cobService.Name = "cobService";
            // 
            // btnAddService
            // 
            this.btnAddService.Location = new System.Drawing.Point(500, 42);
            this.btnAddService.Size = new System.Drawing.Size(75, 28);
            this.btnAddService.Text = "添加项目";
            this.btnAddService.UseVisualStyleBackColor = true;
            this.btnAddService.Click += new System.EventHandler(this.btnAddService_Click);
            this.btnAddService.Name = "btnAddService";
            // 
            // btnDelService
            // 
            this.btnDelService.Location = new System.Drawing.Point(580, 42);
            this.btnDelService.Size = new System.Drawing.Size(75, 28);
            this.btnDelService.Text = "删除项目";
            this.btnDelService.UseVisualStyleBackColor = true;
            this.btnDelService.Click += new System.EventHandler(this.btnDelService_Click);
            this.btnDelService.Name = "btnDelService";
            // 
            // dgvServicesName
            // 
            this.dgvServicesName.AllowUserToDeleteRows = false;
            this.dgvServicesName.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvServicesName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvServicesName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.sv0, this.sv1, this.sv2, this.sv3, this.sv4, this.sv5, this.sv6, this.sv7});
            this.dgvServicesName.Location = new System.Drawing.Point(274, 74);
            this.dgvServicesName.RowHeadersVisible = false;
            this.dgvServicesName.RowTemplate.Height = 23;
            this.dgvServicesName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServicesName.Size = new System.Drawing.Size(560, 140);
            this.dgvServicesName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServicesName_CellClick);
            this.dgvServicesName.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServicesName_CellEndEdit);
            this.dgvServicesName.Name = "dgvServicesName";
            // 
            // sv0
            // 
            this.sv0.DataPropertyName = "_serviceitemname";
            this.sv0.HeaderText = "名称";
            this.sv0.ReadOnly = true;
            this.sv0.Width = 120;
            this.sv0.Name = "sv0";
            // 
            // sv1
            // 
            this.sv1.DataPropertyName = "_serviceitemcode";
            this.sv1.HeaderText = "编号";
            this.sv1.ReadOnly = true;
            this.sv1.Width = 60;
            this.sv1.Name = "sv1";
            // 
            // sv2
            // 
            this.sv2.DataPropertyName = "_unit";
            this.sv2.HeaderText = "单位";
            this.sv2.ReadOnly = true;
            this.sv2.Width = 40;
            this.sv2.Name = "sv2";
            // 
            // sv3
            // 
            this.sv3.DataPropertyName = "_times";
            this.sv3.HeaderText = "数量";
            this.sv3.Width = 50;
            this.sv3.Name = "sv3";
            // 
            // sv4
            // 
            this.sv4.DataPropertyName = "_price";
            this.sv4.HeaderText = "单价";
            this.sv4.Width = 60;
            this.sv4.Name = "sv4";
            // 
            // sv5
            // 
            this.sv5.DataPropertyName = "_totalprice";
            this.sv5.HeaderText = "金额";
            this.sv5.ReadOnly = true;
            this.sv5.Width = 70;
            this.sv5.Name = "sv5";
            // 
            // sv6
            // 
            this.sv6.DataPropertyName = "_discount";
            this.sv6.HeaderText = "折扣";
            this.sv6.Width = 50;
            this.sv6.Name = "sv6";
            // 
            // sv7
            // 
            this.sv7.DataPropertyName = "_disTotalPrice";
            this.sv7.HeaderText = "折后金额";
            this.sv7.ReadOnly = true;
            this.sv7.Width = 70;
            this.sv7.Name = "sv7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(274, 224);
            this.label8.Text = "销售产品";
            this.label8.Name = "label8";
            // 
            // cobProduct
            // 
            this.cobProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobProduct.FormattingEnabled = true;
            this.cobProduct.Location = new System.Drawing.Point(334, 220);
            this.cobProduct.Size = new System.Drawing.Size(160, 20);
            this.cobProduct.Name = "cobProduct";
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(500, 218);
            this.btnAddProduct.Size = new System.Drawing.Size(75, 28);
            this.btnAddProduct.Text = "添加产品";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            this.btnAddProduct.Name = "btnAddProduct";
            // 
            // btnDelProduct
            // 
            this.btnDelProduct.Location = new System.Drawing.Point(580, 218);
            this.btnDelProduct.Size = new System.Drawing.Size(75, 28);
            this.btnDelProduct.Text = "删除产品";
            this.btnDelProduct.UseVisualStyleBackColor = true;
            this.btnDelProduct.Click += new System.EventHandler(this.btnDelProduct_Click);
            this.btnDelProduct.Name = "btnDelProduct";
            // 
            // dgvProductSole
            // 
            this.dgvProductSole.AllowUserToDeleteRows = false;
            this.dgvProductSole.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvProductSole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductSole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.pd0, this.pd1, this.pd2, this.pd3, this.pd4, this.pd5, this.pd6, this.pd7});
            this.dgvProductSole.Location = new System.Drawing.Point(274, 250);
            this.dgvProductSole.RowHeadersVisible = false;
            this.dgvProductSole.RowTemplate.Height = 23;
            this.dgvProductSole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductSole.Size = new System.Drawing.Size(560, 120);
            this.dgvProductSole.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductSole_CellClick);
            this.dgvProductSole.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductSole_CellEndEdit);
            this.dgvProductSole.Name = "dgvProductSole";
            // 
            // pd0
            // 
            this.pd0.DataPropertyName = "_serviceitemname";
            this.pd0.HeaderText = "名称";
            this.pd0.ReadOnly = true;
            this.pd0.Width = 120;
            this.pd0.Name = "pd0";
            // 
            // pd1
            // 
            this.pd1.DataPropertyName = "_serviceitemcode";
            this.pd1.HeaderText = "编号";
            this.pd1.ReadOnly = true;
            this.pd1.Width = 60;
            this.pd1.Name = "pd1";
            // 
            // pd2
            // 
            this.pd2.DataPropertyName = "_unit";
            this.pd2.HeaderText = "单位";
            this.pd2.ReadOnly = true;
            this.pd2.Width = 40;
            this.pd2.Name = "pd2";
            // 
            // pd3
            // 
            this.pd3.DataPropertyName = "_times";
            this.pd3.HeaderText = "数量";
            this.pd3.Width = 50;
            this.pd3.Name = "pd3";
            // 
            // pd4
            // 
            this.pd4.DataPropertyName = "_price";
            this.pd4.HeaderText = "单价";
            this.pd4.Width = 60;
            this.pd4.Name = "pd4";
            // 
            // pd5
            // 
            this.pd5.DataPropertyName = "_totalprice";
            this.pd5.HeaderText = "金额";
            this.pd5.ReadOnly = true;
            this.pd5.Width = 70;
            this.pd5.Name = "pd5";
            // 
            // pd6
            // 
            this.pd6.DataPropertyName = "_discount";
            this.pd6.HeaderText = "折扣";
            this.pd6.Width = 50;
            this.pd6.Name = "pd6";
            // 
            // pd7
            // 
            this.pd7.DataPropertyName = "_disTotalPrice";
            this.pd7.HeaderText = "折后金额";
            this.pd7.ReadOnly = true;
            this.pd7.Width = 70;
            this.pd7.Name = "pd7";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(274, 380);
            this.label9.Text = "提成员工";
            this.label9.Name = "label9";
            // 
            // cobEmp
            // 
            this.cobEmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobEmp.FormattingEnabled = true;
            this.cobEmp.Location = new System.Drawing.Point(334, 376);
            this.cobEmp.Size = new System.Drawing.Size(100, 20);
            this.cobEmp.Name = "cobEmp";
            // 
            // chkAppoint
            // 
            this.chkAppoint.AutoSize = true;
            this.chkAppoint.Location = new System.Drawing.Point(442, 378);
            this.chkAppoint.Text = "指定";
            this.chkAppoint.UseVisualStyleBackColor = true;
            this.chkAppoint.Name = "chkAppoint";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(494, 380);
            this.label10.Text = "提成率%";
            this.label10.Name = "label10";
            // 
            // txtPercent
            // 
            this.txtPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercent.Location = new System.Drawing.Point(546, 376);
            this.txtPercent.Size = new System.Drawing.Size(40, 21);
            this.txtPercent.Name = "txtPercent";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(592, 380);
            this.label11.Text = "固定金额";
            this.label11.Name = "label11";
            // 
            // txtFixed
            // 
            this.txtFixed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFixed.Location = new System.Drawing.Point(646, 376);
            this.txtFixed.Size = new System.Drawing.Size(40, 21);
            this.txtFixed.Name = "txtFixed";
            // 
            // btnAddEmp
            // 
            this.btnAddEmp.Location = new System.Drawing.Point(694, 373);
            this.btnAddEmp.Size = new System.Drawing.Size(70, 28);
            this.btnAddEmp.Text = "添加员工";
            this.btnAddEmp.UseVisualStyleBackColor = true;
            this.btnAddEmp.Click += new System.EventHandler(this.btnAddEmp_Click);
            this.btnAddEmp.Name = "btnAddEmp";
            // 
            // btnDelEmp
            // 
            this.btnDelEmp.Location = new System.Drawing.Point(766, 373);
            this.btnDelEmp.Size = new System.Drawing.Size(70, 28);
            this.btnDelEmp.Text = "删除员工";
            this.btnDelEmp.UseVisualStyleBackColor = true;
            this.btnDelEmp.Click += new System.EventHandler(this.btnDelEmp_Click);
            this.btnDelEmp.Name = "btnDelEmp";
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.em0, this.em1, this.em2, this.em3, this.em4, this.em5});
            this.dgvEmp.Location = new System.Drawing.Point(274, 404);
            this.dgvEmp.RowHeadersVisible = false;
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(560, 92);
            this.dgvEmp.ReadOnly = true;
            this.dgvEmp.Name = "dgvEmp";
            // 
            // em0
            // 
            this.em0.DataPropertyName = "ItemWorkName";
            this.em0.HeaderText = "项目操作";
            this.em0.ReadOnly = true;
            this.em0.Width = 100;
            this.em0.Name = "em0";
            // 
            // em1
            // 
            this.em1.DataPropertyName = "EmpName";
            this.em1.HeaderText = "员工姓名";
            this.em1.ReadOnly = true;
            this.em1.Width = 80;
            this.em1.Name = "em1";
            // 
            // em2
            // 
            this.em2.DataPropertyName = "IsCustAppoint";
            this.em2.HeaderText = "指定";
            this.em2.ReadOnly = true;
            this.em2.Width = 40;
            this.em2.Name = "em2";
            // 
            // em3
            // 
            this.em3.DataPropertyName = "TakeOffPercent";
            this.em3.HeaderText = "提成率";
            this.em3.ReadOnly = true;
            this.em3.Width = 60;
            this.em3.Name = "em3";
            // 
            // em4
            // 
            this.em4.DataPropertyName = "TakeOffFixed";
            this.em4.HeaderText = "固定金额";
            this.em4.ReadOnly = true;
            this.em4.Width = 70;
            this.em4.Name = "em4";
            // 
            // em5
            // 
            this.em5.DataPropertyName = "TakeOffMenoy";
            this.em5.HeaderText = "提成金额";
            this.em5.ReadOnly = true;
            this.em5.Width = 70;
            this.em5.Name = "em5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(274, 510);
            this.label12.Text = "应收";
            this.label12.Name = "label12";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(310, 507);
            this.lblTotal.Text = "0";
            this.lblTotal.Name = "lblTotal";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(400, 510);
            this.label13.Text = "会员卡";
            this.label13.Name = "label13";
            // 
            // txtCardPay
            // 
            this.txtCardPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardPay.Location = new System.Drawing.Point(446, 506);
            this.txtCardPay.Size = new System.Drawing.Size(70, 21);
            this.txtCardPay.Name = "txtCardPay";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(528, 510);
            this.label14.Text = "现金";
            this.label14.Name = "label14";
            // 
            // txtCashPay
            // 
            this.txtCashPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPay.Location = new System.Drawing.Point(562, 506);
            this.txtCashPay.Size = new System.Drawing.Size(70, 21);
            this.txtCashPay.Name = "txtCashPay";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(644, 510);
            this.label15.Text = "银行卡";
            this.label15.Name = "label15";
            // 
            // txtBankPay
            // 
            this.txtBankPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankPay.Location = new System.Drawing.Point(690, 506);
            this.txtBankPay.Size = new System.Drawing.Size(70, 21);
            this.txtBankPay.Name = "txtBankPay";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(274, 545);
            this.btnNew.Size = new System.Drawing.Size(75, 28);
            this.btnNew.Text = "新单";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.Name = "btnNew";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(359, 545);
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.Text = "挂单";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // btnSettle
            // 
            this.btnSettle.Location = new System.Drawing.Point(444, 545);
            this.btnSettle.Size = new System.Drawing.Size(75, 28);
            this.btnSettle.Text = "结账";
            this.btnSettle.UseVisualStyleBackColor = true;
            this.btnSettle.Click += new System.EventHandler(this.btnSettle_Click);
            this.btnSettle.Name = "btnSettle";
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(529, 545);
            this.btnMerge.Size = new System.Drawing.Size(75, 28);
            this.btnMerge.Text = "合单";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            this.btnMerge.Name = "btnMerge";
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(614, 545);
            this.btnDetail.Size = new System.Drawing.Size(75, 28);
            this.btnDetail.Text = "提成明细";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            this.btnDetail.Name = "btnDetail";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(699, 545);
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // frCashier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 585);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.btnSettle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtBankPay);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtCashPay);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtCardPay);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.btnDelEmp);
            this.Controls.Add(this.btnAddEmp);
            this.Controls.Add(this.txtFixed);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPercent);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chkAppoint);
            this.Controls.Add(this.cobEmp);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dgvProductSole);
            this.Controls.Add(this.btnDelProduct);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.cobProduct);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dgvServicesName);
            this.Controls.Add(this.btnDelService);
            this.Controls.Add(this.btnAddService);
            this.Controls.Add(this.cobService);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnTakeOrder);
            this.Controls.Add(this.dgvOrders);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblCardInfo);
            this.Controls.Add(this.btnCard);
            this.Controls.Add(this.txtCardId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cobCustType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtHandNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAddNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOIdentity);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frCashier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "前台收银";
            this.Load += new System.EventHandler(this.frCashier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicesName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductSole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOIdentity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHandNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cobCustType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCardId;
        private System.Windows.Forms.Button btnCard;
        private System.Windows.Forms.Label lblCardInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvOrders;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOIdentity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHandNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMakeOrderDT;
        private System.Windows.Forms.Button btnTakeOrder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cobService;
        private System.Windows.Forms.Button btnAddService;
        private System.Windows.Forms.Button btnDelService;
        public System.Windows.Forms.DataGridView dgvServicesName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv0;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv4;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv5;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv6;
        private System.Windows.Forms.DataGridViewTextBoxColumn sv7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cobProduct;
        private System.Windows.Forms.Button btnAddProduct;
        private System.Windows.Forms.Button btnDelProduct;
        public System.Windows.Forms.DataGridView dgvProductSole;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd0;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd5;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd6;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cobEmp;
        private System.Windows.Forms.CheckBox chkAppoint;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPercent;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtFixed;
        private System.Windows.Forms.Button btnAddEmp;
        private System.Windows.Forms.Button btnDelEmp;
        private System.Windows.Forms.DataGridView dgvEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn em0;
        private System.Windows.Forms.DataGridViewTextBoxColumn em1;
        private System.Windows.Forms.DataGridViewTextBoxColumn em2;
        private System.Windows.Forms.DataGridViewTextBoxColumn em3;
        private System.Windows.Forms.DataGridViewTextBoxColumn em4;
        private System.Windows.Forms.DataGridViewTextBoxColumn em5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCardPay;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCashPay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBankPay;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSettle;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnClose;
    }
}
