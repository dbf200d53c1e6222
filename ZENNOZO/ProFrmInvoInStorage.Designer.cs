namespace ZENNOZO
{
    partial class ProFrmInvoInStorage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.新建ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.保存ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.删除ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.插行ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.删行ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.审核ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.最前ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.上条ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.下条ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.最后ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.转到ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.查找ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.产品ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatuslbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.dateTimeInDate = new System.Windows.Forms.DateTimePicker();
            this.cbxID = new System.Windows.Forms.ComboBox();
            this.cbxCode = new System.Windows.Forms.ComboBox();
            this.lblIDName = new System.Windows.Forms.Label();
            this.lblCodeName = new System.Windows.Forms.Label();
            this.txtIDName = new System.Windows.Forms.TextBox();
            this.txtCodeName = new System.Windows.Forms.TextBox();
            this.dgvInStorageItem = new System.Windows.Forms.DataGridView();
            this.PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblCreater = new System.Windows.Forms.Label();
            this.lblEditer = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblEditDate = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblAuditer = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStorageItem)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripButton,
            this.保存ToolStripButton,
            this.删除ToolStripButton,
            this.toolStripSeparator2,
            this.插行ToolStripButton,
            this.删行ToolStripButton,
            this.toolStripSeparator3,
            this.审核ToolStripButton,
            this.最前ToolStripButton,
            this.上条ToolStripButton,
            this.下条ToolStripButton,
            this.最后ToolStripButton,
            this.转到ToolStripButton,
            this.toolStripSeparator5,
            this.查找ToolStripButton,
            this.产品ToolStripButton,
            this.toolStripSeparator6,
            this.退出ToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(735, 40);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 新建ToolStripButton
            // 
            this.新建ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_add;
            this.新建ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.新建ToolStripButton.Name = "新建ToolStripButton";
            this.新建ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.新建ToolStripButton.Text = "新建";
            this.新建ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.新建ToolStripButton.Click += new System.EventHandler(this.新建ToolStripButton_Click);
            // 
            // 保存ToolStripButton
            // 
            this.保存ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_save;
            this.保存ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.保存ToolStripButton.Name = "保存ToolStripButton";
            this.保存ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.保存ToolStripButton.Text = "保存";
            this.保存ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.保存ToolStripButton.Click += new System.EventHandler(this.保存ToolStripButton_Click);
            // 
            // 删除ToolStripButton
            // 
            this.删除ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_del;
            this.删除ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.删除ToolStripButton.Name = "删除ToolStripButton";
            this.删除ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.删除ToolStripButton.Text = "删除";
            this.删除ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.删除ToolStripButton.Click += new System.EventHandler(this.删除ToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // 插行ToolStripButton
            // 
            this.插行ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_add;
            this.插行ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.插行ToolStripButton.Name = "插行ToolStripButton";
            this.插行ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.插行ToolStripButton.Text = "插行";
            this.插行ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.插行ToolStripButton.Click += new System.EventHandler(this.插行ToolStripButton_Click);
            // 
            // 删行ToolStripButton
            // 
            this.删行ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_del;
            this.删行ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.删行ToolStripButton.Name = "删行ToolStripButton";
            this.删行ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.删行ToolStripButton.Text = "删行";
            this.删行ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.删行ToolStripButton.Click += new System.EventHandler(this.删行ToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // 审核ToolStripButton
            // 
            this.审核ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_sh;
            this.审核ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.审核ToolStripButton.Name = "审核ToolStripButton";
            this.审核ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.审核ToolStripButton.Text = "审核";
            this.审核ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.审核ToolStripButton.Visible = false;
            this.审核ToolStripButton.Click += new System.EventHandler(this.审核ToolStripButton_Click);
            // 
            // 最前ToolStripButton
            // 
            this.最前ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_frist;
            this.最前ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.最前ToolStripButton.Name = "最前ToolStripButton";
            this.最前ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.最前ToolStripButton.Text = "最前";
            this.最前ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.最前ToolStripButton.Click += new System.EventHandler(this.最前ToolStripButton_Click);
            // 
            // 上条ToolStripButton
            // 
            this.上条ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_last;
            this.上条ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.上条ToolStripButton.Name = "上条ToolStripButton";
            this.上条ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.上条ToolStripButton.Text = "上条";
            this.上条ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.上条ToolStripButton.Click += new System.EventHandler(this.上条ToolStripButton_Click);
            // 
            // 下条ToolStripButton
            // 
            this.下条ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_next;
            this.下条ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.下条ToolStripButton.Name = "下条ToolStripButton";
            this.下条ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.下条ToolStripButton.Text = "下条";
            this.下条ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.下条ToolStripButton.Click += new System.EventHandler(this.下条ToolStripButton_Click);
            // 
            // 最后ToolStripButton
            // 
            this.最后ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_end;
            this.最后ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.最后ToolStripButton.Name = "最后ToolStripButton";
            this.最后ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.最后ToolStripButton.Text = "最后";
            this.最后ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.最后ToolStripButton.Click += new System.EventHandler(this.最后ToolStripButton_Click);
            // 
            // 转到ToolStripButton
            // 
            this.转到ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_gopage;
            this.转到ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.转到ToolStripButton.Name = "转到ToolStripButton";
            this.转到ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.转到ToolStripButton.Text = "转到";
            this.转到ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.转到ToolStripButton.Click += new System.EventHandler(this.转到ToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // 查找ToolStripButton
            // 
            this.查找ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_find;
            this.查找ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.查找ToolStripButton.Name = "查找ToolStripButton";
            this.查找ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.查找ToolStripButton.Text = "查找";
            this.查找ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.查找ToolStripButton.Click += new System.EventHandler(this.查找ToolStripButton_Click);
            // 
            // 产品ToolStripButton
            // 
            this.产品ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_product;
            this.产品ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.产品ToolStripButton.Name = "产品ToolStripButton";
            this.产品ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.产品ToolStripButton.Text = "产品";
            this.产品ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.产品ToolStripButton.Click += new System.EventHandler(this.产品ToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // 退出ToolStripButton
            // 
            this.退出ToolStripButton.Image = global::ZENNOZO.Properties.Resources.pro_out;
            this.退出ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.退出ToolStripButton.Name = "退出ToolStripButton";
            this.退出ToolStripButton.Size = new System.Drawing.Size(36, 37);
            this.退出ToolStripButton.Text = "退出";
            this.退出ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.退出ToolStripButton.Click += new System.EventHandler(this.退出ToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatuslbl,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 665);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(735, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel1.Text = "状态：";
            // 
            // toolStripStatuslbl
            // 
            this.toolStripStatuslbl.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatuslbl.Name = "toolStripStatuslbl";
            this.toolStripStatuslbl.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatuslbl.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(468, 17);
            this.toolStripStatusLabel3.Text = "                                                          单据只有审核通过后，才计算库存并过账。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(268, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 39);
            this.label1.TabIndex = 3;
            this.label1.Text = "采购入库";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(504, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "单据号";
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.ForeColor = System.Drawing.Color.Red;
            this.lblNo.Location = new System.Drawing.Point(552, 75);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(41, 12);
            this.lblNo.TabIndex = 5;
            this.lblNo.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "单据日期";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.ForeColor = System.Drawing.Color.Red;
            this.lblID.Location = new System.Drawing.Point(33, 47);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(41, 12);
            this.lblID.TabIndex = 7;
            this.lblID.Text = "供货商";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ForeColor = System.Drawing.Color.Red;
            this.lblCode.Location = new System.Drawing.Point(33, 82);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(41, 12);
            this.lblCode.TabIndex = 8;
            this.lblCode.Text = "采购员";
            // 
            // dateTimeInDate
            // 
            this.dateTimeInDate.Location = new System.Drawing.Point(106, 9);
            this.dateTimeInDate.Name = "dateTimeInDate";
            this.dateTimeInDate.Size = new System.Drawing.Size(151, 21);
            this.dateTimeInDate.TabIndex = 9;
            // 
            // cbxID
            // 
            this.cbxID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxID.FormattingEnabled = true;
            this.cbxID.Location = new System.Drawing.Point(106, 44);
            this.cbxID.Name = "cbxID";
            this.cbxID.Size = new System.Drawing.Size(219, 20);
            this.cbxID.TabIndex = 10;
            this.cbxID.TextChanged += new System.EventHandler(this.cbxID_TextChanged);
            // 
            // cbxCode
            // 
            this.cbxCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode.FormattingEnabled = true;
            this.cbxCode.Location = new System.Drawing.Point(106, 79);
            this.cbxCode.Name = "cbxCode";
            this.cbxCode.Size = new System.Drawing.Size(219, 20);
            this.cbxCode.TabIndex = 11;
            this.cbxCode.TextChanged += new System.EventHandler(this.cbxCode_TextChanged);
            // 
            // lblIDName
            // 
            this.lblIDName.AutoSize = true;
            this.lblIDName.ForeColor = System.Drawing.Color.Black;
            this.lblIDName.Location = new System.Drawing.Point(350, 47);
            this.lblIDName.Name = "lblIDName";
            this.lblIDName.Size = new System.Drawing.Size(65, 12);
            this.lblIDName.TabIndex = 12;
            this.lblIDName.Text = "供货商编码";
            // 
            // lblCodeName
            // 
            this.lblCodeName.AutoSize = true;
            this.lblCodeName.ForeColor = System.Drawing.Color.Black;
            this.lblCodeName.Location = new System.Drawing.Point(351, 82);
            this.lblCodeName.Name = "lblCodeName";
            this.lblCodeName.Size = new System.Drawing.Size(65, 12);
            this.lblCodeName.TabIndex = 13;
            this.lblCodeName.Text = "采购员编码";
            // 
            // txtIDName
            // 
            this.txtIDName.Location = new System.Drawing.Point(422, 43);
            this.txtIDName.Name = "txtIDName";
            this.txtIDName.ReadOnly = true;
            this.txtIDName.Size = new System.Drawing.Size(212, 21);
            this.txtIDName.TabIndex = 14;
            // 
            // txtCodeName
            // 
            this.txtCodeName.Location = new System.Drawing.Point(422, 78);
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.ReadOnly = true;
            this.txtCodeName.Size = new System.Drawing.Size(212, 21);
            this.txtCodeName.TabIndex = 15;
            // 
            // dgvInStorageItem
            // 
            this.dgvInStorageItem.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStorageItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInStorageItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStorageItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PID,
            this.SupCode,
            this.SupName,
            this.TypeName,
            this.Standard,
            this.Type,
            this.UnitName,
            this.Count,
            this.CostPrice,
            this.TotalPrice});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInStorageItem.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInStorageItem.Location = new System.Drawing.Point(16, 220);
            this.dgvInStorageItem.Name = "dgvInStorageItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStorageItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInStorageItem.RowHeadersVisible = false;
            this.dgvInStorageItem.RowTemplate.Height = 23;
            this.dgvInStorageItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvInStorageItem.Size = new System.Drawing.Size(700, 348);
            this.dgvInStorageItem.TabIndex = 16;
            this.dgvInStorageItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInStorageItem_CellMouseClick);
            this.dgvInStorageItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInStorageItem_CellValueChanged);
            this.dgvInStorageItem.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInStorageItem_EditingControlShowing);
            // 
            // PID
            // 
            this.PID.DataPropertyName = "PID";
            this.PID.HeaderText = "产品主键";
            this.PID.Name = "PID";
            this.PID.ReadOnly = true;
            this.PID.Visible = false;
            // 
            // SupCode
            // 
            this.SupCode.DataPropertyName = "SupCode";
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = "--请选择--";
            this.SupCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.SupCode.HeaderText = "产品编码";
            this.SupCode.Name = "SupCode";
            this.SupCode.ReadOnly = true;
            this.SupCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SupCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SupName
            // 
            this.SupName.DataPropertyName = "SupName";
            this.SupName.HeaderText = "产品名称";
            this.SupName.Name = "SupName";
            this.SupName.ReadOnly = true;
            // 
            // TypeName
            // 
            this.TypeName.DataPropertyName = "TypeName";
            this.TypeName.HeaderText = "分类";
            this.TypeName.Name = "TypeName";
            this.TypeName.ReadOnly = true;
            this.TypeName.Width = 70;
            // 
            // Standard
            // 
            this.Standard.DataPropertyName = "Standard";
            this.Standard.HeaderText = "规格";
            this.Standard.Name = "Standard";
            this.Standard.ReadOnly = true;
            this.Standard.Width = 70;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "型号";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 70;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 70;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.Count.DefaultCellStyle = dataGridViewCellStyle3;
            this.Count.HeaderText = "数量";
            this.Count.Name = "Count";
            this.Count.Width = 70;
            // 
            // CostPrice
            // 
            this.CostPrice.DataPropertyName = "CostPrice";
            this.CostPrice.HeaderText = "单价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            this.CostPrice.Width = 70;
            // 
            // TotalPrice
            // 
            this.TotalPrice.DataPropertyName = "TotalPrice";
            this.TotalPrice.HeaderText = "金额";
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.ReadOnly = true;
            this.TotalPrice.Width = 70;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(86, 603);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(621, 43);
            this.txtComment.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 603);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "备注";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(61, 660);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "制单人";
            // 
            // lblCreater
            // 
            this.lblCreater.AutoSize = true;
            this.lblCreater.Location = new System.Drawing.Point(108, 660);
            this.lblCreater.Name = "lblCreater";
            this.lblCreater.Size = new System.Drawing.Size(47, 12);
            this.lblCreater.TabIndex = 20;
            this.lblCreater.Text = "label11";
            // 
            // lblEditer
            // 
            this.lblEditer.AutoSize = true;
            this.lblEditer.Location = new System.Drawing.Point(266, 660);
            this.lblEditer.Name = "lblEditer";
            this.lblEditer.Size = new System.Drawing.Size(47, 12);
            this.lblEditer.TabIndex = 22;
            this.lblEditer.Text = "label12";
            this.lblEditer.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(219, 660);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 21;
            this.label13.Text = "修改人";
            this.label13.Visible = false;
            // 
            // lblEditDate
            // 
            this.lblEditDate.AutoSize = true;
            this.lblEditDate.Location = new System.Drawing.Point(454, 660);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Size = new System.Drawing.Size(47, 12);
            this.lblEditDate.TabIndex = 24;
            this.lblEditDate.Text = "label14";
            this.lblEditDate.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(383, 660);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 23;
            this.label15.Text = "修改日期";
            this.label15.Visible = false;
            // 
            // lblAuditer
            // 
            this.lblAuditer.AutoSize = true;
            this.lblAuditer.Location = new System.Drawing.Point(621, 660);
            this.lblAuditer.Name = "lblAuditer";
            this.lblAuditer.Size = new System.Drawing.Size(47, 12);
            this.lblAuditer.TabIndex = 26;
            this.lblAuditer.Text = "label16";
            this.lblAuditer.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(574, 660);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 25;
            this.label17.Text = "审核人";
            this.label17.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtCodeName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblID);
            this.panel1.Controls.Add(this.lblCode);
            this.panel1.Controls.Add(this.dateTimeInDate);
            this.panel1.Controls.Add(this.cbxID);
            this.panel1.Controls.Add(this.cbxCode);
            this.panel1.Controls.Add(this.lblIDName);
            this.panel1.Controls.Add(this.lblCodeName);
            this.panel1.Controls.Add(this.txtIDName);
            this.panel1.Location = new System.Drawing.Point(16, 102);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 112);
            this.panel1.TabIndex = 31;
            // 
            // lblBottomPage
            // 
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.ForeColor = System.Drawing.Color.Green;
            this.lblBottomPage.Location = new System.Drawing.Point(32, 572);
            this.lblBottomPage.Name = "lblBottomPage";
            this.lblBottomPage.Size = new System.Drawing.Size(83, 12);
            this.lblBottomPage.TabIndex = 32;
            this.lblBottomPage.Text = "lblBottomPage";
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.ForeColor = System.Drawing.Color.Red;
            this.lblTotalPrice.Location = new System.Drawing.Point(599, 572);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(77, 12);
            this.lblTotalPrice.TabIndex = 33;
            this.lblTotalPrice.Text = "总金额：0.00";
            // 
            // ProFrmInvoInStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 687);
            this.Controls.Add(this.lblTotalPrice);
            this.Controls.Add(this.lblBottomPage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblAuditer);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblEditDate);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblEditer);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblCreater);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dgvInStorageItem);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "ProFrmInvoInStorage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购入库";
            this.Load += new System.EventHandler(this.ProFrmInvoInStorage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStorageItem)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 新建ToolStripButton;
        private System.Windows.Forms.ToolStripButton 保存ToolStripButton;
        private System.Windows.Forms.ToolStripButton 删除ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton 插行ToolStripButton;
        private System.Windows.Forms.ToolStripButton 删行ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton 审核ToolStripButton;
        private System.Windows.Forms.ToolStripButton 最前ToolStripButton;
        private System.Windows.Forms.ToolStripButton 上条ToolStripButton;
        private System.Windows.Forms.ToolStripButton 下条ToolStripButton;
        private System.Windows.Forms.ToolStripButton 最后ToolStripButton;
        private System.Windows.Forms.ToolStripButton 转到ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton 查找ToolStripButton;
        private System.Windows.Forms.ToolStripButton 产品ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton 退出ToolStripButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatuslbl;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.DateTimePicker dateTimeInDate;
        private System.Windows.Forms.ComboBox cbxID;
        private System.Windows.Forms.ComboBox cbxCode;
        private System.Windows.Forms.Label lblIDName;
        private System.Windows.Forms.Label lblCodeName;
        private System.Windows.Forms.TextBox txtIDName;
        private System.Windows.Forms.TextBox txtCodeName;
        private System.Windows.Forms.DataGridView dgvInStorageItem;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblCreater;
        private System.Windows.Forms.Label lblEditer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblEditDate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblAuditer;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBottomPage;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPrice;
    }
}
