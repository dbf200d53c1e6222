namespace ZENNOZO
{
    partial class ZENNOZOFrmMain
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENNOZOFrmMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.BaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店铺信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.部门信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.职务信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务项目管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.价格设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.员工基本信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.工资项目设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工工资项目设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工资管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.会员卡提成设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手牌管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工服务销售汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工业绩区分项目类别提成计算明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员卡提成明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomerCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecharge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWithdraw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTK = new System.Windows.Forms.ToolStripMenuItem();
            this.会员卡操作记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.会员卡消费明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员存货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChangePwd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiResetPwd = new System.Windows.Forms.ToolStripMenuItem();
            this.进销存管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.供货商管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品项目分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品项目信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.采购入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客退货入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.领用出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退货供应商出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.库存查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存报警ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品入库查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品出库查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前台管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前台收银ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.收银员结账报表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.财务管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.营业客流量分析报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品销售报表明细及汇总ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.服务销售报表明细及汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员顾客销售明细及汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.营业收入对帐报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员卡新办卡明细及汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员卡充值明细及汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组权限分配ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户权限分配ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于群牛ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblD = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblloginName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblShopName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOpenWeb = new System.Windows.Forms.Button();
            this.btnSysSet = new System.Windows.Forms.Button();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.btnCaiWu = new System.Windows.Forms.Button();
            this.btnEmployee = new System.Windows.Forms.Button();
            this.btnOrder = new System.Windows.Forms.Button();
            this.btnQianTai = new System.Windows.Forms.Button();
            this.btnBasic = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tStripStatusLblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLblSerialNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtShopCodeNo = new System.Windows.Forms.TextBox();
            this.menuStripMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BaseToolStripMenuItem,
            this.toolStripMenuItem5,
            this.会员管理ToolStripMenuItem,
            this.进销存管理ToolStripMenuItem,
            this.前台管理ToolStripMenuItem,
            this.财务管理ToolStripMenuItem,
            this.系统管理ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1201, 25);
            this.menuStripMain.TabIndex = 0;
            // 
            // BaseToolStripMenuItem
            // 
            this.BaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.店铺信息ToolStripMenuItem,
            this.部门信息ToolStripMenuItem,
            this.职务信息ToolStripMenuItem,
            this.产品分类ToolStripMenuItem,
            this.服务分类ToolStripMenuItem,
            this.服务项目管理ToolStripMenuItem,
            this.价格设置ToolStripMenuItem});
            this.BaseToolStripMenuItem.Name = "BaseToolStripMenuItem";
            this.BaseToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.BaseToolStripMenuItem.Text = "基础数据";
            // 
            // 店铺信息ToolStripMenuItem
            // 
            this.店铺信息ToolStripMenuItem.Name = "店铺信息ToolStripMenuItem";
            this.店铺信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.店铺信息ToolStripMenuItem.Text = "单位信息";
            this.店铺信息ToolStripMenuItem.Click += new System.EventHandler(this.店铺信息ToolStripMenuItem_Click);
            // 
            // 部门信息ToolStripMenuItem
            // 
            this.部门信息ToolStripMenuItem.Name = "部门信息ToolStripMenuItem";
            this.部门信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.部门信息ToolStripMenuItem.Text = "部门设置";
            this.部门信息ToolStripMenuItem.Click += new System.EventHandler(this.部门信息ToolStripMenuItem_Click);
            // 
            // 职务信息ToolStripMenuItem
            // 
            this.职务信息ToolStripMenuItem.Name = "职务信息ToolStripMenuItem";
            this.职务信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.职务信息ToolStripMenuItem.Text = "职务设置";
            this.职务信息ToolStripMenuItem.Click += new System.EventHandler(this.职务信息ToolStripMenuItem_Click);
            // 
            // 产品分类ToolStripMenuItem
            // 
            this.产品分类ToolStripMenuItem.Name = "产品分类ToolStripMenuItem";
            this.产品分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.产品分类ToolStripMenuItem.Text = "进货产品分类";
            this.产品分类ToolStripMenuItem.Click += new System.EventHandler(this.产品分类ToolStripMenuItem_Click);
            // 
            // 服务分类ToolStripMenuItem
            // 
            this.服务分类ToolStripMenuItem.Name = "服务分类ToolStripMenuItem";
            this.服务分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.服务分类ToolStripMenuItem.Text = "服务信息分类";
            this.服务分类ToolStripMenuItem.Click += new System.EventHandler(this.服务分类ToolStripMenuItem_Click);
            // 
            // 服务项目管理ToolStripMenuItem
            // 
            this.服务项目管理ToolStripMenuItem.Name = "服务项目管理ToolStripMenuItem";
            this.服务项目管理ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.服务项目管理ToolStripMenuItem.Text = "服务项目设置";
            this.服务项目管理ToolStripMenuItem.Click += new System.EventHandler(this.服务项目管理ToolStripMenuItem_Click);
            // 
            // 价格设置ToolStripMenuItem
            // 
            this.价格设置ToolStripMenuItem.Name = "价格设置ToolStripMenuItem";
            this.价格设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.价格设置ToolStripMenuItem.Text = "活动价格设置";
            this.价格设置ToolStripMenuItem.Visible = false;
            this.价格设置ToolStripMenuItem.Click += new System.EventHandler(this.价格设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.员工基本信息ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.工资项目设置ToolStripMenuItem,
            this.员工工资项目设置ToolStripMenuItem,
            this.工资管理ToolStripMenuItem,
            this.toolStripSeparator1,
            this.会员卡提成设置ToolStripMenuItem,
            this.手牌管理ToolStripMenuItem,
            this.员工服务销售汇总ToolStripMenuItem,
            this.员工业绩区分项目类别提成计算明细ToolStripMenuItem,
            this.会员卡提成明细ToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem5.Text = "员工管理";
            // 
            // 员工基本信息ToolStripMenuItem
            // 
            this.员工基本信息ToolStripMenuItem.Name = "员工基本信息ToolStripMenuItem";
            this.员工基本信息ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.员工基本信息ToolStripMenuItem.Text = "员工信息";
            this.员工基本信息ToolStripMenuItem.Click += new System.EventHandler(this.员工基本信息ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(273, 6);
            // 
            // 工资项目设置ToolStripMenuItem
            // 
            this.工资项目设置ToolStripMenuItem.Name = "工资项目设置ToolStripMenuItem";
            this.工资项目设置ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.工资项目设置ToolStripMenuItem.Text = "奖罚设置";
            this.工资项目设置ToolStripMenuItem.Click += new System.EventHandler(this.工资项目设置ToolStripMenuItem_Click);
            // 
            // 员工工资项目设置ToolStripMenuItem
            // 
            this.员工工资项目设置ToolStripMenuItem.Name = "员工工资项目设置ToolStripMenuItem";
            this.员工工资项目设置ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.员工工资项目设置ToolStripMenuItem.Text = "工资管理";
            this.员工工资项目设置ToolStripMenuItem.Click += new System.EventHandler(this.员工工资项目设置ToolStripMenuItem_Click);
            // 
            // 工资管理ToolStripMenuItem
            // 
            this.工资管理ToolStripMenuItem.Name = "工资管理ToolStripMenuItem";
            this.工资管理ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.工资管理ToolStripMenuItem.Text = "工资结算";
            this.工资管理ToolStripMenuItem.Click += new System.EventHandler(this.工资管理ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(273, 6);
            // 
            // 会员卡提成设置ToolStripMenuItem
            // 
            this.会员卡提成设置ToolStripMenuItem.Name = "会员卡提成设置ToolStripMenuItem";
            this.会员卡提成设置ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.会员卡提成设置ToolStripMenuItem.Text = "会员卡提成设置";
            this.会员卡提成设置ToolStripMenuItem.Click += new System.EventHandler(this.会员卡提成设置ToolStripMenuItem_Click);
            // 
            // 手牌管理ToolStripMenuItem
            // 
            this.手牌管理ToolStripMenuItem.Name = "手牌管理ToolStripMenuItem";
            this.手牌管理ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.手牌管理ToolStripMenuItem.Text = "手牌管理";
            this.手牌管理ToolStripMenuItem.Click += new System.EventHandler(this.手牌管理ToolStripMenuItem_Click);
            // 
            // 员工服务销售汇总ToolStripMenuItem
            // 
            this.员工服务销售汇总ToolStripMenuItem.Name = "员工服务销售汇总ToolStripMenuItem";
            this.员工服务销售汇总ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.员工服务销售汇总ToolStripMenuItem.Text = "员工服务销售汇总";
            this.员工服务销售汇总ToolStripMenuItem.Click += new System.EventHandler(this.员工服务销售汇总ToolStripMenuItem_Click);
            // 
            // 员工业绩区分项目类别提成计算明细ToolStripMenuItem
            // 
            this.员工业绩区分项目类别提成计算明细ToolStripMenuItem.Name = "员工业绩区分项目类别提成计算明细ToolStripMenuItem";
            this.员工业绩区分项目类别提成计算明细ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.员工业绩区分项目类别提成计算明细ToolStripMenuItem.Text = "员工业绩(区分项目类别)提成计算明细";
            this.员工业绩区分项目类别提成计算明细ToolStripMenuItem.Visible = false;
            // 
            // 会员卡提成明细ToolStripMenuItem
            // 
            this.会员卡提成明细ToolStripMenuItem.Name = "会员卡提成明细ToolStripMenuItem";
            this.会员卡提成明细ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.会员卡提成明细ToolStripMenuItem.Text = "会员卡提成明细";
            this.会员卡提成明细ToolStripMenuItem.Visible = false;
            this.会员卡提成明细ToolStripMenuItem.Click += new System.EventHandler(this.会员卡提成明细ToolStripMenuItem_Click);
            // 
            // 会员管理ToolStripMenuItem
            // 
            this.会员管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCustomer,
            this.toolStripMenuItem1,
            this.tsmiCard,
            this.tsmiCustomerCard,
            this.tsmiRecharge,
            this.tsmiWithdraw,
            this.tsmiGs,
            this.tsmiJH,
            this.toolStripMenuItem3,
            this.tsmiHK,
            this.tsmiTK,
            this.会员卡操作记录ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.会员卡消费明细ToolStripMenuItem,
            this.会员存货ToolStripMenuItem,
            this.tsmiChangePwd,
            this.tsmiResetPwd});
            this.会员管理ToolStripMenuItem.Name = "会员管理ToolStripMenuItem";
            this.会员管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.会员管理ToolStripMenuItem.Text = "会员管理";
            // 
            // tsmiCustomer
            // 
            this.tsmiCustomer.Name = "tsmiCustomer";
            this.tsmiCustomer.Size = new System.Drawing.Size(160, 22);
            this.tsmiCustomer.Text = "顾客信息";
            this.tsmiCustomer.Click += new System.EventHandler(this.tsmiCustomer_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiCard
            // 
            this.tsmiCard.Name = "tsmiCard";
            this.tsmiCard.Size = new System.Drawing.Size(160, 22);
            this.tsmiCard.Text = "会员卡类型";
            this.tsmiCard.Click += new System.EventHandler(this.tsmiCard_Click);
            // 
            // tsmiCustomerCard
            // 
            this.tsmiCustomerCard.Name = "tsmiCustomerCard";
            this.tsmiCustomerCard.Size = new System.Drawing.Size(160, 22);
            this.tsmiCustomerCard.Text = "会员办卡";
            this.tsmiCustomerCard.Click += new System.EventHandler(this.tsmiCustomerCard_Click);
            // 
            // tsmiRecharge
            // 
            this.tsmiRecharge.Name = "tsmiRecharge";
            this.tsmiRecharge.Size = new System.Drawing.Size(160, 22);
            this.tsmiRecharge.Text = "会员存款";
            this.tsmiRecharge.Click += new System.EventHandler(this.tsmiRecharge_Click);
            // 
            // tsmiWithdraw
            // 
            this.tsmiWithdraw.Name = "tsmiWithdraw";
            this.tsmiWithdraw.Size = new System.Drawing.Size(160, 22);
            this.tsmiWithdraw.Text = "会员取款";
            this.tsmiWithdraw.Click += new System.EventHandler(this.tsmiWithdraw_Click);
            // 
            // tsmiGs
            // 
            this.tsmiGs.Name = "tsmiGs";
            this.tsmiGs.Size = new System.Drawing.Size(160, 22);
            this.tsmiGs.Text = "会员卡挂失";
            this.tsmiGs.Click += new System.EventHandler(this.tsmiGs_Click);
            // 
            // tsmiJH
            // 
            this.tsmiJH.Name = "tsmiJH";
            this.tsmiJH.Size = new System.Drawing.Size(160, 22);
            this.tsmiJH.Text = "会员卡激活";
            this.tsmiJH.Click += new System.EventHandler(this.tsmiJH_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiHK
            // 
            this.tsmiHK.Name = "tsmiHK";
            this.tsmiHK.Size = new System.Drawing.Size(160, 22);
            this.tsmiHK.Text = "会员换卡";
            this.tsmiHK.Click += new System.EventHandler(this.tsmiHK_Click);
            // 
            // tsmiTK
            // 
            this.tsmiTK.Name = "tsmiTK";
            this.tsmiTK.Size = new System.Drawing.Size(160, 22);
            this.tsmiTK.Text = "会员退卡";
            this.tsmiTK.Click += new System.EventHandler(this.tsmiTK_Click);
            // 
            // 会员卡操作记录ToolStripMenuItem
            // 
            this.会员卡操作记录ToolStripMenuItem.Name = "会员卡操作记录ToolStripMenuItem";
            this.会员卡操作记录ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.会员卡操作记录ToolStripMenuItem.Text = "会员卡操作记录";
            this.会员卡操作记录ToolStripMenuItem.Click += new System.EventHandler(this.会员卡操作记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(157, 6);
            // 
            // 会员卡消费明细ToolStripMenuItem
            // 
            this.会员卡消费明细ToolStripMenuItem.Name = "会员卡消费明细ToolStripMenuItem";
            this.会员卡消费明细ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.会员卡消费明细ToolStripMenuItem.Text = "会员卡消费明细";
            this.会员卡消费明细ToolStripMenuItem.Click += new System.EventHandler(this.会员卡消费明细ToolStripMenuItem_Click);
            // 
            // 会员存货ToolStripMenuItem
            // 
            this.会员存货ToolStripMenuItem.Name = "会员存货ToolStripMenuItem";
            this.会员存货ToolStripMenuItem.ShowShortcutKeys = false;
            this.会员存货ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.会员存货ToolStripMenuItem.Text = "顾客存货";
            this.会员存货ToolStripMenuItem.Click += new System.EventHandler(this.会员存货ToolStripMenuItem_Click);
            // 
            // tsmiChangePwd
            // 
            this.tsmiChangePwd.Name = "tsmiChangePwd";
            this.tsmiChangePwd.Size = new System.Drawing.Size(160, 22);
            this.tsmiChangePwd.Text = "密码修改";
            this.tsmiChangePwd.Click += new System.EventHandler(this.tsmiChangePwd_Click);
            // 
            // tsmiResetPwd
            // 
            this.tsmiResetPwd.Name = "tsmiResetPwd";
            this.tsmiResetPwd.Size = new System.Drawing.Size(160, 22);
            this.tsmiResetPwd.Text = "重新设置密码";
            this.tsmiResetPwd.Click += new System.EventHandler(this.tsmiResetPwd_Click);
            // 
            // 进销存管理ToolStripMenuItem
            // 
            this.进销存管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.供货商管理ToolStripMenuItem,
            this.产品项目分类ToolStripMenuItem,
            this.产品项目信息ToolStripMenuItem,
            this.toolStripSeparator2,
            this.采购入库ToolStripMenuItem,
            this.销售出库ToolStripMenuItem,
            this.顾客退货入库ToolStripMenuItem,
            this.领用出库ToolStripMenuItem,
            this.退货供应商出库ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.库存查询ToolStripMenuItem,
            this.库存报警ToolStripMenuItem,
            this.库存统计表ToolStripMenuItem,
            this.产品入库查询ToolStripMenuItem,
            this.产品出库查询ToolStripMenuItem});
            this.进销存管理ToolStripMenuItem.Name = "进销存管理ToolStripMenuItem";
            this.进销存管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.进销存管理ToolStripMenuItem.Text = "进货管理";
            // 
            // 供货商管理ToolStripMenuItem
            // 
            this.供货商管理ToolStripMenuItem.Name = "供货商管理ToolStripMenuItem";
            this.供货商管理ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.供货商管理ToolStripMenuItem.Text = "供货商管理";
            this.供货商管理ToolStripMenuItem.Click += new System.EventHandler(this.供货商管理ToolStripMenuItem_Click);
            // 
            // 产品项目分类ToolStripMenuItem
            // 
            this.产品项目分类ToolStripMenuItem.Name = "产品项目分类ToolStripMenuItem";
            this.产品项目分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.产品项目分类ToolStripMenuItem.Text = "进货产品分类";
            this.产品项目分类ToolStripMenuItem.Click += new System.EventHandler(this.产品项目分类ToolStripMenuItem_Click);
            // 
            // 产品项目信息ToolStripMenuItem
            // 
            this.产品项目信息ToolStripMenuItem.Name = "产品项目信息ToolStripMenuItem";
            this.产品项目信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.产品项目信息ToolStripMenuItem.Text = "产品信息设置";
            this.产品项目信息ToolStripMenuItem.Click += new System.EventHandler(this.产品项目信息ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // 采购入库ToolStripMenuItem
            // 
            this.采购入库ToolStripMenuItem.Name = "采购入库ToolStripMenuItem";
            this.采购入库ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.采购入库ToolStripMenuItem.Text = "采购入库";
            this.采购入库ToolStripMenuItem.Click += new System.EventHandler(this.采购入库ToolStripMenuItem_Click);
            // 
            // 销售出库ToolStripMenuItem
            // 
            this.销售出库ToolStripMenuItem.Name = "销售出库ToolStripMenuItem";
            this.销售出库ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.销售出库ToolStripMenuItem.Text = "销售出库";
            this.销售出库ToolStripMenuItem.Click += new System.EventHandler(this.销售出库ToolStripMenuItem_Click);
            // 
            // 顾客退货入库ToolStripMenuItem
            // 
            this.顾客退货入库ToolStripMenuItem.Name = "顾客退货入库ToolStripMenuItem";
            this.顾客退货入库ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.顾客退货入库ToolStripMenuItem.Text = "顾客退货";
            this.顾客退货入库ToolStripMenuItem.Click += new System.EventHandler(this.顾客退货入库ToolStripMenuItem_Click);
            // 
            // 领用出库ToolStripMenuItem
            // 
            this.领用出库ToolStripMenuItem.Name = "领用出库ToolStripMenuItem";
            this.领用出库ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.领用出库ToolStripMenuItem.Text = "领用出库";
            this.领用出库ToolStripMenuItem.Click += new System.EventHandler(this.领用出库ToolStripMenuItem_Click);
            // 
            // 退货供应商出库ToolStripMenuItem
            // 
            this.退货供应商出库ToolStripMenuItem.Name = "退货供应商出库ToolStripMenuItem";
            this.退货供应商出库ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退货供应商出库ToolStripMenuItem.Text = "退货供应商";
            this.退货供应商出库ToolStripMenuItem.Click += new System.EventHandler(this.退货供应商出库ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 6);
            // 
            // 库存查询ToolStripMenuItem
            // 
            this.库存查询ToolStripMenuItem.Name = "库存查询ToolStripMenuItem";
            this.库存查询ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.库存查询ToolStripMenuItem.Text = "库存盘点";
            this.库存查询ToolStripMenuItem.Click += new System.EventHandler(this.库存查询ToolStripMenuItem_Click);
            // 
            // 库存报警ToolStripMenuItem
            // 
            this.库存报警ToolStripMenuItem.Name = "库存报警ToolStripMenuItem";
            this.库存报警ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.库存报警ToolStripMenuItem.Text = "库存报警";
            this.库存报警ToolStripMenuItem.Visible = false;
            // 
            // 库存统计表ToolStripMenuItem
            // 
            this.库存统计表ToolStripMenuItem.Name = "库存统计表ToolStripMenuItem";
            this.库存统计表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.库存统计表ToolStripMenuItem.Text = "库存统计表";
            this.库存统计表ToolStripMenuItem.Visible = false;
            // 
            // 产品入库查询ToolStripMenuItem
            // 
            this.产品入库查询ToolStripMenuItem.Name = "产品入库查询ToolStripMenuItem";
            this.产品入库查询ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.产品入库查询ToolStripMenuItem.Text = "产品入库查询";
            this.产品入库查询ToolStripMenuItem.Click += new System.EventHandler(this.产品入库查询ToolStripMenuItem_Click);
            // 
            // 产品出库查询ToolStripMenuItem
            // 
            this.产品出库查询ToolStripMenuItem.Name = "产品出库查询ToolStripMenuItem";
            this.产品出库查询ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.产品出库查询ToolStripMenuItem.Text = "产品出库查询";
            this.产品出库查询ToolStripMenuItem.Click += new System.EventHandler(this.产品出库查询ToolStripMenuItem_Click);
            // 
            // 前台管理ToolStripMenuItem
            // 
            this.前台管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.前台收银ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.收银员结账报表ToolStripMenuItem1});
            this.前台管理ToolStripMenuItem.Name = "前台管理ToolStripMenuItem";
            this.前台管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.前台管理ToolStripMenuItem.Text = "前台管理";
            // 
            // 前台收银ToolStripMenuItem
            // 
            this.前台收银ToolStripMenuItem.Name = "前台收银ToolStripMenuItem";
            this.前台收银ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.前台收银ToolStripMenuItem.Text = "前台收银";
            this.前台收银ToolStripMenuItem.Click += new System.EventHandler(this.前台收银ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(157, 6);
            // 
            // 收银员结账报表ToolStripMenuItem1
            // 
            this.收银员结账报表ToolStripMenuItem1.Name = "收银员结账报表ToolStripMenuItem1";
            this.收银员结账报表ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.收银员结账报表ToolStripMenuItem1.Text = "收银员结账报表";
            this.收银员结账报表ToolStripMenuItem1.Click += new System.EventHandler(this.收银员结账报表ToolStripMenuItem1_Click);
            // 
            // 财务管理ToolStripMenuItem
            // 
            this.财务管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.营业客流量分析报表ToolStripMenuItem,
            this.产品销售报表明细及汇总ToolStripMenuItem1,
            this.服务销售报表明细及汇总ToolStripMenuItem,
            this.会员顾客销售明细及汇总ToolStripMenuItem,
            this.营业收入对帐报表ToolStripMenuItem,
            this.会员卡新办卡明细及汇总ToolStripMenuItem,
            this.会员卡充值明细及汇总ToolStripMenuItem});
            this.财务管理ToolStripMenuItem.Name = "财务管理ToolStripMenuItem";
            this.财务管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.财务管理ToolStripMenuItem.Text = "财务管理";
            // 
            // 营业客流量分析报表ToolStripMenuItem
            // 
            this.营业客流量分析报表ToolStripMenuItem.Name = "营业客流量分析报表ToolStripMenuItem";
            this.营业客流量分析报表ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.营业客流量分析报表ToolStripMenuItem.Text = "营业客流量分析报表";
            this.营业客流量分析报表ToolStripMenuItem.Click += new System.EventHandler(this.营业客流量分析报表ToolStripMenuItem_Click);
            // 
            // 产品销售报表明细及汇总ToolStripMenuItem1
            // 
            this.产品销售报表明细及汇总ToolStripMenuItem1.Name = "产品销售报表明细及汇总ToolStripMenuItem1";
            this.产品销售报表明细及汇总ToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.产品销售报表明细及汇总ToolStripMenuItem1.Text = "产品销售报表明细及汇总";
            this.产品销售报表明细及汇总ToolStripMenuItem1.Click += new System.EventHandler(this.产品销售报表明细及汇总ToolStripMenuItem1_Click);
            // 
            // 服务销售报表明细及汇总ToolStripMenuItem
            // 
            this.服务销售报表明细及汇总ToolStripMenuItem.Name = "服务销售报表明细及汇总ToolStripMenuItem";
            this.服务销售报表明细及汇总ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.服务销售报表明细及汇总ToolStripMenuItem.Text = "服务销售报表明细及汇总";
            this.服务销售报表明细及汇总ToolStripMenuItem.Click += new System.EventHandler(this.服务销售报表明细及汇总ToolStripMenuItem_Click);
            // 
            // 会员顾客销售明细及汇总ToolStripMenuItem
            // 
            this.会员顾客销售明细及汇总ToolStripMenuItem.Name = "会员顾客销售明细及汇总ToolStripMenuItem";
            this.会员顾客销售明细及汇总ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.会员顾客销售明细及汇总ToolStripMenuItem.Text = "会员顾客销售明细及汇总";
            this.会员顾客销售明细及汇总ToolStripMenuItem.Click += new System.EventHandler(this.前台收银会员卡销售明细及汇总ToolStripMenuItem_Click);
            // 
            // 营业收入对帐报表ToolStripMenuItem
            // 
            this.营业收入对帐报表ToolStripMenuItem.Name = "营业收入对帐报表ToolStripMenuItem";
            this.营业收入对帐报表ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.营业收入对帐报表ToolStripMenuItem.Text = "营业收入对帐报表";
            this.营业收入对帐报表ToolStripMenuItem.Click += new System.EventHandler(this.营业收入对帐报表ToolStripMenuItem_Click);
            // 
            // 会员卡新办卡明细及汇总ToolStripMenuItem
            // 
            this.会员卡新办卡明细及汇总ToolStripMenuItem.Name = "会员卡新办卡明细及汇总ToolStripMenuItem";
            this.会员卡新办卡明细及汇总ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.会员卡新办卡明细及汇总ToolStripMenuItem.Text = "会员卡新办卡明细及汇总";
            this.会员卡新办卡明细及汇总ToolStripMenuItem.Click += new System.EventHandler(this.会员卡新办卡明细及汇总ToolStripMenuItem_Click);
            // 
            // 会员卡充值明细及汇总ToolStripMenuItem
            // 
            this.会员卡充值明细及汇总ToolStripMenuItem.Name = "会员卡充值明细及汇总ToolStripMenuItem";
            this.会员卡充值明细及汇总ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.会员卡充值明细及汇总ToolStripMenuItem.Text = "会员卡充值明细及汇总";
            this.会员卡充值明细及汇总ToolStripMenuItem.Click += new System.EventHandler(this.会员卡充值明细及汇总ToolStripMenuItem_Click);
            // 
            // 系统管理ToolStripMenuItem
            // 
            this.系统管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.账户管理ToolStripMenuItem,
            this.组权限分配ToolStripMenuItem,
            this.用户权限分配ToolStripMenuItem,
            this.tsmiMenu,
            this.toolStripMenuItem11});
            this.系统管理ToolStripMenuItem.Name = "系统管理ToolStripMenuItem";
            this.系统管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.系统管理ToolStripMenuItem.Text = "系统管理";
            // 
            // 账户管理ToolStripMenuItem
            // 
            this.账户管理ToolStripMenuItem.Name = "账户管理ToolStripMenuItem";
            this.账户管理ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.账户管理ToolStripMenuItem.Text = "账户管理";
            this.账户管理ToolStripMenuItem.Click += new System.EventHandler(this.账户管理ToolStripMenuItem_Click);
            // 
            // 组权限分配ToolStripMenuItem
            // 
            this.组权限分配ToolStripMenuItem.Name = "组权限分配ToolStripMenuItem";
            this.组权限分配ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.组权限分配ToolStripMenuItem.Text = "组权限分配";
            this.组权限分配ToolStripMenuItem.Click += new System.EventHandler(this.组权限分配ToolStripMenuItem_Click);
            // 
            // 用户权限分配ToolStripMenuItem
            // 
            this.用户权限分配ToolStripMenuItem.Name = "用户权限分配ToolStripMenuItem";
            this.用户权限分配ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.用户权限分配ToolStripMenuItem.Text = "用户权限分配";
            this.用户权限分配ToolStripMenuItem.Click += new System.EventHandler(this.用户权限分配ToolStripMenuItem_Click);
            // 
            // tsmiMenu
            // 
            this.tsmiMenu.Name = "tsmiMenu";
            this.tsmiMenu.Size = new System.Drawing.Size(148, 22);
            this.tsmiMenu.Text = "菜单管理";
            this.tsmiMenu.Visible = false;
            this.tsmiMenu.Click += new System.EventHandler(this.tsmiMenu_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(145, 6);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看帮助ToolStripMenuItem,
            this.注册产品ToolStripMenuItem,
            this.关于群牛ToolStripMenuItem});
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.关于ToolStripMenuItem.Text = "帮助";
            // 
            // 查看帮助ToolStripMenuItem
            // 
            this.查看帮助ToolStripMenuItem.Name = "查看帮助ToolStripMenuItem";
            this.查看帮助ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看帮助ToolStripMenuItem.Text = "查看帮助";
            this.查看帮助ToolStripMenuItem.Click += new System.EventHandler(this.查看帮助ToolStripMenuItem_Click);
            // 
            // 注册产品ToolStripMenuItem
            // 
            this.注册产品ToolStripMenuItem.Name = "注册产品ToolStripMenuItem";
            this.注册产品ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.注册产品ToolStripMenuItem.Text = "注册产品";
            this.注册产品ToolStripMenuItem.Click += new System.EventHandler(this.注册产品ToolStripMenuItem_Click);
            // 
            // 关于群牛ToolStripMenuItem
            // 
            this.关于群牛ToolStripMenuItem.Name = "关于群牛ToolStripMenuItem";
            this.关于群牛ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于群牛ToolStripMenuItem.Text = "关于美业";
            this.关于群牛ToolStripMenuItem.Click += new System.EventHandler(this.关于群牛ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton9});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1010, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton1.Text = "工作台";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "锁屏";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton3.Text = "重新登录";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton4.Text = "修改密码";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton9.Text = "帮助";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.splitContainer1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1201, 718);
            this.panel3.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel5);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel6);
            this.splitContainer1.Size = new System.Drawing.Size(1201, 718);
            this.splitContainer1.SplitterDistance = 986;
            this.splitContainer1.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pnlCenter);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(218, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(768, 718);
            this.panel5.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(768, 718);
            this.pnlCenter.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(218, 718);
            this.panel4.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txtShopCodeNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblD);
            this.panel1.Controls.Add(this.lblY);
            this.panel1.Controls.Add(this.lblloginName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblShopName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 718);
            this.panel1.TabIndex = 2;
            // 
            // lblD
            // 
            this.lblD.AutoSize = true;
            this.lblD.Location = new System.Drawing.Point(111, 685);
            this.lblD.Name = "lblD";
            this.lblD.Size = new System.Drawing.Size(0, 12);
            this.lblD.TabIndex = 2;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(12, 685);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(0, 12);
            this.lblY.TabIndex = 2;
            // 
            // lblloginName
            // 
            this.lblloginName.AutoSize = true;
            this.lblloginName.Location = new System.Drawing.Point(71, 647);
            this.lblloginName.Name = "lblloginName";
            this.lblloginName.Size = new System.Drawing.Size(0, 12);
            this.lblloginName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 647);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "用 户 名：";
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.Location = new System.Drawing.Point(71, 628);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(0, 12);
            this.lblShopName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 628);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "店 铺 名：";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::ZENNOZO.Properties.Resources.LeftBg;
            this.panel2.Controls.Add(this.btnOpenWeb);
            this.panel2.Controls.Add(this.btnSysSet);
            this.panel2.Controls.Add(this.btnCustomer);
            this.panel2.Controls.Add(this.btnCaiWu);
            this.panel2.Controls.Add(this.btnEmployee);
            this.panel2.Controls.Add(this.btnOrder);
            this.panel2.Controls.Add(this.btnQianTai);
            this.panel2.Controls.Add(this.btnBasic);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 599);
            this.panel2.TabIndex = 1;
            // 
            // btnOpenWeb
            // 
            this.btnOpenWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenWeb.FlatAppearance.BorderSize = 0;
            this.btnOpenWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOpenWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOpenWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenWeb.Location = new System.Drawing.Point(52, 522);
            this.btnOpenWeb.Name = "btnOpenWeb";
            this.btnOpenWeb.Size = new System.Drawing.Size(140, 16);
            this.btnOpenWeb.TabIndex = 1;
            this.btnOpenWeb.UseVisualStyleBackColor = false;
            this.btnOpenWeb.Click += new System.EventHandler(this.btnOpenWeb_Click);
            // 
            // btnSysSet
            // 
            this.btnSysSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSysSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSysSet.FlatAppearance.BorderSize = 0;
            this.btnSysSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSysSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSysSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysSet.Location = new System.Drawing.Point(36, 355);
            this.btnSysSet.Name = "btnSysSet";
            this.btnSysSet.Size = new System.Drawing.Size(140, 45);
            this.btnSysSet.TabIndex = 0;
            this.btnSysSet.UseVisualStyleBackColor = false;
            this.btnSysSet.Click += new System.EventHandler(this.btnSysSet_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomer.FlatAppearance.BorderSize = 0;
            this.btnCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCustomer.Location = new System.Drawing.Point(36, 154);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(140, 45);
            this.btnCustomer.TabIndex = 0;
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnCaiWu
            // 
            this.btnCaiWu.BackColor = System.Drawing.Color.Transparent;
            this.btnCaiWu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCaiWu.FlatAppearance.BorderSize = 0;
            this.btnCaiWu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCaiWu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCaiWu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaiWu.Location = new System.Drawing.Point(36, 306);
            this.btnCaiWu.Name = "btnCaiWu";
            this.btnCaiWu.Size = new System.Drawing.Size(140, 45);
            this.btnCaiWu.TabIndex = 0;
            this.btnCaiWu.UseVisualStyleBackColor = false;
            this.btnCaiWu.Click += new System.EventHandler(this.btnCaiWu_Click);
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee.FlatAppearance.BorderSize = 0;
            this.btnEmployee.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmployee.Location = new System.Drawing.Point(36, 103);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(140, 45);
            this.btnEmployee.TabIndex = 0;
            this.btnEmployee.UseVisualStyleBackColor = false;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Location = new System.Drawing.Point(36, 204);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(140, 45);
            this.btnOrder.TabIndex = 0;
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnQianTai
            // 
            this.btnQianTai.BackColor = System.Drawing.Color.Transparent;
            this.btnQianTai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQianTai.FlatAppearance.BorderSize = 0;
            this.btnQianTai.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQianTai.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQianTai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQianTai.Location = new System.Drawing.Point(36, 254);
            this.btnQianTai.Name = "btnQianTai";
            this.btnQianTai.Size = new System.Drawing.Size(140, 45);
            this.btnQianTai.TabIndex = 0;
            this.btnQianTai.UseVisualStyleBackColor = false;
            this.btnQianTai.Click += new System.EventHandler(this.btnQianTai_Click);
            // 
            // btnBasic
            // 
            this.btnBasic.BackColor = System.Drawing.Color.Transparent;
            this.btnBasic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBasic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBasic.FlatAppearance.BorderSize = 0;
            this.btnBasic.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBasic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBasic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBasic.Location = new System.Drawing.Point(36, 56);
            this.btnBasic.Name = "btnBasic";
            this.btnBasic.Size = new System.Drawing.Size(140, 45);
            this.btnBasic.TabIndex = 0;
            this.btnBasic.UseVisualStyleBackColor = false;
            this.btnBasic.Click += new System.EventHandler(this.btnBasic_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Location = new System.Drawing.Point(3, 45);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(212, 122);
            this.panel6.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(205, 115);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "群牛美业";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.tStripStatusLblVersion,
            this.toolStripStatusLabel4,
            this.toolStripStatusLblSerialNo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 717);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1201, 26);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 21);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(156, 21);
            this.toolStripStatusLabel1.Text = "@版权所有：群牛网络2014";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(92, 21);
            this.toolStripStatusLabel3.Text = "                     ";
            // 
            // tStripStatusLblVersion
            // 
            this.tStripStatusLblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tStripStatusLblVersion.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.tStripStatusLblVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tStripStatusLblVersion.Name = "tStripStatusLblVersion";
            this.tStripStatusLblVersion.Size = new System.Drawing.Size(38, 21);
            this.tStripStatusLblVersion.Text = "12   ";
            this.tStripStatusLblVersion.ToolTipText = "版本信息";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(32, 21);
            this.toolStripStatusLabel4.Text = "      ";
            // 
            // toolStripStatusLblSerialNo
            // 
            this.toolStripStatusLblSerialNo.Name = "toolStripStatusLblSerialNo";
            this.toolStripStatusLblSerialNo.Size = new System.Drawing.Size(58, 21);
            this.toolStripStatusLblSerialNo.Text = "SerialNo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 608);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "商铺编码：";
            // 
            // txtShopCodeNo
            // 
            this.txtShopCodeNo.Location = new System.Drawing.Point(74, 603);
            this.txtShopCodeNo.Name = "txtShopCodeNo";
            this.txtShopCodeNo.ReadOnly = true;
            this.txtShopCodeNo.Size = new System.Drawing.Size(139, 21);
            this.txtShopCodeNo.TabIndex = 5;
            // 
            // ZENNOZOFrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 743);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "ZENNOZOFrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "群牛美业管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZENNOZOFrmMain_FormClosing);
            this.Load += new System.EventHandler(this.ZENNOZOFrmMain_Load);
            this.SizeChanged += new System.EventHandler(this.ZENNOZOFrmMain_SizeChanged);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem BaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomer;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomerCard;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiRecharge;
        private System.Windows.Forms.ToolStripMenuItem tsmiWithdraw;
        private System.Windows.Forms.ToolStripMenuItem tsmiGs;
        private System.Windows.Forms.ToolStripMenuItem tsmiJH;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmiHK;
        private System.Windows.Forms.ToolStripMenuItem tsmiTK;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmiChangePwd;
        private System.Windows.Forms.ToolStripMenuItem tsmiResetPwd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 员工基本信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 工资项目设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工资管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员卡提成明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工业绩区分项目类别提成计算明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工工资项目设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工服务销售汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前台管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前台收银ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 系统管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组权限分配ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户权限分配ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBasic;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSysSet;
        private System.Windows.Forms.Button btnCaiWu;
        private System.Windows.Forms.Button btnQianTai;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Button btnEmployee;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.ToolStripMenuItem tsmiMenu;
        private System.Windows.Forms.ToolStripMenuItem 店铺信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 部门信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 职务信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 服务分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 服务项目管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 价格设置ToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem 会员存货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 进销存管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 供货商管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品项目分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品项目信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顾客退货入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 领用出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退货供应商出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 库存查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存报警ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存统计表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手牌管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblloginName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblD;
        private System.Windows.Forms.Button btnOpenWeb;
        private System.Windows.Forms.ToolStripMenuItem 查看帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于群牛ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 产品入库查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品出库查询ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem 账户管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tStripStatusLblVersion;
        private System.Windows.Forms.ToolStripMenuItem 会员卡操作记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLblSerialNo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem 会员卡消费明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 财务管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 营业客流量分析报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收银员结账报表ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 服务销售报表明细及汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品销售报表明细及汇总ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 会员卡新办卡明细及汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员卡充值明细及汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员顾客销售明细及汇总ToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ToolStripMenuItem 营业收入对帐报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员卡提成设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册产品ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtShopCodeNo;
        private System.Windows.Forms.Label label3;
    }
}
