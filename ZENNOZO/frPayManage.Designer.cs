namespace ZENNOZO
{
    partial class frPayManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frPayManage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSabe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmToExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToCal = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiToCalList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCalAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToCarry = new System.Windows.Forms.ToolStripMenuItem();
            this.短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.群发短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbReport = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.TstSetting = new System.Windows.Forms.ToolStripButton();
            this.tsbSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbSetTheEmp = new System.Windows.Forms.ToolStripMenuItem();
            this.tstListEmp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAllEmp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCheckOut = new System.Windows.Forms.ToolStripButton();
            this.tsbSendMessage = new System.Windows.Forms.ToolStripButton();
            this.tsbBulkSendMessage = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.dgvSalaryShow = new System.Windows.Forms.DataGridView();
            this.SSalaryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CobMonth = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nDDepartyear = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tvDepartment = new System.Windows.Forms.TreeView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tvRoleCode = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblEmpCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LblTreeSelet = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalaryShow)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDDepartyear)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.操作ToolStripMenuItem,
            this.管理ToolStripMenuItem,
            this.短信ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1071, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSabe,
            this.tsmiPrint,
            this.tsmToExport,
            this.tsmiClose});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.操作ToolStripMenuItem.Text = "操作";
            // 
            // tsmiSabe
            // 
            this.tsmiSabe.Name = "tsmiSabe";
            this.tsmiSabe.Size = new System.Drawing.Size(141, 22);
            this.tsmiSabe.Text = "保存";
            this.tsmiSabe.Click += new System.EventHandler(this.tsmiSabe_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(141, 22);
            this.tsmiPrint.Text = "打印";
            this.tsmiPrint.Visible = false;
            this.tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
            // 
            // tsmToExport
            // 
            this.tsmToExport.Name = "tsmToExport";
            this.tsmToExport.Size = new System.Drawing.Size(141, 22);
            this.tsmToExport.Text = "导出到Excel";
            this.tsmToExport.Visible = false;
            this.tsmToExport.Click += new System.EventHandler(this.tsmToExport_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(141, 22);
            this.tsmiClose.Text = "退出";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // 管理ToolStripMenuItem
            // 
            this.管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetting,
            this.tsmiToCal,
            this.tmsiToCalList,
            this.tsmiCalAll,
            this.tsmiToCarry});
            this.管理ToolStripMenuItem.Name = "管理ToolStripMenuItem";
            this.管理ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.管理ToolStripMenuItem.Text = "管理";
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new System.Drawing.Size(208, 22);
            this.tsmiSetting.Text = "设置";
            this.tsmiSetting.Click += new System.EventHandler(this.tsmiSetting_Click);
            // 
            // tsmiToCal
            // 
            this.tsmiToCal.Name = "tsmiToCal";
            this.tsmiToCal.Size = new System.Drawing.Size(208, 22);
            this.tsmiToCal.Text = "计算该员工";
            this.tsmiToCal.Click += new System.EventHandler(this.tsmiToCal_Click);
            // 
            // tmsiToCalList
            // 
            this.tmsiToCalList.Name = "tmsiToCalList";
            this.tmsiToCalList.Size = new System.Drawing.Size(208, 22);
            this.tmsiToCalList.Text = "计算当前所有列出的员工";
            this.tmsiToCalList.Click += new System.EventHandler(this.tmsiToCalList_Click);
            // 
            // tsmiCalAll
            // 
            this.tsmiCalAll.Name = "tsmiCalAll";
            this.tsmiCalAll.Size = new System.Drawing.Size(208, 22);
            this.tsmiCalAll.Text = "计算当月所有的员工";
            this.tsmiCalAll.Click += new System.EventHandler(this.tsmiCalAll_Click);
            // 
            // tsmiToCarry
            // 
            this.tsmiToCarry.Name = "tsmiToCarry";
            this.tsmiToCarry.Size = new System.Drawing.Size(208, 22);
            this.tsmiToCarry.Text = "结转";
            this.tsmiToCarry.Click += new System.EventHandler(this.tsmiToCarry_Click);
            // 
            // 短信ToolStripMenuItem
            // 
            this.短信ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送短信ToolStripMenuItem,
            this.群发短信ToolStripMenuItem});
            this.短信ToolStripMenuItem.Name = "短信ToolStripMenuItem";
            this.短信ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.短信ToolStripMenuItem.Text = "短信";
            this.短信ToolStripMenuItem.Visible = false;
            // 
            // 发送短信ToolStripMenuItem
            // 
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            this.发送短信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            // 
            // 群发短信ToolStripMenuItem
            // 
            this.群发短信ToolStripMenuItem.Name = "群发短信ToolStripMenuItem";
            this.群发短信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.群发短信ToolStripMenuItem.Text = "群发短信";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPreview,
            this.tsbPrint,
            this.tsbExport,
            this.tsbReport,
            this.tsbSave,
            this.TstSetting,
            this.tsbSetting,
            this.tsbCheckOut,
            this.tsbSendMessage,
            this.tsbBulkSendMessage,
            this.tsbExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1071, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbPreview
            // 
            this.tsbPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsbPreview.Image")));
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(36, 22);
            this.tsbPreview.Text = "预览";
            this.tsbPreview.Visible = false;
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(36, 22);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Visible = false;
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(36, 22);
            this.tsbExport.Text = "导出";
            this.tsbExport.Visible = false;
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbReport
            // 
            this.tsbReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbReport.Image = ((System.Drawing.Image)(resources.GetObject("tsbReport.Image")));
            this.tsbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Size = new System.Drawing.Size(36, 22);
            this.tsbReport.Text = "报表";
            this.tsbReport.Visible = false;
            this.tsbReport.Click += new System.EventHandler(this.tsbReport_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(36, 22);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // TstSetting
            // 
            this.TstSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TstSetting.Image = ((System.Drawing.Image)(resources.GetObject("TstSetting.Image")));
            this.TstSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TstSetting.Name = "TstSetting";
            this.TstSetting.Size = new System.Drawing.Size(36, 22);
            this.TstSetting.Text = "设置";
            this.TstSetting.Click += new System.EventHandler(this.TstSetting_Click);
            // 
            // tsbSetting
            // 
            this.tsbSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSetTheEmp,
            this.tstListEmp,
            this.tsbAllEmp});
            this.tsbSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetting.Image")));
            this.tsbSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetting.Name = "tsbSetting";
            this.tsbSetting.Size = new System.Drawing.Size(45, 22);
            this.tsbSetting.Text = "计算";
            this.tsbSetting.Click += new System.EventHandler(this.tsbSetting_Click);
            // 
            // tsbSetTheEmp
            // 
            this.tsbSetTheEmp.Name = "tsbSetTheEmp";
            this.tsbSetTheEmp.Size = new System.Drawing.Size(184, 22);
            this.tsbSetTheEmp.Text = "计算该员工";
            this.tsbSetTheEmp.Click += new System.EventHandler(this.tsbSetTheEmp_Click);
            // 
            // tstListEmp
            // 
            this.tstListEmp.Name = "tstListEmp";
            this.tstListEmp.Size = new System.Drawing.Size(184, 22);
            this.tstListEmp.Text = "计算所有列出的员工";
            this.tstListEmp.Click += new System.EventHandler(this.tstListEmp_Click);
            // 
            // tsbAllEmp
            // 
            this.tsbAllEmp.Name = "tsbAllEmp";
            this.tsbAllEmp.Size = new System.Drawing.Size(184, 22);
            this.tsbAllEmp.Text = "计算所有员工";
            this.tsbAllEmp.Click += new System.EventHandler(this.tsbAllEmp_Click);
            // 
            // tsbCheckOut
            // 
            this.tsbCheckOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCheckOut.Image = ((System.Drawing.Image)(resources.GetObject("tsbCheckOut.Image")));
            this.tsbCheckOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCheckOut.Name = "tsbCheckOut";
            this.tsbCheckOut.Size = new System.Drawing.Size(36, 22);
            this.tsbCheckOut.Text = "结转";
            this.tsbCheckOut.Click += new System.EventHandler(this.tsbCheckOut_Click);
            // 
            // tsbSendMessage
            // 
            this.tsbSendMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSendMessage.Image = ((System.Drawing.Image)(resources.GetObject("tsbSendMessage.Image")));
            this.tsbSendMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSendMessage.Name = "tsbSendMessage";
            this.tsbSendMessage.Size = new System.Drawing.Size(60, 22);
            this.tsbSendMessage.Text = "发送短信";
            this.tsbSendMessage.Visible = false;
            // 
            // tsbBulkSendMessage
            // 
            this.tsbBulkSendMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBulkSendMessage.Image = ((System.Drawing.Image)(resources.GetObject("tsbBulkSendMessage.Image")));
            this.tsbBulkSendMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBulkSendMessage.Name = "tsbBulkSendMessage";
            this.tsbBulkSendMessage.Size = new System.Drawing.Size(60, 22);
            this.tsbBulkSendMessage.Text = "群发短信";
            this.tsbBulkSendMessage.Visible = false;
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(36, 22);
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgvSalaryShow
            // 
            this.dgvSalaryShow.AllowUserToAddRows = false;
            this.dgvSalaryShow.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvSalaryShow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalaryShow.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalaryShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalaryShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SSalaryID,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.AddDate});
            this.dgvSalaryShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalaryShow.Location = new System.Drawing.Point(0, 0);
            this.dgvSalaryShow.Name = "dgvSalaryShow";
            this.dgvSalaryShow.ReadOnly = true;
            this.dgvSalaryShow.RowTemplate.Height = 23;
            this.dgvSalaryShow.Size = new System.Drawing.Size(899, 582);
            this.dgvSalaryShow.TabIndex = 0;
            this.dgvSalaryShow.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSalaryShow_DataError);
            // 
            // SSalaryID
            // 
            this.SSalaryID.DataPropertyName = "SalaryID";
            this.SSalaryID.Frozen = true;
            this.SSalaryID.HeaderText = "工资表主键";
            this.SSalaryID.Name = "SSalaryID";
            this.SSalaryID.ReadOnly = true;
            this.SSalaryID.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Year";
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "年份";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Month";
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "月份";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 30;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "EmpNo";
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "员工编码";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 65;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "EmpName";
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "员工姓名";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 90;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "BaseSalary";
            this.Column5.HeaderText = "基本工资";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 90;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "MenberBonus";
            this.Column6.HeaderText = "会员卡提成";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "ProjectBonus";
            this.Column7.HeaderText = "项目提成";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 95;
            // 
            // AddDate
            // 
            this.AddDate.DataPropertyName = "AddDate";
            this.AddDate.HeaderText = "入职日期";
            this.AddDate.Name = "AddDate";
            this.AddDate.ReadOnly = true;
            this.AddDate.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CobMonth);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.nDDepartyear);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(172, 42);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "月份";
            // 
            // CobMonth
            // 
            this.CobMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobMonth.FormattingEnabled = true;
            this.CobMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.CobMonth.Location = new System.Drawing.Point(69, 15);
            this.CobMonth.Name = "CobMonth";
            this.CobMonth.Size = new System.Drawing.Size(42, 20);
            this.CobMonth.TabIndex = 16;
            this.CobMonth.SelectedIndexChanged += new System.EventHandler(this.CobMonth_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(111, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "月";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(53, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "年";
            // 
            // nDDepartyear
            // 
            this.nDDepartyear.Location = new System.Drawing.Point(6, 15);
            this.nDDepartyear.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nDDepartyear.Minimum = new decimal(new int[] {
            2013,
            0,
            0,
            0});
            this.nDDepartyear.Name = "nDDepartyear";
            this.nDDepartyear.Size = new System.Drawing.Size(45, 21);
            this.nDDepartyear.TabIndex = 12;
            this.nDDepartyear.Value = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(172, 540);
            this.tabControl1.TabIndex = 11;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tvDepartment);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(164, 514);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "部门";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tvDepartment
            // 
            this.tvDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDepartment.Location = new System.Drawing.Point(3, 3);
            this.tvDepartment.Name = "tvDepartment";
            this.tvDepartment.Size = new System.Drawing.Size(158, 508);
            this.tvDepartment.TabIndex = 0;
            this.tvDepartment.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepartment_AfterSelect);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tvRoleCode);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(164, 515);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "职务";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tvRoleCode
            // 
            this.tvRoleCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRoleCode.Location = new System.Drawing.Point(3, 3);
            this.tvRoleCode.Name = "tvRoleCode";
            this.tvRoleCode.Size = new System.Drawing.Size(118, 507);
            this.tvRoleCode.TabIndex = 0;
            this.tvRoleCode.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRoleCode_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblState);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblEmpCount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.LblTreeSelet);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 632);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1071, 28);
            this.panel1.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(726, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "【温馨提示：如果上月没有结算，无法计算本月工资】";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(513, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 12);
            this.lblDate.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(412, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "当前未结转月份:";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(319, 7);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(0, 12);
            this.lblState.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(278, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "状态:";
            // 
            // lblEmpCount
            // 
            this.lblEmpCount.AutoSize = true;
            this.lblEmpCount.Location = new System.Drawing.Point(189, 7);
            this.lblEmpCount.Name = "lblEmpCount";
            this.lblEmpCount.Size = new System.Drawing.Size(0, 12);
            this.lblEmpCount.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "人数:";
            // 
            // LblTreeSelet
            // 
            this.LblTreeSelet.AutoSize = true;
            this.LblTreeSelet.Location = new System.Drawing.Point(40, 7);
            this.LblTreeSelet.Name = "LblTreeSelet";
            this.LblTreeSelet.Size = new System.Drawing.Size(0, 12);
            this.LblTreeSelet.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "范围:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(172, 582);
            this.panel2.TabIndex = 13;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(172, 540);
            this.panel3.TabIndex = 14;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvSalaryShow);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(172, 50);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(899, 582);
            this.panel4.TabIndex = 14;
            // 
            // frPayManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 660);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frPayManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资结算";
            this.Load += new System.EventHandler(this.frPayManage_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalaryShow)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDDepartyear)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbPreview;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripButton tsbReport;
        private System.Windows.Forms.ToolStripButton TstSetting;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbCheckOut;
        private System.Windows.Forms.ToolStripButton tsbSendMessage;
        private System.Windows.Forms.ToolStripButton tsbBulkSendMessage;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiSabe;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmToExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmiToCal;
        private System.Windows.Forms.ToolStripMenuItem tmsiToCalList;
        private System.Windows.Forms.ToolStripMenuItem tsmiCalAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiToCarry;
        private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 群发短信ToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvSalaryShow;
        private System.Windows.Forms.ToolStripDropDownButton tsbSetting;
        private System.Windows.Forms.ToolStripMenuItem tsbSetTheEmp;
        private System.Windows.Forms.ToolStripMenuItem tstListEmp;
        private System.Windows.Forms.ToolStripMenuItem tsbAllEmp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nDDepartyear;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TreeView tvDepartment;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView tvRoleCode;
        private System.Windows.Forms.ComboBox CobMonth;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblEmpCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LblTreeSelet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSalaryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;


    }
}
